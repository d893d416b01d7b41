// Stands in for the DevExpress WinForms suite (DevExpress.XtraGrid): a GridControl that hosts a
// DataGridView and shows its DataSource (a DataTable or a list) through a GridView: columns by
// field name, focused row, cell values, find filter, sorting, footer summaries, and the events
// raised when the user acts on the rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly GridTable Table = new GridTable
        {
            Dock = DockStyle.Fill,
            VirtualMode = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window,
        };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false };
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Controls.Add(Table);
            Controls.Add(Footer);
            Controls.Add(FindBox);
            ViewCollection = new ViewCollection();
        }

        public ViewCollection ViewCollection { get; }
        public object MenuManager { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.Attach(this);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.DataChanged(true);
            }
        }

        public void RefreshDataSource() => mainView?.DataChanged(false);

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so any setting changed between them takes
        /// effect at once; the real GridControl holds back its initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        // Enter, pressed in a cell or in the editor open over it, goes first to the view's KeyDown,
        // as in the real grid; when that handles it or moves the focus the table does not move on.
        internal sealed class GridTable : DataGridView
        {
            internal KeyEventHandler EnterDown;

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && EnterDown != null)
                {
                    var e = new KeyEventArgs(keyData);
                    var cell = CurrentCell;
                    EnterDown(this, e);
                    if (e.Handled || CurrentCell != cell) return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var v in views) if (!Contains(v)) Add(v);
        }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        internal SummaryItemType SummaryType { get; }
        internal string FieldName { get; }
        internal string DisplayFormat { get; }
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridView View;
        internal DataGridViewColumn Shown;
        internal int Index = -1;
        private string caption;
        private int width;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; }
        public RepositoryItem ColumnEdit { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }

        public string Caption
        {
            get { return caption ?? FieldName; }
            set { caption = value; View?.ArrangeColumns(); }
        }

        public int VisibleIndex
        {
            get { return Index; }
            set
            {
                if (View == null) Index = value < 0 ? -1 : value;
                else View.MoveColumn(this, value);
            }
        }

        public bool Visible
        {
            get { return Index >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        public int Width
        {
            get { return Shown?.Width ?? width; }
            set { width = value; if (Shown != null) Shown.Width = value; }
        }

        /// <summary>Groups the rows by this column: they are shown ordered by its values.</summary>
        public void Group() => View?.SortBy(this, true);

        internal string DisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            var format = DisplayFormat.FormatString;
            if (DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try
            {
                return format.Contains("{") ? string.Format(format, value) : string.Format("{0:" + format + "}", value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class OptionsColumn
    {
        private readonly GridColumn column;
        private bool allowEdit = true, readOnly;

        internal OptionsColumn(GridColumn column) { this.column = column; }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; column.View?.ArrangeColumns(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; column.View?.ArrangeColumns(); }
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public GridSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            column.View?.UpdateFooter();
            return item;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.MoveColumn(item, item.Index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.ArrangeColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        // Called when the view becomes its grid's main view: from then on it shows the grid's rows.
        internal virtual void Attach(GridControl grid) { }

        internal virtual void DataChanged(bool newSource) { }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        internal int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public object Info { get; set; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }

        public bool Valid { get; set; } = true;
        internal string ErrorText { get; set; } = "";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText) { ErrorText = errorText; }

        internal string ErrorText { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true, readOnly;

        public bool Editable
        {
            get { return editable; }
            set { editable = value; Changed?.Invoke(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Of the settings from here on, only AllowDeleteRows is read (by Ctrl+Delete).
        /// AllowAddRows, AutoSelectAllInEditor, AutoUpdateTotalSummary and SmartVertScrollBar are
        /// only stored. The footer is recomputed after each SetRowCellValue and each reload
        /// whatever AutoUpdateTotalSummary holds, whereas in DevExpress, turning that option off
        /// leaves total summaries to be updated on request.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        // The handle of "no row", as the grid reports it when nothing is focused.
        private const int InvalidRowHandle = -2147483648;

        private IList source = new object[0];
        private List<object> rows = new List<object>();
        private PropertyDescriptorCollection fields = PropertyDescriptorCollection.Empty;
        private readonly Dictionary<Tuple<object, GridColumn>, object> unbound = new Dictionary<Tuple<object, GridColumn>, object>();
        private int focusedRow = InvalidRowHandle;
        private bool arranging, loading, rowEdited, attached, pushing;
        private GridColumn sortColumn;
        private bool sortAscending = true;
        private string findText = "";
        private Action closeEditor;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = ArrangeColumns;
            OptionsFind.Changed = () => { if (Table != null) GridControl.FindBox.Visible = OptionsFind.AlwaysVisible; };
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event RowClickEventHandler RowClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        // Group rows are drawn with their own text, so nothing raises it.
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event RowDeletedEventHandler RowDeleted;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event InvalidValueExceptionEventHandler InvalidValueException;

        /// <summary>Detail rows are not shown by this grid, so no master row is ever expanded.</summary>
        public event CustomMasterRowEventHandler MasterRowExpanded { add { } remove { } }

        private DataGridView Table => GridControl?.MainView == this ? GridControl.Table : null;

        public int RowCount => rows.Count;

        public int RowHeight
        {
            get { return Table?.RowTemplate.Height ?? 0; }
            set { if (Table != null) Table.RowTemplate.Height = value; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set
            {
                if (value < 0 || value >= rows.Count) return;
                Focus(value);
                ShowFocus();
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var cell = Table?.CurrentCell;
                return cell == null ? null : Columns.FirstOrDefault(c => c.Shown == cell.OwningColumn);
            }
            set
            {
                var t = Table;
                if (t != null && value?.Shown != null && value.Visible && focusedRow >= 0 && focusedRow < t.RowCount)
                    t.CurrentCell = t.Rows[focusedRow].Cells[value.Shown.Index];
            }
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(focusedRow);

        public int[] GetSelectedRows()
        {
            var selected = Table?.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < rows.Count).OrderBy(i => i).ToArray();
            return selected != null && selected.Length > 0 ? selected : focusedRow >= 0 ? new[] { focusedRow } : new int[0];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : Value(rowHandle, column.FieldName, column);

        /// <summary>Reads the row's field by name, whether or not a column shows it.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName) => Value(rowHandle, fieldName, Columns[fieldName]);

        private object Value(int rowHandle, string fieldName, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            var field = fields.Find(fieldName ?? "", true);
            if (field != null) return field.GetValue(row);
            object value;
            return column != null && unbound.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRow, column);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) =>
            column == null ? "" : column.DisplayText(GetRowCellValue(rowHandle, column));

        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRow, column);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) Store(rowHandle, column.FieldName, column, value);
        }

        /// <summary>Writes the row's field by name, whether or not a column shows it.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => Store(rowHandle, fieldName, Columns[fieldName], value);

        private void Store(int rowHandle, string fieldName, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var field = fields.Find(fieldName ?? "", true);
            if (field == null)
            {
                if (column == null) return;
                unbound[Tuple.Create(row, column)] = value;
            }
            else if (!field.IsReadOnly)
            {
                var type = Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType;
                if (value == null || value == DBNull.Value || (value as string == "" && type != typeof(string)))
                    value = row is DataRowView ? DBNull.Value : null;
                else if (!type.IsInstanceOfType(value))
                    value = type.IsEnum ? Enum.Parse(type, Convert.ToString(value)) : Convert.ChangeType(value, type);
                loading = true;
                try
                {
                    field.SetValue(row, value);
                    (row as DataRowView)?.EndEdit();
                }
                finally { loading = false; }
            }
            if (rowHandle < (Table?.RowCount ?? 0)) Table.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateFooter();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRow, column, value);


        /// <summary>Adds an empty row to the data source and focuses it.</summary>
        public void AddNewRow()
        {
            // The new row goes into the source at once and is focused by its position among the
            // rows. The real view instead focuses it under its special new-item row handle until
            // the row is ended.
            var bindable = source as IBindingList;
            object row;
            if (bindable != null && bindable.AllowNew)
            {
                row = bindable.AddNew();
                (row as DataRowView)?.EndEdit();
            }
            else
            {
                var type = ListBindingHelper.GetListItemType(GridControl?.DataSource);
                row = Activator.CreateInstance(type);
                source.Add(row);
            }
            Reload(false);
            FocusedRowHandle = rows.IndexOf(row);
        }

        public void BestFitColumns() => Table?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        public void MoveFirst() => FocusedRowHandle = 0;

        public void MoveNext() => FocusedRowHandle = focusedRow + 1;

        /// <summary>Shows only the rows where some visible cell contains the text ("..." for a phrase).</summary>
        public void ApplyFindFilter(string text)
        {
            // The whole trimmed text, with outer quotes removed, is matched as one
            // case-insensitive substring of a visible cell's display text. The real find panel
            // splits the text into words and accepts its own search syntax.
            findText = (text ?? "").Trim().Trim('"');
            if (Table != null && GridControl.FindBox.Text != findText) GridControl.FindBox.Text = findText;
            Reload(false);
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            var t = Table;
            if (t == null || focusedRow < 0 || focusedRow >= t.RowCount) return;
            if (column?.Shown == null) t.Rows[focusedRow].ErrorText = errorText;
            else t.Rows[focusedRow].Cells[column.Shown.Index].ErrorText = errorText;
        }

        /// <summary>Detail rows are not shown by this grid, so no detail view is ever open.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;

        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's field name, visible index and width are written, in this stub's
            // own XML shape. The real view saves its full layout in its own serialization format,
            // so files from one cannot be restored by the other.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (var e in XElement.Load(xmlFile).Elements("Column"))
            {
                var c = Columns.FirstOrDefault(x => x.FieldName == (string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Width = (int)e.Attribute("Width");
            }
        }

        /// <summary>
        /// ExportToXlsx and ExportToPdf pass identical arguments to the same writer here. The real
        /// GridView writes an Excel workbook from one and a PDF document from the other.
        /// </summary>
        public void ExportToXlsx(string filePath) => RowWriter.WriteRows(filePath, ShownFields(), Enumerable.Range(0, rows.Count));

        public void ExportToPdf(string filePath) => RowWriter.WriteRows(filePath, ShownFields(), Enumerable.Range(0, rows.Count));

        private IEnumerable<Tuple<string, Func<object, object>>> ShownFields() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .Select(c => Tuple.Create<string, Func<object, object>>(c.Caption, i => GetRowCellDisplayText((int)i, c))).ToList();

        // A new data source brings its fields as columns when the view has none, and its first
        // row focused; a refresh keeps the columns and the focused row.
        internal override void DataChanged(bool newSource)
        {
            var data = GridControl?.DataSource;
            if (source is IBindingList old) old.ListChanged -= SourceChanged;
            source = data == null ? new object[0] : ListBindingHelper.GetList(data) as IList ?? (data as IEnumerable)?.Cast<object>().ToList() ?? new List<object> { data };
            if (source is IBindingList bindable) bindable.ListChanged += SourceChanged;
            fields = data == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(data);
            if (Columns.Count == 0)
            {
                arranging = true;
                foreach (PropertyDescriptor p in fields)
                    if (p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                        Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = Columns.Count });
                arranging = false;
            }
            if (newSource) { focusedRow = InvalidRowHandle; unbound.Clear(); }
            ArrangeColumns();
            Reload(newSource);
        }

        private void SourceChanged(object sender, ListChangedEventArgs e)
        {
            if (loading) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) Table?.Invalidate();
            else Reload(false);
        }

        // Takes the rows from the source again, filtered by the find text and in the sort order.
        private void Reload(bool first)
        {
            IEnumerable<object> list = source.Cast<object>();
            if (findText.Length > 0)
            {
                var shown = Columns.Where(c => c.Visible).ToList();
                var all = list.ToList();
                rows = all;
                list = all.Where((r, i) => shown.Any(c => c.DisplayText(GetRowCellValue(i, c)).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            }
            rows = list.ToList();
            if (sortColumn != null)
            {
                var keys = rows.Select((r, i) => GetRowCellValue(i, sortColumn)).ToList();
                var order = Enumerable.Range(0, rows.Count).OrderBy(i => keys[i] == DBNull.Value ? null : keys[i], Comparer<object>.Default).ToList();
                if (!sortAscending) order.Reverse();
                rows = order.Select(i => rows[i]).ToList();
            }
            var t = Table;
            if (t != null)
            {
                loading = true;
                try
                {
                    t.RowCount = t.ColumnCount > 0 ? rows.Count : 0;
                    t.Invalidate();
                }
                finally { loading = false; }
            }
            int target = rows.Count == 0 ? InvalidRowHandle : first ? 0 : Math.Max(0, Math.Min(focusedRow, rows.Count - 1));
            Focus(target);
            ShowFocus();
            UpdateFooter();
        }

        internal void SortBy(GridColumn column, bool ascending)
        {
            sortColumn = column;
            sortAscending = ascending;
            Reload(false);
        }

        internal void MoveColumn(GridColumn column, int visibleIndex)
        {
            var shown = Columns.Where(c => c != column && c.Visible).OrderBy(c => c.Index).ToList();
            if (visibleIndex >= 0) shown.Insert(Math.Min(visibleIndex, shown.Count), column);
            else column.Index = -1;
            for (int i = 0; i < shown.Count; i++) shown[i].Index = i;
            ArrangeColumns();
        }

        // Builds the table's columns from the view's: check boxes for true/false fields, pictures
        // for images, text for the rest; shown in their visible order.
        internal void ArrangeColumns()
        {
            var t = Table;
            if (t == null || arranging) return;
            arranging = true;
            try
            {
                foreach (var c in Columns)
                {
                    var type = fields.Find(c.FieldName ?? "", true)?.PropertyType;
                    type = type == null ? typeof(object) : Nullable.GetUnderlyingType(type) ?? type;
                    bool check = type == typeof(bool), image = typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]);
                    if (c.Shown == null || (c.Shown is DataGridViewCheckBoxColumn) != check || (c.Shown is DataGridViewImageColumn) != image)
                    {
                        if (c.Shown?.DataGridView != null) t.Columns.Remove(c.Shown);
                        int width = c.Width;
                        c.Shown = check ? new DataGridViewCheckBoxColumn() : image ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        c.Shown.SortMode = DataGridViewColumnSortMode.Programmatic;
                        if (width > 0) c.Shown.Width = width;
                    }
                    if (c.Shown.DataGridView == null) t.Columns.Add(c.Shown);
                    c.Shown.Name = c.FieldName;
                    c.Shown.HeaderText = c.Caption;
                    c.Shown.Visible = c.Visible;
                    c.Shown.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                }
                foreach (var c in t.Columns.Cast<DataGridViewColumn>().Where(x => !Columns.Any(g => g.Shown == x)).ToList())
                    t.Columns.Remove(c);
                int index = 0;
                foreach (var c in Columns.OrderBy(c => c.Visible ? c.Index : int.MaxValue))
                    c.Shown.DisplayIndex = index++;
                t.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                if (t.RowCount != rows.Count && t.ColumnCount > 0) t.RowCount = rows.Count;
            }
            finally
            {
                arranging = false;
            }
        }

        private void Focus(int row)
        {
            if (row == focusedRow) return;
            int previous = focusedRow;
            focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
        }

        // Moves the table's current cell to the focused row.
        private void ShowFocus()
        {
            var t = Table;
            if (t == null || focusedRow < 0 || focusedRow >= t.RowCount) return;
            if (t.CurrentCell != null && t.CurrentCell.RowIndex == focusedRow) return;
            var column = t.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (column == null) return;
            loading = true;
            try { t.CurrentCell = t.Rows[focusedRow].Cells[column.Index]; }
            catch (InvalidOperationException) { }
            finally { loading = false; }
        }

        // The footer shows each column's summaries (sum, count or the program's own) under the rows.
        internal void UpdateFooter()
        {
            var footer = Table != null ? GridControl.Footer : null;
            if (footer == null) return;
            var texts = new List<string>();
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.Index))
                foreach (var item in c.Summary)
                {
                    object total;
                    // Only Count and Sum are computed here, with Sum treating empty or non-numeric
                    // values as 0. Every other summary type, including Min, Max and Average, is
                    // handed to CustomSummaryCalculate in Start, Calculate and Finalize steps as
                    // if it were Custom, while the real grid computes those types itself and
                    // raises the event only for Custom.
                    if (item.SummaryType == SummaryItemType.Count) total = rows.Count;
                    else if (item.SummaryType == SummaryItemType.Sum)
                        total = Enumerable.Range(0, rows.Count).Sum(i => ToDecimal(GetRowCellValue(i, item.FieldName)));
                    else
                    {
                        CustomSummaryCalculate?.Invoke(this, new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, -1, null));
                        for (int i = 0; i < rows.Count; i++)
                            CustomSummaryCalculate?.Invoke(this, new CustomSummaryEventArgs(item, CustomSummaryProcess.Calculate, i, GetRowCellValue(i, item.FieldName)));
                        var end = new CustomSummaryEventArgs(item, CustomSummaryProcess.Finalize, -1, null);
                        CustomSummaryCalculate?.Invoke(this, end);
                        total = end.TotalValue;
                    }
                    string text;
                    try { text = string.IsNullOrEmpty(item.DisplayFormat) ? Convert.ToString(total) : string.Format(item.DisplayFormat, total); }
                    catch (FormatException) { text = Convert.ToString(total); }
                    texts.Add(text);
                }
            // All summaries share one label under the rows, joined by four spaces in column order.
            // DevExpress shows each total in the footer cell under its own column.
            footer.Text = string.Join("    ", texts);
            footer.Visible = OptionsView.ShowFooter && texts.Count > 0;
        }

        private static decimal ToDecimal(object value)
        {
            try { return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException) { return 0; }
        }

        private GridColumn ColumnOf(int index) => index < 0 ? null : Columns.FirstOrDefault(c => c.Shown != null && c.Shown.Index == index);

        internal override void Attach(GridControl grid)
        {
            if (attached) return;
            attached = true;
            var t = grid.Table;
            grid.FindBox.Visible = OptionsFind.AlwaysVisible;
            grid.FindBox.TextChanged += (s, e) => ApplyFindFilter(grid.FindBox.Text);
            t.CellValueNeeded += (s, e) =>
            {
                var value = GetRowCellValue(e.RowIndex, ColumnOf(e.ColumnIndex));
                if (value is byte[] bytes)
                    try { using (var stream = new MemoryStream(bytes)) value = new Bitmap(stream); }
                    catch (ArgumentException) { value = null; }
                e.Value = value == DBNull.Value ? null : value;
            };
            t.CellValuePushed += (s, e) =>
            {
                // Where CellValueChanging moves the focus, the table commits the pending value once
                // more as it leaves the cell; the value stays on the row it was made on alone.
                if (pushing) return;
                var column = ColumnOf(e.ColumnIndex);
                pushing = true;
                try { CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, e.Value)); }
                finally { pushing = false; }
                SetRowCellValue(e.RowIndex, column, e.Value);
                rowEdited = true;
            };
            t.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (t.IsCurrentCellDirty && t.CurrentCell is DataGridViewCheckBoxCell) t.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            t.DataError += (s, e) =>
            {
                e.ThrowException = false;
                InvalidValueException?.Invoke(this, new InvalidValueExceptionEventArgs());
            };
            t.CurrentCellChanged += (s, e) => { closeEditor?.Invoke(); if (!loading && t.CurrentCell != null) Focus(t.CurrentCell.RowIndex); };
            // A double click on a row; the program may close the form from it, so it is taken
            // from the table's last step of a double click.
            t.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var p = t.PointToClient(Control.MousePosition);
                DoubleClick?.Invoke(this, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
            };
            t.EnterDown = (s, e) => KeyDown?.Invoke(this, e);
            t.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) KeyDown?.Invoke(this, e);
                if (!e.Handled && e.Control && e.KeyCode == Keys.Delete && OptionsBehavior.AllowDeleteRows != DefaultBoolean.False && focusedRow >= 0)
                {
                    int handle = focusedRow;
                    var row = rows[handle];
                    if (row is DataRowView view) view.Delete();
                    else source.Remove(row);
                    Reload(false);
                    RowDeleted?.Invoke(this, new RowDeletedEventArgs(handle, row));
                }
            };
            t.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                Focus(e.RowIndex);
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            };
            t.ColumnHeaderMouseClick += (s, e) =>
            {
                var column = ColumnOf(e.ColumnIndex);
                if (column == null) return;
                SortBy(column, column != sortColumn || !sortAscending);
                foreach (DataGridViewColumn c in t.Columns) c.HeaderCell.SortGlyphDirection = SortOrder.None;
                column.Shown.HeaderCell.SortGlyphDirection = sortAscending ? SortOrder.Ascending : SortOrder.Descending;
            };
            t.CellFormatting += (s, e) =>
            {
                var column = ColumnOf(e.ColumnIndex);
                if (e.RowIndex < 0 || e.RowIndex >= rows.Count || column == null) return;
                if (column.Shown is DataGridViewTextBoxColumn)
                {
                    e.Value = GetRowCellDisplayText(e.RowIndex, column);
                    e.FormattingApplied = true;
                }
                var rowStyle = new RowStyleEventArgs(e.RowIndex);
                RowStyle?.Invoke(this, rowStyle);
                var cellStyle = new RowCellStyleEventArgs(e.RowIndex, column, rowStyle.Appearance);
                RowCellStyle?.Invoke(this, cellStyle);
                var back = cellStyle.Appearance.BackColor;
                // Of the appearance set by RowStyle and RowCellStyle handlers, only a
                // non-transparent back color reaches the cell. Fore color, font and BackColor2 are
                // ignored, whereas DevExpress paints the cell with the whole appearance.
                if (!back.IsEmpty && back.A > 0) e.CellStyle.BackColor = back;
            };
            t.CellBeginEdit += (s, e) =>
            {
                var column = ColumnOf(e.ColumnIndex);
                if (column?.ColumnEdit == null) return;
                e.Cancel = true;
                // The table may ask again for the same key; the open editor stays.
                if (closeEditor == null) ShowEditor(column, e.RowIndex);
            };
            t.RowValidating += (s, e) =>
            {
                if (ValidateRow == null || !rowEdited || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
                var args = new ValidateRowEventArgs(e.RowIndex, rows[e.RowIndex]);
                ValidateRow(this, args);
                if (args.Valid) return;
                var error = new InvalidRowExceptionEventArgs(args.ErrorText);
                InvalidRowException?.Invoke(this, error);
                if (error.ExceptionMode == ExceptionMode.DisplayError)
                    MessageBox.Show(args.ErrorText, grid.FindForm()?.Text ?? "");
                if (error.ExceptionMode != ExceptionMode.Ignore) e.Cancel = true;
            };
            t.RowValidated += (s, e) =>
            {
                if (!rowEdited || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
                rowEdited = false;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, rows[e.RowIndex]));
            };
            if (grid.DataSource != null) DataChanged(true);
            else ArrangeColumns();
        }

        // The column's editor is shown over the cell; its value goes to the row when it is left.
        private void ShowEditor(GridColumn column, int rowHandle)
        {
            var t = Table;
            var editor = column.ColumnEdit.CreateEditor();
            var edit = (IEditor)editor;
            editor.Bounds = t.GetCellDisplayRectangle(column.Shown.Index, rowHandle, false);
            edit.EditValue = GetRowCellValue(rowHandle, column);
            edit.EditValueChanged += (s, e) =>
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, edit.EditValue));
            bool done = false;
            Action moved = null;
            Action close = () =>
            {
                if (done) return;
                done = true;
                if (closeEditor == moved) closeEditor = null;
                t.Controls.Remove(editor);
                if (GetRow(rowHandle) != null && !Equals(GetRowCellValue(rowHandle, column), edit.EditValue))
                {
                    SetRowCellValue(rowHandle, column, edit.EditValue);
                    rowEdited = true;
                }
                editor.Dispose();
            };
            // Moving to another cell closes the editor and keeps the focus in the table.
            closeEditor = moved = () =>
            {
                bool focused = editor.ContainsFocus;
                close();
                if (focused) t.Focus();
            };
            // The key that opened the editor comes to the table after it: it is typed into the editor.
            KeyPressEventHandler first = null;
            first = (s, e) =>
            {
                t.KeyPress -= first;
                if (done || !(editor is TextBox box) || char.IsControl(e.KeyChar)) return;
                box.SelectedText = e.KeyChar.ToString();
                e.Handled = true;
            };
            t.KeyPress += first;
            editor.Leave += (s, e) => close();
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) close(); };
            t.Controls.Add(editor);
            editor.Focus();
        }
    }

    /// <summary>
    /// Only ShowFooter is read by this view. ShowGroupPanel and ColumnAutoWidth are stored without
    /// effect, unlike DevExpress, where the first shows the group panel above the column headers
    /// and the second stretches the columns to fill the grid's width.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsFind
    {
        internal Action Changed;
        private bool alwaysVisible;

        public bool AlwaysVisible
        {
            get { return alwaysVisible; }
            set { alwaysVisible = value; Changed?.Invoke(); }
        }
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// Stored only: this stub has no column header menu. In DevExpress, this option adds a
        /// conditional formatting item to that menu.
        /// </summary>
        public bool ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsEditForm
    {
        /// <summary>
        /// Both values are stored only, and this stub never opens an edit form. The real view can
        /// open one on double click or F2 when its editing mode uses an edit form.
        /// </summary>
        public DefaultBoolean ShowOnDoubleClick { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowOnF2Key { get; set; } = DefaultBoolean.Default;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject rowAppearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance.BackColor = rowAppearance.BackColor;
            Appearance.BackColor2 = rowAppearance.BackColor2;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public string GroupValueText { get; set; }
        public string GroupText { get; set; }
    }
}
