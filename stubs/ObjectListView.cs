// Stand-in for ObjectListView (BrightIdeasSoftware), which no registry here serves; written from the project's callers.
// A ListView showing model objects (DataRow, DataRowView or plain objects) through OLVColumn.AspectName, with filtering and sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public interface IRenderer
    {
    }

    public class ModelFilter : IModelFilter
    {
        public ModelFilter(Predicate<object> predicate) { Predicate = predicate; }
        public Predicate<object> Predicate { get; }
        public virtual bool Filter(object modelObject) { return Predicate == null || Predicate(modelObject); }
    }

    // Matches a model when the text of any shown, searchable column contains / starts with / matches (regex) one of the strings, ignoring case.
    public class TextMatchFilter : IModelFilter
    {
        private enum Kind { Contains, Prefix, Regex }
        private readonly ObjectListView listView;
        private readonly Kind kind;
        private readonly string[] texts;
        private readonly System.Text.RegularExpressions.Regex[] regexes;

        private TextMatchFilter(ObjectListView olv, Kind kind, string[] texts)
        {
            listView = olv;
            this.kind = kind;
            this.texts = (texts ?? new string[0]).Where(t => !string.IsNullOrEmpty(t)).ToArray();
            if (kind == Kind.Regex)
                regexes = this.texts.Select(MakeRegex).ToArray();
        }


        public static TextMatchFilter Contains(ObjectListView olv, params string[] texts) { return new TextMatchFilter(olv, Kind.Contains, texts); }
        public static TextMatchFilter Prefix(ObjectListView olv, params string[] texts) { return new TextMatchFilter(olv, Kind.Prefix, texts); }
        public static TextMatchFilter Regex(ObjectListView olv, params string[] texts) { return new TextMatchFilter(olv, Kind.Regex, texts); }

        private static System.Text.RegularExpressions.Regex MakeRegex(string pattern)
        {
            const System.Text.RegularExpressions.RegexOptions opts = System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant;
            try { return new System.Text.RegularExpressions.Regex(pattern, opts); }
            catch (ArgumentException) { return new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(pattern), opts); }
        }

        public bool Filter(object modelObject)
        {
            if (texts.Length == 0)
                return true;
            IEnumerable<OLVColumn> columns = listView != null ? listView.Columns.OfType<OLVColumn>() : Enumerable.Empty<OLVColumn>();
            foreach (OLVColumn column in columns)
            {
                if (!column.Searchable)
                    continue;
                string cell = column.GetStringValue(modelObject);
                for (int i = 0; i < texts.Length; i++)
                {
                    bool hit = kind == Kind.Contains ? cell.IndexOf(texts[i], StringComparison.OrdinalIgnoreCase) >= 0
                        : kind == Kind.Prefix ? cell.StartsWith(texts[i], StringComparison.OrdinalIgnoreCase)
                        : regexes[i].IsMatch(cell);
                    if (hit)
                        return true;
                }
            }
            return false;
        }
    }

    // Kept as the list's DefaultRenderer; cells are drawn by the ListView itself.
    public class HighlightTextRenderer : IRenderer
    {
        /// <summary>
        /// The filter is ignored, so matched text is not highlighted; ObjectListView's
        /// HighlightTextRenderer marks the filter's matches inside each cell.
        /// </summary>
        public HighlightTextRenderer(TextMatchFilter filter) { }
    }

    public class OLVColumn : ColumnHeader
    {
        public OLVColumn() { }
        public OLVColumn(string title, string aspectName) { Text = title; AspectName = aspectName; }

        public string AspectName { get; set; }
        public bool IsVisible { get; set; } = true;
        public Color HeaderForeColor { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool Searchable { get; set; } = true;
        public bool Sortable { get; set; } = true;
        public bool Hideable { get; set; } = true;
        public bool WordWrap { get; set; }
        public bool UseInitialLetterForGroup { get; set; }
        public bool AutoCompleteEditor { get; set; } = true;

        // AspectName read from a DataRow, DataRowView or a public property/field of the model.
        public object GetValue(object rowObject)
        {
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return null;
            DataRowView view = rowObject as DataRowView;
            DataRow row = view != null ? view.Row : rowObject as DataRow;
            if (row != null)
                return row.Table.Columns.Contains(AspectName) ? row[AspectName] : null;
            Type type = rowObject.GetType();
            // A dotted AspectName such as "A.B" is looked up here as one member name and yields
            // null, whereas ObjectListView follows such paths and also reads parameterless
            // methods.
            var property = type.GetProperty(AspectName);
            if (property != null && property.GetIndexParameters().Length == 0)
                return property.GetValue(rowObject, null);
            var field = type.GetField(AspectName);
            return field != null ? field.GetValue(rowObject) : null;
        }

        public string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value);
        }
    }

    public class ToolTipShowingEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public string Text { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum ColumnSelectBehaviour { None, InlineMenu, Submenu, ModelDialog }

        private List<object> objects = new List<object>();
        private List<object> shown = new List<object>();
        private ListViewItem[] cache = new ListViewItem[0];
        private IModelFilter modelFilter;
        private OLVColumn sortColumn;
        private SortOrder sortOrder = SortOrder.None;
        private ToolTip cellToolTip;
        private ListViewItem.ListViewSubItem tipCell;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;

        public List<OLVColumn> AllColumns { get; set; } = new List<OLVColumn>();
        public IRenderer DefaultRenderer { get; set; }
        /// <summary>
        /// ShowGroups is only stored and rows are never grouped, whereas ObjectListView groups rows
        /// by the sorted column when it is on.
        /// </summary>
        public new bool ShowGroups { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public new SortOrder Sorting { get; set; }
        /// <summary>
        /// UseFiltering is never read: here a set ModelFilter filters regardless (see BuildList),
        /// whereas ObjectListView applies ModelFilter only while UseFiltering is true.
        /// </summary>
        public bool UseFiltering { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        /// <summary>
        /// These colour and hot-item settings are only stored, and rows keep the ListView's own
        /// selection colours, unlike ObjectListView, which applies them when
        /// UseCustomSelectionColors or UseHotItem is on.
        /// </summary>
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public Color SelectedBackColor { get; set; }
        public bool UseCustomSelectionColors { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        /// <summary>
        /// Right-clicking does nothing extra here, whereas ObjectListView shows its command menu
        /// and column chooser on a header right-click according to ShowCommandMenuOnRightClick and
        /// this setting.
        /// </summary>
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        /// <summary>
        /// RowHeight and the header height and wrap settings are only stored, whereas
        /// ObjectListView resizes its rows and header by them.
        /// </summary>
        public int RowHeight { get; set; } = -1;
        public bool HeaderWordWrap { get; set; }
        public int HeaderMinimumHeight { get; set; } = -1;
        public int HeaderMaximumHeight { get; set; } = -1;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // All objects given to the list, whatever the filter.
        public IEnumerable Objects
        {
            get { return objects.AsReadOnly(); }
            set { SetObjects(value); }
        }

        // The objects shown, filtered and sorted, in display order.
        public IEnumerable FilteredObjects { get { return shown.AsReadOnly(); } }

        public IModelFilter ModelFilter
        {
            get { return modelFilter; }
            set { modelFilter = value; BuildList(); }
        }

        public void SetObjects(IEnumerable collection)
        {
            objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            BuildList();
        }


        // Removes objects and every column (hides ListView.Clear, which leaves AllColumns behind).
        public new void Clear()
        {
            objects = new List<object>();
            AllColumns.Clear();
            Columns.Clear();
            BuildList();
        }

        public int GetItemCount() { return shown.Count; }

        public object GetModelObject(int index) { return index >= 0 && index < shown.Count ? shown[index] : null; }

        public object SelectedObject
        {
            get { return SelectedIndices.Count > 0 ? GetModelObject(SelectedIndices[0]) : null; }
            set { SelectedObjects = value == null ? new object[0] : new[] { value }; }
        }

        public IList SelectedObjects
        {
            get { return SelectedIndices.Cast<int>().Select(GetModelObject).ToList(); }
            set
            {
                SelectedIndices.Clear();
                var wanted = new HashSet<object>((value ?? new object[0]).Cast<object>());
                for (int i = 0; i < shown.Count && wanted.Count > 0; i++)
                    if (wanted.Remove(shown[i]))
                        SelectedIndices.Add(i);
            }
        }

        // Columns (the ListView's) are made to hold the visible columns of AllColumns; columns added straight to Columns join AllColumns.
        public void RebuildColumns()
        {
            foreach (OLVColumn column in Columns.OfType<OLVColumn>().ToList())
                if (!AllColumns.Contains(column))
                    AllColumns.Add(column);
            OLVColumn[] visible = AllColumns.Where(c => c.IsVisible).ToArray();
            if (visible.SequenceEqual(Columns.Cast<ColumnHeader>()))
                return;
            BeginUpdate();
            Columns.Clear();
            Columns.AddRange(visible);
            EndUpdate();
        }

        // Re-applies the columns, filter and sort and shows the rows, keeping the selected objects selected.
        public void BuildList()
        {
            RebuildColumns();
            IList selected = SelectedIndices.Count > 0 ? SelectedObjects : null;
            IEnumerable<object> rows = modelFilter == null ? objects : objects.Where(modelFilter.Filter);
            if (sortColumn != null && sortOrder != SortOrder.None && Columns.Contains(sortColumn))
            {
                // Sorting here compares the cells' text, parsing numbers through CellComparer, so
                // dates sort as text; ObjectListView compares the column's values themselves.
                var keyed = rows.Select(o => new KeyValuePair<string, object>(sortColumn.GetStringValue(o), o));
                keyed = sortOrder == SortOrder.Ascending ? keyed.OrderBy(p => p.Key, CellComparer.Instance) : keyed.OrderByDescending(p => p.Key, CellComparer.Instance);
                rows = keyed.Select(p => p.Value);
            }
            shown = rows.ToList();
            cache = new ListViewItem[shown.Count];
            HideCellToolTip();
            BeginUpdate();
            if (SelectedIndices.Count > 0)
                SelectedIndices.Clear();
            if (VirtualMode)
            {
                VirtualListSize = shown.Count;
                Invalidate();
            }
            else
            {
                Items.Clear();
                Items.AddRange(Enumerable.Range(0, shown.Count).Select(GetRowItem).ToArray());
            }
            if (selected != null)
                SelectedObjects = selected;
            EndUpdate();
        }

        public void Sort(OLVColumn column, SortOrder order)
        {
            sortColumn = column;
            sortOrder = order;
            BuildList();
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn column = Columns[e.Column] as OLVColumn;
            if (column != null && column.Sortable)
                Sort(column, column == sortColumn && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            base.OnRetrieveVirtualItem(e);
            if (e.Item == null)
                e.Item = GetRowItem(e.ItemIndex);
        }

        private ListViewItem GetRowItem(int index)
        {
            if (index < 0 || index >= shown.Count)
                return new ListViewItem(new string[Math.Max(1, Columns.Count)]);
            if (cache[index] != null)
                return cache[index];
            object model = shown[index];
            string[] cells = new string[Math.Max(1, Columns.Count)];
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                cells[i] = column == null ? "" : column.GetStringValue(model);
            }
            ListViewItem item = new ListViewItem(cells) { Tag = model };
            if (UseAlternatingBackColors && index % 2 == 1)
                item.BackColor = Color.LemonChiffon;
            return cache[index] = item;
        }

        // Raises CellToolTipShowing for the cell under the mouse; a handler's e.Text is shown as the tip.
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (CellToolTipShowing == null)
                return;
            ListViewHitTestInfo hit = HitTest(e.Location);
            if (hit.SubItem == tipCell)
                return;
            tipCell = hit.SubItem;
            if (cellToolTip == null)
                cellToolTip = new ToolTip();
            cellToolTip.Hide(this);
            if (hit.Item == null || hit.SubItem == null)
                return;
            var args = new ToolTipShowingEventArgs { Model = GetModelObject(hit.Item.Index) };
            CellToolTipShowing(this, args);
            if (!string.IsNullOrEmpty(args.Text))
                cellToolTip.Show(args.Text, this, e.X + 12, e.Y + 18, 5000);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            HideCellToolTip();
        }

        private void HideCellToolTip()
        {
            tipCell = null;
            if (cellToolTip != null)
                cellToolTip.Hide(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && cellToolTip != null)
                cellToolTip.Dispose();
            base.Dispose(disposing);
        }

        // Numbers compare numerically when both cells parse, otherwise text ignoring case.
        private sealed class CellComparer : IComparer<string>
        {
            public static readonly CellComparer Instance = new CellComparer();
            public int Compare(string x, string y)
            {
                double a, b;
                if (double.TryParse(x, NumberStyles.Any, CultureInfo.InvariantCulture, out a) && double.TryParse(y, NumberStyles.Any, CultureInfo.InvariantCulture, out b))
                    return a.CompareTo(b);
                return string.Compare(x, y, StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }

    public class FastObjectListView : ObjectListView
    {
        public FastObjectListView()
        {
            VirtualMode = true;
        }
    }
}
