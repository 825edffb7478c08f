// Stand-in for the XPTable table control library (not served by any registry here): the table
// control, drawn by itself from its column and table models, with editors shown over a cell.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;

namespace XPTable.Models
{
    /// <summary>
    /// Shows the rows of TableModel in the columns of ColumnModel under a header and repaints
    /// whenever a model changes. A click on a check box cell toggles it; a click on a text or
    /// combo box cell raises BeginEditing and opens a text box or drop-down list over the cell.
    /// Enter or leaving the editor stores the value (a drop-down stores the item picked), Escape
    /// drops it. Every change of a cell's text or check state raises CellPropertyChanged.
    /// </summary>
    public class Table : Control, ISupportInitialize
    {
        private ColumnModel columnModel;
        private TableModel tableModel;
        private Font headerFont;
        private string noItemsText = "Нет элементов для отображения";
        private readonly VScrollBar vScroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private readonly HScrollBar hScroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        private readonly TextBox textEditor = new TextBox { Visible = false };
        private readonly ComboBoxCellEditor comboEditor = new ComboBoxCellEditor();
        /// <summary>Editor shown and the cell it edits; null while nothing is edited.</summary>
        private Control editor;
        private Cell editCell;

        public Table()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            Controls.AddRange(new Control[] { textEditor, comboEditor.box, vScroll, hScroll });
            vScroll.ValueChanged += Scrolled;
            hScroll.ValueChanged += Scrolled;
            textEditor.KeyDown += EditorKeyDown;
            comboEditor.box.KeyDown += EditorKeyDown;
            textEditor.Leave += (s, e) => EndEdit(true);
            comboEditor.box.Leave += (s, e) => EndEdit(true);
            comboEditor.box.SelectionChangeCommitted += (s, e) => EndEdit(true);
        }

        public event CellEditEventHandler BeginEditing;
        public event CellEventHandler CellPropertyChanged;

        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set
            {
                if (columnModel != null) columnModel.table = null;
                columnModel = value;
                if (value != null) value.table = this;
                ModelChanged();
            }
        }

        public TableModel TableModel
        {
            get { return tableModel; }
            set
            {
                EndEdit(false);
                if (tableModel != null) tableModel.table = null;
                tableModel = value;
                if (value != null) value.table = this;
                ModelChanged();
            }
        }

        public Font HeaderFont
        {
            get { return headerFont ?? Font; }
            set { headerFont = value; ModelChanged(); }
        }

        /// <summary>Text shown under the header while the table has no rows.</summary>
        public string NoItemsText
        {
            get { return noItemsText; }
            set { noItemsText = value; Invalidate(); }
        }

        /// <summary>
        /// BeginInit does nothing in this stub. Property changes made between BeginInit and EndInit
        /// still recompute the scroll bars and repaint at once. Only EndInit's call to ModelChanged
        /// marks the end of initialization. The XPTable table instead keeps an initializing flag
        /// that holds back layout and painting until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ModelChanged();
        }

        private int RowHeight => Font.Height + 4;
        private int HeaderHeight => HeaderFont.Height + 6;
        private int RowCount => tableModel == null ? 0 : tableModel.Rows.Count;
        private int ColumnCount => columnModel == null ? 0 : columnModel.Columns.Count;

        private int TotalWidth
        {
            get
            {
                int width = 0;
                for (int c = 0; c < ColumnCount; c++)
                    if (columnModel.Columns[c].Visible) width += columnModel.Columns[c].Width;
                return width;
            }
        }

        /// <summary>
        /// Shows the scroll bars the rows and columns need and repaints. The vertical bar counts
        /// rows, the horizontal one pixels.
        /// </summary>
        internal void ModelChanged()
        {
            int rows = RowCount, width = TotalWidth;
            bool v = false, h = false;
            for (int i = 0; i < 2; i++)
            {
                h = width > ClientSize.Width - (v ? vScroll.Width : 0);
                v = HeaderHeight + rows * RowHeight > ClientSize.Height - (h ? hScroll.Height : 0);
            }
            int page = Math.Max(1, (ClientSize.Height - (h ? hScroll.Height : 0) - HeaderHeight) / RowHeight);
            SetBar(vScroll, v, rows, page);
            SetBar(hScroll, h, width, Math.Max(1, ClientSize.Width - (v ? vScroll.Width : 0)));
            Invalidate();
        }

        private static void SetBar(ScrollBar bar, bool shown, int total, int page)
        {
            bar.Visible = shown;
            bar.Maximum = Math.Max(0, total - 1);
            bar.LargeChange = page;
            bar.Value = shown ? Math.Min(bar.Value, Math.Max(0, total - page)) : 0;
        }

        internal void OnCellChanged(Cell cell)
        {
            Invalidate();
            CellPropertyChanged?.Invoke(this, new CellEventArgs(cell));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ModelChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ModelChanged();
        }

        private void Scrolled(object sender, EventArgs e)
        {
            EndEdit(true);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vScroll.Visible)
                vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, vScroll.Value - e.Delta / 40));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int rh = RowHeight, hh = HeaderHeight;
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                for (int r = vScroll.Value, y = hh; r < RowCount && y < ClientSize.Height; r++, y += rh)
                {
                    Row row = tableModel.Rows[r];
                    if (!row.BackColor.IsEmpty)
                        using (var brush = new SolidBrush(row.BackColor))
                            g.FillRectangle(brush, -hScroll.Value, y, TotalWidth, rh);
                    Color fore = row.ForeColor.IsEmpty ? ForeColor : row.ForeColor;
                    int x = -hScroll.Value;
                    for (int c = 0; c < ColumnCount; c++)
                    {
                        Column col = columnModel.Columns[c];
                        if (!col.Visible) continue;
                        var rect = new Rectangle(x, y, col.Width, rh);
                        x += col.Width;
                        g.DrawLine(SystemPens.ControlLight, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                        g.DrawLine(SystemPens.ControlLight, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                        if (c >= row.Cells.Count) continue;
                        Cell cell = row.Cells[c];
                        if (col is CheckBoxColumn)
                        {
                            int left = col.Alignment == ColumnAlignment.Left ? rect.X + 3
                                : col.Alignment == ColumnAlignment.Center ? rect.X + (rect.Width - 13) / 2 : rect.Right - 16;
                            ControlPaint.DrawCheckBox(g, left, rect.Y + (rh - 13) / 2, 13, 13, cell.Checked ? ButtonState.Checked : ButtonState.Normal);
                        }
                        else
                            DrawText(g, cell.Text, Font, fore, rect, col.Alignment, format);
                    }
                }
                g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, hh);
                int hx = -hScroll.Value;
                for (int c = 0; c < ColumnCount; c++)
                {
                    Column col = columnModel.Columns[c];
                    if (!col.Visible) continue;
                    var rect = new Rectangle(hx, 0, col.Width, hh);
                    hx += col.Width;
                    ControlPaint.DrawBorder3D(g, rect, Border3DStyle.RaisedInner);
                    DrawText(g, col.Text, HeaderFont, SystemColors.ControlText, rect, col.Alignment, format);
                }
                if (RowCount == 0 && !string.IsNullOrEmpty(noItemsText))
                    DrawText(g, noItemsText, Font, SystemColors.GrayText, new Rectangle(0, hh, ClientSize.Width, 2 * rh), ColumnAlignment.Center, format);
            }
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle rect, ColumnAlignment alignment, StringFormat format)
        {
            // Left, Center and Right follow the order of Near, Center and Far.
            format.Alignment = (StringAlignment)alignment;
            rect.Inflate(-2, 0);
            using (var brush = new SolidBrush(color))
                g.DrawString(text ?? "", font, brush, rect, format);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            if (e.Button != MouseButtons.Left || e.Y < HeaderHeight) return;
            int r = vScroll.Value + (e.Y - HeaderHeight) / RowHeight;
            if (r >= RowCount) return;
            int x = -hScroll.Value;
            for (int c = 0; c < ColumnCount; c++)
            {
                Column col = columnModel.Columns[c];
                if (!col.Visible) continue;
                if (e.X >= x && e.X < x + col.Width)
                {
                    Edit(r, c, new Rectangle(x, HeaderHeight + (r - vScroll.Value) * RowHeight, col.Width, RowHeight));
                    return;
                }
                x += col.Width;
            }
        }

        /// <summary>Toggles a check box cell or opens the editor of a text or combo box cell.</summary>
        private void Edit(int r, int c, Rectangle bounds)
        {
            Row row = tableModel.Rows[r];
            Column col = columnModel.Columns[c];
            if (c >= row.Cells.Count) return;
            Cell cell = row.Cells[c];
            if (col is CheckBoxColumn)
            {
                cell.Checked = !cell.Checked;
                return;
            }
            bool combo = col is ComboBoxColumn;
            BeginEditing?.Invoke(this, new CellEditEventArgs(combo ? comboEditor : null, c, r));
            editCell = cell;
            if (combo)
            {
                comboEditor.box.SelectedIndex = comboEditor.box.Items.IndexOf(cell.Text);
                editor = comboEditor.box;
            }
            else
            {
                textEditor.Text = cell.Text;
                editor = textEditor;
            }
            editor.Bounds = bounds;
            editor.Visible = true;
            editor.Focus();
            if (combo) comboEditor.box.DroppedDown = true;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
            EndEdit(e.KeyCode == Keys.Enter);
            e.Handled = e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Hides the editor; with commit the cell takes its text (for a drop-down only when an
        /// item is selected).
        /// </summary>
        private void EndEdit(bool commit)
        {
            if (editor == null) return;
            Control shown = editor;
            Cell cell = editCell;
            editor = null;
            editCell = null;
            if (shown.Focused) Focus();
            shown.Visible = false;
            if (commit && (shown == textEditor || comboEditor.box.SelectedIndex >= 0)) cell.Text = shown.Text;
        }
    }
}
