// Stands in for FarPoint Spread for ASP.NET (FarPoint.Web.Spread.FpSpread): a grid control that
// shows its first sheet as an HTML table, keeps its sheets in view state and reads check boxes back.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public enum ButtonType
    {
        PushButton
    }

    [ParseChildren(true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CommandBarInfo
    {
        public CommandBarInfo()
        {
            Visible = true;
        }

        /// <summary>
        /// These colours, the button type and Visible are only stored: this stub draws no command
        /// bar, unlike FarPoint Spread, which renders one with these settings.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ButtonFaceColor { get; set; }
        public Color ButtonHighlightColor { get; set; }
        public Color ButtonShadowColor { get; set; }
        public ButtonType ButtonType { get; set; }
        public bool Visible { get; set; }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class FpSpread : WebControl, IPostBackDataHandler
    {
        // Get-only, so the page parser fills the existing objects from the inner markup.
        private readonly CommandBarInfo commandBar = new CommandBarInfo();
        private readonly SheetViewCollection sheets = new SheetViewCollection();

        public FpSpread() : base(HtmlTextWriterTag.Table)
        {
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CommandBarInfo CommandBar
        {
            get { return commandBar; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SheetViewCollection Sheets
        {
            get { return sheets; }
        }

        [Browsable(false)]
        public object DataSource { get; set; }

        /// <summary>
        /// The body is empty, so no edit moves from the cells to the bound data source, unlike
        /// FarPoint Spread, where SaveChanges applies the changes made in the browser to the data.
        /// </summary>
        public void SaveChanges()
        {
        }

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            DataView view = DataSource as DataView;
            DataTable table = DataSource as DataTable;
            if (view == null && table != null)
                view = table.DefaultView;
            if (view == null || view.Table == null)
                return;
            if (Sheets.Count == 0)
                Sheets.Add(new SheetView());
            SheetView sheet = Sheets[0];
            DataColumnCollection columns = view.Table.Columns;
            sheet.RowCount = 0;
            sheet.ColumnCount = 0;
            sheet.ColumnCount = columns.Count;
            sheet.RowCount = view.Count;
            for (int c = 0; c < columns.Count; c++)
            {
                sheet.ColumnHeader.Cells[0, c].Text = columns[c].ColumnName;
                for (int r = 0; r < view.Count; r++)
                    sheet.Cells[r, c].Value = view[r][c];
            }
        }

        protected override object SaveViewState()
        {
            object[] sheets = new object[Sheets.Count];
            for (int i = 0; i < sheets.Length; i++)
                sheets[i] = Sheets[i].SaveState();
            return new object[] { base.SaveViewState(), sheets };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] state = (object[])savedState;
            base.LoadViewState(state[0]);
            object[] sheets = (object[])state[1];
            for (int i = 0; i < sheets.Length; i++)
            {
                if (Sheets.Count <= i)
                    Sheets.Add(new SheetView());
                Sheets[i].LoadState(sheets[i]);
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            if (Sheets.Count == 0)
                return false;
            SheetView sheet = Sheets[0];
            for (int r = 0; r < sheet.RowCount; r++)
            {
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    Cell cell = sheet.Cells[r, c];
                    if (cell.CellType is CheckBoxCellType)
                        cell.Value = postCollection[CheckBoxName(r, c)] != null;
                }
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Only the first sheet is drawn, as a plain table of text and check boxes with no
            // paging or cell editing, unlike FarPoint Spread, which draws its active sheet as an
            // editable, paged grid.
            if (Sheets.Count == 0 || !Sheets[0].Visible)
                return;
            base.Render(writer);
            writer.Write("<input type=\"hidden\" name=\"{0}\" value=\"1\" />", UniqueID);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            SheetView sheet = Sheets[0];
            writer.Write("<tr>");
            for (int c = 0; c < sheet.ColumnCount; c++)
            {
                writer.Write("<th>");
                writer.WriteEncodedText(sheet.ColumnHeader.Cells[0, c].Text);
                writer.Write("</th>");
            }
            writer.Write("</tr>");
            for (int r = 0; r < sheet.RowCount; r++)
            {
                writer.Write("<tr>");
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    Cell cell = sheet.Cells[r, c];
                    writer.Write("<td>");
                    if (cell.CellType is CheckBoxCellType)
                        writer.Write("<input type=\"checkbox\" name=\"{0}\"{1} />", CheckBoxName(r, c),
                            cell.IsTrue ? " checked=\"checked\"" : "");
                    else
                        writer.WriteEncodedText(cell.Text);
                    writer.Write("</td>");
                }
                writer.Write("</tr>");
            }
        }

        private string CheckBoxName(int row, int column)
        {
            return UniqueID + "$r" + row + "c" + column;
        }
    }
}
