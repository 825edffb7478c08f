// Stand-in for the XPTable table control library (not served by any registry here): the event
// arguments of a Table and the drop-down editor of combo box cells.
using System;
using System.Windows.Forms;
using XPTable.Models;

namespace XPTable.Events
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A cell whose text or check state changed.</summary>
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(Cell cell)
        {
            Cell = cell;
        }

        public Cell Cell { get; }
    }

    /// <summary>
    /// A cell about to be edited: its column and row index and the editor that will be shown
    /// (a ComboBoxCellEditor for combo box columns, null for text columns).
    /// </summary>
    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(object editor, int column, int row)
        {
            Editor = editor;
            Column = column;
            Row = row;
        }

        public object Editor { get; }
        public int Column { get; }
        public int Row { get; }
    }
}

namespace XPTable.Editors
{
    /// <summary>
    /// Drop-down list shown over a combo box cell; the cell takes the chosen item's text.
    /// </summary>
    public class ComboBoxCellEditor
    {
        internal readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };

        public ComboBox.ObjectCollection Items
        {
            get { return box.Items; }
        }

        public int MaxDropDownItems
        {
            get { return box.MaxDropDownItems; }
            set { box.MaxDropDownItems = value; }
        }
    }
}
