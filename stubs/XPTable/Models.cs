// Stand-in for the XPTable table control library (not served by any registry here): the models
// behind a Table - columns, rows and cells - which tell their table when they change.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace XPTable.Models
{
    public enum ColumnAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// List of a model's items: every item added is handed to its owner, and every change is
    /// reported so the table can lay itself out and repaint.
    /// </summary>
    public class ModelCollection<T> : Collection<T>
    {
        private readonly Action<T> attach;
        private readonly Action changed;

        internal ModelCollection(Action<T> attach, Action changed)
        {
            this.attach = attach;
            this.changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            attach(item);
            changed();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            attach(item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    /// <summary>
    /// A column of the table: header text, width in pixels, visibility and alignment of the
    /// cells. The kind of column (text, check box, combo box) decides how its cells are shown
    /// and edited.
    /// </summary>
    public abstract class Column
    {
        private string text = "";
        private int width = 75;
        private bool visible = true;
        private ColumnAlignment alignment = ColumnAlignment.Left;
        internal ColumnModel model;

        public string Text { get { return text; } set { text = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public ColumnAlignment Alignment { get { return alignment; } set { alignment = value; Changed(); } }
        /// <summary>Kept as set; the stand-in never reorders rows.</summary>
        public bool Sortable { get; set; } = true;

        private void Changed()
        {
            model?.Changed();
        }
    }

    public class TextColumn : Column
    {
    }

    public class CheckBoxColumn : Column
    {
    }

    public class ComboBoxColumn : Column
    {
    }

    public class ColumnModel
    {
        internal Table table;

        public ColumnModel()
        {
            Columns = new ModelCollection<Column>(c => c.model = this, Changed);
        }

        public ModelCollection<Column> Columns { get; }

        internal void Changed()
        {
            table?.ModelChanged();
        }
    }

    public class TableModel
    {
        internal Table table;

        public TableModel()
        {
            Rows = new ModelCollection<Row>(r => r.model = this, Changed);
        }

        public ModelCollection<Row> Rows { get; }

        internal void Changed()
        {
            table?.ModelChanged();
        }
    }

    /// <summary>
    /// A row: its cells in column order (cell i belongs to column i of the column model, hidden
    /// columns included) and its colours (Color.Empty takes the table's).
    /// </summary>
    public class Row
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        internal TableModel model;

        public Row()
        {
            Cells = new ModelCollection<Cell>(c => c.row = this, Changed);
        }

        public ModelCollection<Cell> Cells { get; }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }

        private void Changed()
        {
            model?.Changed();
        }

        internal void CellChanged(Cell cell)
        {
            model?.table?.OnCellChanged(cell);
        }
    }

    /// <summary>
    /// A cell: its text (text and combo box columns) or check state (check box columns).
    /// </summary>
    public class Cell
    {
        private string text;
        private bool isChecked;
        internal Row row;

        public Cell() : this("")
        {
        }

        public Cell(string text)
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
            set
            {
                if (text == value) return;
                text = value;
                row?.CellChanged(this);
            }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                row?.CellChanged(this);
            }
        }

        /// <summary>Position of the cell in its row, which is the index of its column; -1 outside a row.</summary>
        public int Index
        {
            get { return row == null ? -1 : row.Cells.IndexOf(this); }
        }

        public Row Row
        {
            get { return row; }
        }
    }
}
