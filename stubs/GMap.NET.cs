// Stand-in for GMap.NET (GMap.NET.Core + GMap.NET.WindowsForms), which no package registry here serves.
// A plain stand-in written from the project's callers: it loads no map tiles. GMapControl paints its BackColor
// and the markers of its visible overlays (Web Mercator, centred on Position at Zoom).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public static bool operator ==(PointLatLng a, PointLatLng b) => a.Lat == b.Lat && a.Lng == b.Lng;
        public static bool operator !=(PointLatLng a, PointLatLng b) => !(a == b);
        public override bool Equals(object o) => o is PointLatLng p && p == this;
        public override int GetHashCode() => Lat.GetHashCode() ^ Lng.GetHashCode();
        public override string ToString() => "{Lat=" + Lat + ", Lng=" + Lng + "}";
    }

    public struct RectLatLng
    {
        public RectLatLng(double lat, double lng, double widthLng, double heightLat) { Lat = lat; Lng = lng; WidthLng = widthLng; HeightLat = heightLat; }
        public static RectLatLng FromLTRB(double leftLng, double topLat, double rightLng, double bottomLat) => new RectLatLng(topLat, leftLng, rightLng - leftLng, topLat - bottomLat);
        public double Lat { get; set; }
        public double Lng { get; set; }
        public double WidthLng { get; set; }
        public double HeightLat { get; set; }
        public double Top => Lat;
        public double Left => Lng;
        public double Right => Lng + WidthLng;
        public double Bottom => Lat - HeightLat;
        public PointLatLng LocationMiddle => new PointLatLng(Lat - HeightLat / 2, Lng + WidthLng / 2);
    }

    public struct GPoint
    {
        public GPoint(long x, long y) { X = x; Y = y; }
        public long X { get; set; }
        public long Y { get; set; }
        public static implicit operator Point(GPoint p) => new Point((int)p.X, (int)p.Y);
    }

    public enum MouseWheelZoomType { MousePositionAndCenter }
    public delegate void MapZoomChanged();
}

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow, ShowAlways, ShowOnModifierKey }
    public enum ScaleModes { Integer, Fractional }
    public enum MarkerTooltipMode { OnMouseOver, Never, Always }

    public abstract class GMapMarker
    {
        PointLatLng position;
        bool visible = true;
        protected GMapMarker(PointLatLng pos) { position = pos; ToolTip = new GMapRoundedToolTip(this); }
        public PointLatLng Position { get => position; set { position = value; Overlay?.Control?.Invalidate(); } }
        public bool IsVisible { get => visible; set { visible = value; Overlay?.Control?.Invalidate(); } }
        public string ToolTipText;
        public MarkerTooltipMode ToolTipMode = MarkerTooltipMode.OnMouseOver;
        public GMapToolTip ToolTip;
        public object Tag;
        public GMapOverlay Overlay { get; internal set; }
        public Size Size { get; set; }
        public Point Offset { get; set; }
        // Position in control pixels (set by the control before drawing or hit-testing); LocalArea = that point + Offset, Size.
        public Point LocalPosition { get; internal set; }
        public Rectangle LocalArea => new Rectangle(LocalPosition.X + Offset.X, LocalPosition.Y + Offset.Y, Size.Width, Size.Height);
        public bool IsMouseOver { get; internal set; }
        public virtual void OnRender(Graphics g) { }
    }

    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker) { Marker = marker; }
        public GMapMarker Marker;
        public Point Offset = new Point(14, -44);
        public Font Font = SystemFonts.DefaultFont;
        public Brush Fill = Brushes.AliceBlue, Foreground = Brushes.Navy;
        public Pen Stroke = Pens.MidnightBlue;
        public virtual void OnRender(Graphics g)
        {
            Point p = Marker.LocalPosition;
            SizeF s = g.MeasureString(Marker.ToolTipText, Font);
            var r = new RectangleF(p.X + Offset.X, p.Y + Offset.Y, s.Width + 8, s.Height + 6);
            g.DrawLine(Stroke, p.X, p.Y - Marker.Size.Height / 2, r.X, r.Bottom);
            g.FillRectangle(Fill, r);
            g.DrawRectangle(Stroke, r.X, r.Y, r.Width, r.Height);
            g.DrawString(Marker.ToolTipText, Font, Foreground, r.X + 4, r.Y + 3);
        }
    }

    public class GMapOverlay
    {
        bool visible = true;
        public GMapOverlay() : this(null) { }
        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null) foreach (GMapMarker m in e.NewItems) m.Overlay = this;
                Control?.Invalidate();
            };
        }
        public string Id { get; set; }
        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
        public bool IsVisibile { get => visible; set { visible = value; Control?.Invalidate(); } }
        public GMapControl Control { get; internal set; }
        public void Clear() => Markers.Clear();
    }

    public class GMapControl : UserControl
    {
        double zoom = 2;
        PointLatLng position;
        Point down;
        PointLatLng downPosition;
        bool dragged;
        GMapMarker hover;

        public GMapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Overlays.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null) foreach (GMapOverlay o in e.NewItems) o.Control = this;
                Invalidate();
            };
        }

        /// <summary>
        /// Bearing is only stored and nothing here rotates the drawing, whereas GMap.NET's control
        /// rotates the map by this many degrees.
        /// </summary>
        public float Bearing { get; set; }
        public bool CanDragMap { get; set; } = true;
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool GrayScaleMode { get; set; }
        /// <summary>
        /// HelperLineOption and ShowTileGridLines are only stored; this stub draws no helper lines
        /// or tile grid, which GMap.NET's control does when they are set.
        /// </summary>
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; } = 5;
        public bool MarkersEnabled { get; set; } = true;
        public int MaxZoom { get; set; } = 17;
        public int MinZoom { get; set; } = 2;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        /// <summary>
        /// PolygonsEnabled and RoutesEnabled are only stored: overlays here hold markers alone,
        /// while GMap.NET's overlays also draw their routes and polygons.
        /// </summary>
        public bool PolygonsEnabled { get; set; } = true;
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; } = true;
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();
        public event MapZoomChanged OnMapZoomChanged;

        public double Zoom
        {
            get => zoom;
            set
            {
                double z = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (z == zoom) return;
                zoom = z;
                Invalidate();
                OnMapZoomChanged?.Invoke();
            }
        }

        public PointLatLng Position
        {
            get => position;
            set
            {
                if (value == position) return;
                position = value;
                Invalidate();
            }
        }

        // Web Mercator: world pixel coordinates at zoom z (the world is 256 * 2^z pixels wide).
        static (double X, double Y) World(PointLatLng p, double z)
        {
            double size = 256 * Math.Pow(2, z), s = Math.Sin(Math.Max(-85.05112878, Math.Min(85.05112878, p.Lat)) * Math.PI / 180);
            return ((p.Lng + 180) / 360 * size, (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * size);
        }

        PointLatLng FromWorld(double x, double y)
        {
            double size = 256 * Math.Pow(2, zoom);
            return new PointLatLng(90 - 360 * Math.Atan(Math.Exp((y / size - 0.5) * 2 * Math.PI)) / Math.PI, x / size * 360 - 180);
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            var c = World(position, zoom);
            return FromWorld(c.X + x - Width / 2.0, c.Y + y - Height / 2.0);
        }

        public GPoint FromLatLngToLocal(PointLatLng point)
        {
            var w = World(point, zoom);
            var c = World(position, zoom);
            return new GPoint((long)Math.Round(w.X - c.X + Width / 2.0), (long)Math.Round(w.Y - c.Y + Height / 2.0));
        }

        public RectLatLng? GetRectOfAllMarkers(string overlayId)
        {
            var points = Overlays.Where(o => o.IsVisibile && (overlayId == null || o.Id == overlayId))
                .SelectMany(o => o.Markers).Where(m => m.IsVisible).Select(m => m.Position).ToList();
            if (points.Count == 0) return null;
            return RectLatLng.FromLTRB(points.Min(p => p.Lng), points.Max(p => p.Lat), points.Max(p => p.Lng), points.Min(p => p.Lat));
        }

        // Centres on the rectangle and takes the largest zoom (MinZoom..MaxZoom) at which it fits with a 20 pixel margin.
        public bool SetZoomToFitRect(RectLatLng rect)
        {
            int z = MaxZoom;
            for (; z > MinZoom; z--)
            {
                var a = World(new PointLatLng(rect.Top, rect.Left), z);
                var b = World(new PointLatLng(rect.Bottom, rect.Right), z);
                if (b.X - a.X <= Width - 40 && b.Y - a.Y <= Height - 40) break;
            }
            Position = rect.LocationMiddle;
            Zoom = z;
            return true;
        }

        public bool ZoomAndCenterMarkers(string overlayId)
        {
            var rect = GetRectOfAllMarkers(overlayId);
            return rect.HasValue && SetZoomToFitRect(rect.Value);
        }


        List<GMapMarker> Shown() => Overlays.Where(o => o.IsVisibile).SelectMany(o => o.Markers).Where(m => m.IsVisible).ToList();

        Rectangle Place(GMapMarker m)
        {
            m.LocalPosition = FromLatLngToLocal(m.Position);
            return m.LocalArea;
        }

        GMapMarker HitMarker(Point p) => MarkersEnabled ? Shown().LastOrDefault(m => Place(m).Contains(p)) : null;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (MarkersEnabled)
            {
                var shown = Shown();
                foreach (var m in shown) { Place(m); m.OnRender(g); }
                foreach (var m in shown)
                    if (m.ToolTip != null && !string.IsNullOrEmpty(m.ToolTipText)
                        && (m.ToolTipMode == MarkerTooltipMode.Always || m.ToolTipMode == MarkerTooltipMode.OnMouseOver && m.IsMouseOver))
                        m.ToolTip.OnRender(g);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Focus();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            down = e.Location;
            downPosition = position;
            dragged = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Dragging here uses the left button, while GMap.NET's control drags with its
            // DragButton, which is the right button by default.
            if (e.Button == MouseButtons.Left && CanDragMap && (dragged || Math.Abs(e.X - down.X) + Math.Abs(e.Y - down.Y) > 3))
            {
                dragged = true;
                var c = World(downPosition, zoom);
                Position = FromWorld(c.X - (e.X - down.X), c.Y - (e.Y - down.Y));
                return;
            }
            GMapMarker over = HitMarker(e.Location);
            if (over == hover) return;
            if (hover != null) hover.IsMouseOver = false;
            if (over != null) over.IsMouseOver = true;
            hover = over;
            Cursor = over != null ? Cursors.Hand : Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!MouseWheelZoomEnabled || e.Delta == 0) return;
            PointLatLng m = FromLocalToLatLng(e.X, e.Y);
            if (MouseWheelZoomType == MouseWheelZoomType.MousePositionAndCenter) Position = m;
            Zoom = Math.Round(zoom) + Math.Sign(e.Delta);
        }
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapRoundedToolTip : GMapToolTip
    {
        /// <summary>
        /// Adds nothing to GMapToolTip, so the tip is drawn as a square-cornered box; GMap.NET's
        /// GMapRoundedToolTip draws its box with rounded corners.
        /// </summary>
        public GMapRoundedToolTip(GMapMarker marker) : base(marker) { }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { red, red_dot, red_pushpin }

    // Drawn as a red pin whose tip is at Position (small for red_dot).
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            // red_pushpin is drawn exactly like red here, while GMap.NET shows a separate image
            // for each marker type.
            Size = type == GMarkerGoogleType.red_dot ? new Size(12, 20) : new Size(20, 32);
            Offset = new Point(-Size.Width / 2, -Size.Height);
        }
        public override void OnRender(Graphics g)
        {
            Rectangle r = LocalArea;
            int w = r.Width;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var b = new SolidBrush(Color.Red))
            {
                g.FillPolygon(b, new[] { new Point(r.X + w / 8, r.Y + w * 2 / 3), new Point(r.Right - w / 8, r.Y + w * 2 / 3), new Point(r.X + w / 2, r.Bottom) });
                g.FillEllipse(b, r.X, r.Y, w, w);
            }
            g.DrawEllipse(Pens.DimGray, r.X, r.Y, w - 1, w - 1);
            g.FillEllipse(Brushes.White, r.X + w / 3, r.Y + w / 3, w / 3, w / 3);
        }
    }
}
