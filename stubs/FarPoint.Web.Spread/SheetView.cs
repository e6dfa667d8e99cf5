// Stands in for the sheet model of FarPoint Spread for ASP.NET: SheetView and its collection,
// cells, column header, columns and the cell types the project uses.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace FarPoint.Web.Spread
{
    public class SheetViewCollection : List<SheetView>
    {
    }

    [ParseChildren(true)]
    public class SheetView
    {
        private Cell[,] cells = new Cell[0, 0];
        private Cell[] headers = new Cell[0];
        private Column[] columns = new Column[0];

        public SheetView()
        {
            Visible = true;
            Cells = new Cells(GetCell);
            ColumnHeader = new ColumnHeader(new Cells(GetHeaderCell));
            Columns = new Columns(GetColumn);
        }

        public string SheetName { get; set; }
        public bool AutoPostBack { get; set; }
        /// <summary>
        /// PageSize and AutoPostBack are only stored: this stub renders every row on one page and
        /// never posts back by itself, unlike FarPoint Spread, which shows PageSize rows per page
        /// and posts back on change when AutoPostBack is set.
        /// </summary>
        public int PageSize { get; set; }
        public bool Visible { get; set; }
        public Cells Cells { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public Columns Columns { get; private set; }

        public int RowCount
        {
            get { return cells.GetLength(0); }
            set { Resize(value, ColumnCount); }
        }

        public int ColumnCount
        {
            get { return cells.GetLength(1); }
            set { Resize(RowCount, value); }
        }

        internal object SaveState()
        {
            int count = RowCount * ColumnCount;
            string[] texts = new string[count];
            bool[] checkBoxes = new bool[count];
            for (int i = 0; i < count; i++)
            {
                Cell cell = cells[i / ColumnCount, i % ColumnCount];
                texts[i] = cell.Text;
                checkBoxes[i] = cell.CellType is CheckBoxCellType;
            }
            string[] headerTexts = Array.ConvertAll(headers, h => h.Text);
            return new object[] { new int[] { RowCount, ColumnCount }, Visible, texts, checkBoxes, headerTexts };
        }

        internal void LoadState(object savedState)
        {
            object[] state = (object[])savedState;
            int[] size = (int[])state[0];
            string[] texts = (string[])state[2];
            bool[] checkBoxes = (bool[])state[3];
            string[] headerTexts = (string[])state[4];
            Resize(0, 0);
            Resize(size[0], size[1]);
            Visible = (bool)state[1];
            for (int i = 0; i < texts.Length; i++)
            {
                Cell cell = cells[i / size[1], i % size[1]];
                cell.Text = texts[i];
                if (checkBoxes[i])
                    cell.CellType = new CheckBoxCellType();
            }
            for (int c = 0; c < headerTexts.Length; c++)
                headers[c].Text = headerTexts[c];
        }

        private void Resize(int rowCount, int columnCount)
        {
            rowCount = Math.Max(rowCount, 0);
            columnCount = Math.Max(columnCount, 0);
            Cell[,] next = new Cell[rowCount, columnCount];
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++)
                    next[r, c] = r < RowCount && c < ColumnCount ? cells[r, c] : new Cell();
            cells = next;
            headers = Resize(headers, columnCount);
            columns = Resize(columns, columnCount);
        }

        private static T[] Resize<T>(T[] items, int count) where T : new()
        {
            T[] next = new T[count];
            for (int i = 0; i < count; i++)
                next[i] = i < items.Length ? items[i] : new T();
            return next;
        }

        // Cells outside the sheet are detached: reading them gives an empty cell, setting them does nothing.
        private Cell GetCell(int row, int column)
        {
            return row >= 0 && row < RowCount && column >= 0 && column < ColumnCount ? cells[row, column] : new Cell();
        }

        private Cell GetHeaderCell(int row, int column)
        {
            return row == 0 && column >= 0 && column < headers.Length ? headers[column] : new Cell();
        }

        private Column GetColumn(int column)
        {
            return column >= 0 && column < columns.Length ? columns[column] : new Column();
        }
    }

    public class Cells
    {
        private readonly Func<int, int, Cell> getCell;

        internal Cells(Func<int, int, Cell> getCell)
        {
            this.getCell = getCell;
        }

        public Cell this[int row, int column]
        {
            get { return getCell(row, column); }
        }
    }

    public class ColumnHeader
    {
        internal ColumnHeader(Cells cells)
        {
            Cells = cells;
        }

        public Cells Cells { get; private set; }
    }

    public class Columns
    {
        private readonly Func<int, Column> getColumn;

        internal Columns(Func<int, Column> getColumn)
        {
            this.getColumn = getColumn;
        }

        public Column this[int column]
        {
            get { return getColumn(column); }
        }
    }

    public class Column
    {
        /// <summary>
        /// Nothing in this stub reads Locked, so cells in a locked column stay editable, unlike
        /// FarPoint Spread, where locked cells cannot be changed by the user.
        /// </summary>
        public bool Locked { get; set; }
    }

    public class Cell
    {
        // Text and Value share one store: setting Text sets Value to the text, and Text reads Value as a string.
        public string Text
        {
            get { return Convert.ToString(Value); }
            set { Value = value; }
        }

        public object Value { get; set; }
        public BaseCellType CellType { get; set; }

        internal bool IsTrue
        {
            get { return Text == "1" || string.Equals(Text, "true", StringComparison.OrdinalIgnoreCase); }
        }
    }

    public class BaseCellType
    {
    }

    // A cell the user ticks; it renders as a check box and its Value becomes true or false on postback.
    public class CheckBoxCellType : BaseCellType
    {
    }
}
