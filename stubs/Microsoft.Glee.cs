// Stand-in for Microsoft GLEE (Microsoft.Glee.Drawing + Microsoft.Glee.GraphViewerGdi), which no package registry here serves.
// A plain stand-in written from the project's callers: Graph keeps nodes and edges; GViewer draws the first node in the centre
// and the others on a circle around it (two nodes: side by side), edges as arrows with their label at the middle.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Glee.Drawing
{
    public class NodeAttr { public System.Drawing.Color Fillcolor { get; set; } = System.Drawing.Color.White; }

    public class Node
    {
        public Node(string id) { Id = id; LabelText = id; }
        public string Id { get; }
        public string LabelText { get; }
        public NodeAttr Attr { get; } = new NodeAttr();
    }

    public class Edge
    {
        public Edge(Node source, Node target) { SourceNode = source; TargetNode = target; }
        public Node SourceNode { get; }
        public Node TargetNode { get; }
        public string LabelText { get; set; }
    }

    public class Graph
    {
        readonly List<Node> nodes = new List<Node>();
        readonly List<Edge> edges = new List<Edge>();
        public Graph(string id) { }
        public IList<Node> Nodes => nodes.AsReadOnly();
        public IList<Edge> Edges => edges.AsReadOnly();
        public int NodeCount => nodes.Count;
        public Node FindNode(string id) => nodes.Find(n => n.Id == id);

        public Node AddNode(string id)
        {
            Node n = FindNode(id);
            if (n == null) nodes.Add(n = new Node(id));
            return n;
        }

        public Edge AddEdge(string source, string edgeLabel, string target)
        {
            var e = new Edge(AddNode(source), AddNode(target)) { LabelText = edgeLabel };
            edges.Add(e);
            return e;
        }
    }
}

namespace Microsoft.Glee.GraphViewerGdi
{
    using Microsoft.Glee.Drawing;

    public class GViewer : UserControl
    {
        Graph graph;
        double zoomF = 1;

        public GViewer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = System.Drawing.Color.White;
        }

        public Graph Graph { get => graph; set { graph = value; Invalidate(); } }
        /// <summary>
        /// AsyncLayout is ignored and the layout is recomputed synchronously on every paint,
        /// whereas GLEE's viewer can run its layout on a background thread when this is set.
        /// </summary>
        public bool AsyncLayout { get; set; }
        public bool BackwardEnabled { get; set; }
        public bool ForwardEnabled { get; set; }
        public double MouseHitDistance { get; set; } = 0.05;
        /// <summary>
        /// NavigationVisible, SaveButtonVisible and the pan, back and forward flags are only
        /// stored, because this viewer has no toolbar; GLEE's GViewer shows a toolbar with zoom,
        /// pan, navigation and save buttons.
        /// </summary>
        public bool NavigationVisible { get; set; } = true;
        public bool PanButtonPressed { get; set; }
        public bool SaveButtonVisible { get; set; } = true;
        public double ZoomF { get => zoomF; set { zoomF = value; Invalidate(); } }
        public double ZoomFraction { get; set; } = 0.5;
        public double ZoomWindowThreshold { get; set; } = 0.05;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (graph == null || graph.NodeCount == 0) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            IList<Node> nodes = graph.Nodes;
            int n = nodes.Count, ring = n == 2 ? 2 : n - 1;
            var size = nodes.ToDictionary(x => x, x => Size.Ceiling(g.MeasureString(x.LabelText ?? "", Font)) + new Size(16, 8));
            var c = new PointF(Width / 2f, Height / 2f);
            float r = (float)(Math.Max(20, Math.Min(Width - size.Values.Max(s => s.Width), Height - size.Values.Max(s => s.Height)) / 2f - 8) * zoomF);
            var at = new Dictionary<Node, PointF>();
            for (int i = 0; i < n; i++)
            {
                double a = 2 * Math.PI * (n == 2 ? i : i - 1) / ring - Math.PI / 2;
                at[nodes[i]] = i == 0 && n != 2 ? c : new PointF(c.X + r * (float)Math.Cos(a), c.Y + r * (float)Math.Sin(a));
            }
            foreach (Edge ed in graph.Edges)
            {
                PointF a = at[ed.SourceNode], b = at[ed.TargetNode];
                if (a == b) continue;
                PointF p = Border(a, b, size[ed.SourceNode]), q = Border(b, a, size[ed.TargetNode]);
                double angle = Math.Atan2(q.Y - p.Y, q.X - p.X);
                g.DrawLine(Pens.Gray, p, q);
                g.FillPolygon(Brushes.Gray, new[] { q, Along(q, angle + 2.7), Along(q, angle - 2.7) });
                if (string.IsNullOrEmpty(ed.LabelText)) continue;
                SizeF s = g.MeasureString(ed.LabelText, Font);
                g.DrawString(ed.LabelText, Font, Brushes.DarkBlue, (p.X + q.X - s.Width) / 2, (p.Y + q.Y - s.Height) / 2);
            }
            using (var centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                foreach (Node nd in nodes)
                {
                    Size s = size[nd];
                    var rect = new RectangleF(at[nd].X - s.Width / 2f, at[nd].Y - s.Height / 2f, s.Width, s.Height);
                    using (var fill = new SolidBrush(nd.Attr.Fillcolor)) g.FillEllipse(fill, rect);
                    g.DrawEllipse(Pens.Black, rect);
                    g.DrawString(nd.LabelText ?? "", Font, Brushes.Black, rect, centred);
                }
        }

        // The point where the line from a towards b leaves the ellipse of size s centred on a.
        static PointF Border(PointF a, PointF b, Size s)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, t = 1 / Math.Sqrt(4 * dx * dx / (s.Width * s.Width) + 4 * dy * dy / (s.Height * s.Height));
            return new PointF((float)(a.X + dx * t), (float)(a.Y + dy * t));
        }

        static PointF Along(PointF q, double angle) => new PointF(q.X + 9 * (float)Math.Cos(angle), q.Y + 9 * (float)Math.Sin(angle));
    }
}
