/*
 * Loads the mark entries of one exam whose internal mark is below the subject's internal minimum,
 * lets the user fill a moderation mark per row, saves it, and takes it back. The exam is picked by
 * month, year, branch and semester; the degree, branch and semester lists cascade, so each is
 * bound from the one before it. Loading stores the exam code, the per-row roll and subject numbers
 * and the subject list in view state, parallel by index to the grid rows, and Apply, Save and
 * Delete read them back. Any change of selection forgets the loaded results. Handlers act only
 * when Page_Load found the sign-in session keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;
using DravanoDataAccess;

/// <summary>
/// Moderation for Internal: lifts internal marks that fall short of the subject's internal minimum
/// by a moderation mark, records each moderation so it can be taken back, and takes it back.
/// The compiled page class does not mark itself as needing the session, so this class does.
/// </summary>
public partial class Exam_moderation_forInternal : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Fields
    protected global::System.Web.UI.ScriptManager scrptmngr;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.Label lblMonthandYear;
    protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
    protected global::System.Web.UI.WebControls.DropDownList ddlYear;
    protected global::System.Web.UI.WebControls.Label lbldegree;
    protected global::System.Web.UI.WebControls.DropDownList ddldegree;
    protected global::System.Web.UI.WebControls.Label lblBranch;
    protected global::System.Web.UI.WebControls.DropDownList ddlbranch;
    protected global::System.Web.UI.WebControls.Label lblsem;
    protected global::System.Web.UI.WebControls.DropDownList ddlsem;
    protected global::System.Web.UI.WebControls.Label lblmod;
    protected global::System.Web.UI.WebControls.DropDownList ddlmodtype;
    protected global::System.Web.UI.WebControls.Button btnadd;
    protected global::System.Web.UI.WebControls.Label lblapply;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender1;
    protected global::System.Web.UI.WebControls.Button btnapply;
    protected global::System.Web.UI.WebControls.RadioButton RadioBranchwise;
    protected global::System.Web.UI.WebControls.RadioButton Radiosubjectwise;
    protected global::System.Web.UI.WebControls.Label lblerror;
    protected global::FarPoint.Web.Spread.FpSpread sprdremainmark;
    protected global::FarPoint.Web.Spread.FpSpread sprdsubjectlist;
    protected global::System.Web.UI.WebControls.Button btnsave;
    protected global::System.Web.UI.WebControls.Button Btndelete;

    /// <summary>
    /// Hands out a newly opened connection for each query; GetTable, GetScalar, Execute and the
    /// list binders all go through it.
    /// </summary>
    DataAccess DA = new DataAccess();
    /// <summary>
    /// A new page object is made for each request, so this starts false each time; Page_Load sets
    /// it only once the session check passes, and handlers that see false do nothing.
    /// </summary>
    bool signedIn = false;

    // sprdremainmark columns
    const int colRegNo = 0, colName = 1, colSubCode = 2, colInternal = 3, colRemaining = 4, colModeration = 5;
    // sprdsubjectlist columns
    const int colSelect = 0, colSubjectCode = 1, colSubjectName = 2;

    /// <summary>
    /// Index 0 is the first month, so bindmonth reads monthNames[i - 1] for the list value i.
    /// </summary>
    static readonly string[] monthNames = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
    #endregion

    #region Load
    /// <summary>
    /// Method for Page_Load
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblerror.Visible = false;
            // Convert.ToString turns a missing session key into an empty string, so a missing key
            // sends the user to the sign-in page just as an empty one does.
            if (string.IsNullOrEmpty(Convert.ToString(Session["InstituteId"])) || string.IsNullOrEmpty(Convert.ToString(Session["collegecode"])) || string.IsNullOrEmpty(Convert.ToString(Session["UserName"])) || string.IsNullOrEmpty(Convert.ToString(Session["Dutyallotid"])))
            {
                Response.Redirect("~/Default.aspx");
                return;
            }
            signedIn = true;
            if (!IsPostBack)
            {
                // Bound in cascade order: bindbranch reads the selected degree and bindsem reads
                // the selected branch, so changing the order would bind against an empty list.
                bindmonth();
                bindyear();
                binddegree();
                bindbranch();
                bindsem();
                ClearResults();
            }
            // With no master, or a master without the label, the page name is simply not shown.
            Label lblpagename = this.Master == null ? null : (Label)this.Master.FindControl("lblpagename");
            if (lblpagename != null)
            {
                lblpagename.Visible = true;
                if (Session["form_name"] != null)
                {
                    lblpagename.Text = Convert.ToString(Session["form_name"]);
                }
            }
            // Recomputed on every request, before any event handler runs; handlers that change the
            // results call it again through ClearResults.
            ShowGrids();
        }
        catch (Exception ex)
        {
        }
    }
    #endregion

    #region Method
    public void bindmonth()
    {
        ddlMonth.Items.Clear();
        for (int i = 1; i <= 12; i++)
        {
            // Example: i = 3 gives the item Mar with value 3, the value BindModeration parses as
            // exam_month.
            ddlMonth.Items.Add(new ListItem(monthNames[i - 1], Convert.ToString(i)));
        }
    }

    public void bindyear()
    {
        ddlYear.Items.Clear();
        SqlCommand cmdyear = new SqlCommand("select distinct e.exam_year from exam_details e join degree d on d.degree_code = e.degree_code where d.college_code = @college_code order by e.exam_year desc");
        // ToInt turns a non-numeric college code into 0, which gives no years and leaves the year
        // list empty.
        cmdyear.Parameters.Add("@college_code", SqlDbType.Int).Value = ToInt(Session["collegecode"]);
        DataTable dtyear = GetTable(cmdyear);
        foreach (DataRow dryear in dtyear.Rows)
        {
            string year = Convert.ToString(dryear["exam_year"]);
            ddlYear.Items.Add(new ListItem(year, year));
        }
    }

    public void binddegree()
    {
        // Any failure is swallowed, leaving the degree list empty, which bindbranch then treats as
        // having no selection.
        try
        {
            ddldegree.Items.Clear();
            using (SqlConnection con = DA.GetConnection())
            {
                SqlCommand cmddegree = new SqlCommand("bind_degree", con);
                cmddegree.CommandType = CommandType.StoredProcedure;
                cmddegree.Parameters.Add("@single_user", SqlDbType.VarChar).Value = Convert.ToString(Session["single_user"]);
                cmddegree.Parameters.Add("@group_code", SqlDbType.VarChar).Value = Convert.ToString(Session["group_code"]);
                cmddegree.Parameters.Add("@college_code", SqlDbType.VarChar).Value = Convert.ToString(Session["collegecode"]);
                cmddegree.Parameters.Add("@userCode", SqlDbType.VarChar).Value = Convert.ToString(Session["usercode"]);
                DataSet dsdegree = new DataSet();
                new SqlDataAdapter(cmddegree).Fill(dsdegree);
                ddldegree.DataSource = dsdegree;
                ddldegree.DataTextField = "course_name";
                ddldegree.DataValueField = "course_id";
                ddldegree.DataBind();
            }
        }
        catch (Exception ex)
        {
        }
    }

    public void bindbranch()
    {
        try
        {
            ddlbranch.Items.Clear();
            // With no degree there is nothing to filter by, so the branch list stays empty and
            // bindsem binds no semesters.
            if (ddldegree.SelectedItem == null)
            {
                return;
            }
            using (SqlConnection con = DA.GetConnection())
            {
                SqlCommand cmdbranch = new SqlCommand("bind_branch", con);
                cmdbranch.CommandType = CommandType.StoredProcedure;
                cmdbranch.Parameters.Add("@single_user", SqlDbType.VarChar).Value = Convert.ToString(Session["single_user"]);
                cmdbranch.Parameters.Add("@group_code", SqlDbType.VarChar).Value = Convert.ToString(Session["group_code"]);
                cmdbranch.Parameters.Add("@course_id", SqlDbType.NVarChar).Value = Convert.ToString(ddldegree.SelectedItem.Value).Trim();
                cmdbranch.Parameters.Add("@college_code", SqlDbType.VarChar).Value = Convert.ToString(Session["collegecode"]);
                cmdbranch.Parameters.Add("@userCode", SqlDbType.VarChar).Value = Convert.ToString(Session["usercode"]);
                DataSet dsbranch = new DataSet();
                new SqlDataAdapter(cmdbranch).Fill(dsbranch);
                ddlbranch.DataSource = dsbranch;
                ddlbranch.DataTextField = "dept_name";
                // degree_code becomes the item value; bindsem and BindModeration parse it as an
                // integer.
                ddlbranch.DataValueField = "degree_code";
                ddlbranch.DataBind();
            }
        }
        catch (Exception ex)
        {
        }
    }

    public void bindsem()
    {
        ddlsem.Items.Clear();
        int degreeCode;
        // A missing or non-numeric branch value leaves the semester list empty, and BindModeration
        // then reports no records.
        if (ddlbranch.SelectedItem == null || !int.TryParse(ddlbranch.SelectedItem.Value, out degreeCode))
        {
            return;
        }
        SqlCommand cmdsem = new SqlCommand("select ndurations from degree where degree_code = @degree_code");
        cmdsem.Parameters.Add("@degree_code", SqlDbType.Int).Value = degreeCode;
        // ndurations is taken as the number of semesters; a missing degree row gives null, which
        // ToInt turns into 0, so no items. Example: 8 gives items 1 to 8.
        int value = ToInt(GetScalar(cmdsem));
        for (int i = 1; i <= value; i++)
        {
            ddlsem.Items.Add(Convert.ToString(i));
            ddlsem.Items[ddlsem.Items.Count - 1].Value = Convert.ToString(i);
        }
    }

    // Forgets the loaded results: grids emptied; grids, Save and Delete hidden.
    public void ClearResults()
    {
        // Without exam_code, ShowGrids, Apply, Save and Delete all treat the page as having
        // nothing loaded.
        ViewState.Remove("exam_code");
        ViewState.Remove("roll_no");
        ViewState.Remove("subject_no");
        ViewState.Remove("subjects");
        sprdremainmark.Sheets[0].RowCount = 0;
        sprdsubjectlist.Sheets[0].RowCount = 0;
        ShowGrids();
    }

    /// <summary>
    /// With results loaded, the grid shown follows the checked radio button (Subject Wise: the
    /// subject list, else the students' grid), and Save and Delete are shown; else all are hidden.
    /// </summary>
    public void ShowGrids()
    {
        // Both the stored exam code and at least one student row are needed. Subject Wise shows
        // only the subject list, yet Apply still writes into the hidden students' grid.
        bool loaded = ViewState["exam_code"] != null && sprdremainmark.Sheets[0].RowCount > 0;
        sprdremainmark.Visible = loaded && !Radiosubjectwise.Checked;
        sprdsubjectlist.Visible = loaded && Radiosubjectwise.Checked;
        sprdremainmark.CommandBar.Visible = false;
        sprdsubjectlist.CommandBar.Visible = false;
        btnsave.Visible = loaded;
        Btndelete.Visible = loaded;
    }

    /// <summary>
    /// Loads the exam's mark entries whose internal mark is below the subject's internal minimum:
    /// Regular the subjects of the semester, Arrear those of earlier semesters.
    /// </summary>
    public void BindModeration()
    {
        // Cleared first, so every early return below leaves nothing loaded and hides Save and
        // Delete.
        ClearResults();
        int month, year, degreeCode, sem;
        // An empty list gives an empty SelectedValue, which fails to parse and ends the search.
        if (!int.TryParse(ddlMonth.SelectedValue, out month) || !int.TryParse(ddlYear.SelectedValue, out year) || !int.TryParse(ddlbranch.SelectedValue, out degreeCode) || !int.TryParse(ddlsem.SelectedValue, out sem))
        {
            ShowMessage("No Records Found");
            return;
        }
        // ExecuteScalar returns the first row, so with several matching exams the lowest exam code
        // is used; with none it returns null.
        SqlCommand cmdexam = new SqlCommand("select exam_code from exam_details where exam_month = @exam_month and exam_year = @exam_year and degree_code = @degree_code and current_semester = @semester order by exam_code");
        cmdexam.Parameters.Add("@exam_month", SqlDbType.Int).Value = month;
        cmdexam.Parameters.Add("@exam_year", SqlDbType.Int).Value = year;
        cmdexam.Parameters.Add("@degree_code", SqlDbType.Int).Value = degreeCode;
        cmdexam.Parameters.Add("@semester", SqlDbType.Int).Value = sem;
        object examCode = GetScalar(cmdexam);
        if (examCode == null || examCode == DBNull.Value)
        {
            ShowMessage("No Records Found");
            return;
        }
        // Arrear takes the subjects of earlier semesters, and any other type takes the semester's
        // own subjects. Only one of two fixed fragments enters the SQL text; the semester itself
        // stays a parameter.
        string semFilter = ddlmodtype.SelectedValue == "Arrear" ? "s.semester < @semester" : "s.semester = @semester";
        // The inner joins drop entries that lack a subject or registration row, and the comparison
        // skips entries whose internal mark or minimum is NULL. The rows come ordered by register
        // number, then subject code, and that order becomes the grid's row order.
        SqlCommand cmdmark = new SqlCommand("select m.roll_no, r.reg_no, r.stud_name, m.subject_no, s.subject_code, s.subject_name, m.internal_mark, s.min_int_marks"
            + " from mark_entry m join subject s on s.subject_no = m.subject_no join registration r on r.roll_no = m.roll_no"
            + " where m.exam_code = @exam_code and " + semFilter + " and m.internal_mark < s.min_int_marks"
            + " order by r.reg_no, s.subject_code");
        cmdmark.Parameters.Add("@exam_code", SqlDbType.Int).Value = ToInt(examCode);
        cmdmark.Parameters.Add("@semester", SqlDbType.Int).Value = sem;
        DataTable dtmark = GetTable(cmdmark);
        if (dtmark.Rows.Count == 0)
        {
            ShowMessage("No Records Found");
            return;
        }

        SheetView sheet = sprdremainmark.Sheets[0];
        sheet.ColumnCount = 6;
        string[] headers = { "Reg No", "Name", "Subject Code", "Internal Mark", "Remaining Mark", "Moderation" };
        for (int c = 0; c < headers.Length; c++)
        {
            sheet.ColumnHeader.Cells[0, c].Text = headers[c];
            // Only the Moderation column stays editable, so Save reads either what the user typed
            // or what Apply filled in.
            sheet.Columns[c].Locked = c != colModeration;
        }
        sheet.RowCount = dtmark.Rows.Count;
        // These arrays run parallel to the grid rows by index. Once in view state, they are how
        // Apply and Save find the mark entry behind row i, so the grid's rows must not be
        // reordered or inserted.
        string[] rollNos = new string[dtmark.Rows.Count];
        string[] subjectNos = new string[dtmark.Rows.Count];
        List<string> subjects = new List<string>();
        List<DataRow> subjectRows = new List<DataRow>();
        for (int i = 0; i < dtmark.Rows.Count; i++)
        {
            DataRow dr = dtmark.Rows[i];
            decimal internalMark = ToDecimal(dr["internal_mark"]);
            decimal minimum = ToDecimal(dr["min_int_marks"]);
            rollNos[i] = Convert.ToString(dr["roll_no"]);
            subjectNos[i] = Convert.ToString(dr["subject_no"]);
            string regNo = Convert.ToString(dr["reg_no"]);
            // A blank register number falls back to the roll number.
            sheet.Cells[i, colRegNo].Text = regNo.Trim() == "" ? rollNos[i] : regNo;
            sheet.Cells[i, colName].Text = Convert.ToString(dr["stud_name"]);
            sheet.Cells[i, colSubCode].Text = Convert.ToString(dr["subject_code"]);
            sheet.Cells[i, colInternal].Text = FormatMark(internalMark);
            // The remaining mark is the shortfall to the minimum. Example: a minimum of 20 and an
            // internal mark of 17.5 give 2.5.
            sheet.Cells[i, colRemaining].Text = FormatMark(minimum - internalMark);
            sheet.Cells[i, colModeration].Text = "";
            // Keeps the first row of each subject, so each subject appears once in the subject
            // list.
            if (!subjects.Contains(subjectNos[i]))
            {
                subjects.Add(subjectNos[i]);
                subjectRows.Add(dr);
            }
        }
        // An ordinal sort by subject code. subjectList follows this order, so Apply maps
        // subject-list row i to subjectList[i].
        subjectRows.Sort((a, b) => string.CompareOrdinal(Convert.ToString(a["subject_code"]), Convert.ToString(b["subject_code"])));

        SheetView subsheet = sprdsubjectlist.Sheets[0];
        subsheet.ColumnCount = 3;
        subsheet.ColumnHeader.Cells[0, colSelect].Text = "Select";
        subsheet.ColumnHeader.Cells[0, colSubjectCode].Text = "Subject Code";
        subsheet.ColumnHeader.Cells[0, colSubjectName].Text = "Subject Name";
        subsheet.Columns[colSubjectCode].Locked = true;
        subsheet.Columns[colSubjectName].Locked = true;
        subsheet.RowCount = subjectRows.Count;
        string[] subjectList = new string[subjectRows.Count];
        for (int i = 0; i < subjectRows.Count; i++)
        {
            subjectList[i] = Convert.ToString(subjectRows[i]["subject_no"]);
            // Each row gets an unticked check box, which IsTicked reads in Apply.
            subsheet.Cells[i, colSelect].CellType = new CheckBoxCellType();
            subsheet.Cells[i, colSelect].Value = false;
            subsheet.Cells[i, colSubjectCode].Text = Convert.ToString(subjectRows[i]["subject_code"]);
            subsheet.Cells[i, colSubjectName].Text = Convert.ToString(subjectRows[i]["subject_name"]);
        }

        // Stored as an int, which Save and Delete unbox with a cast.
        ViewState["exam_code"] = ToInt(examCode);
        ViewState["roll_no"] = rollNos;
        ViewState["subject_no"] = subjectNos;
        ViewState["subjects"] = subjectList;
        sheet.Visible = true;
        subsheet.Visible = true;
        sprdremainmark.SaveChanges();
        sprdsubjectlist.SaveChanges();
        ShowGrids();
    }

    public void ShowMessage(string message)
    {
        lblerror.Text = message;
        lblerror.Visible = true;
    }

    /// <summary>
    /// Each helper opens its own connection through DA, attaches it to the command and disposes it
    /// when done, so a command can be built first and run later.
    /// </summary>
    private DataTable GetTable(SqlCommand cmd)
    {
        DataTable dt = new DataTable();
        using (SqlConnection con = DA.GetConnection())
        {
            cmd.Connection = con;
            new SqlDataAdapter(cmd).Fill(dt);
        }
        return dt;
    }

    /// <summary>
    /// Returns the first column of the first row, or null when the query yields no row.
    /// </summary>
    private object GetScalar(SqlCommand cmd)
    {
        using (SqlConnection con = DA.GetConnection())
        {
            cmd.Connection = con;
            return cmd.ExecuteScalar();
        }
    }

    private void Execute(SqlCommand cmd)
    {
        using (SqlConnection con = DA.GetConnection())
        {
            cmd.Connection = con;
            cmd.ExecuteNonQuery();
        }
    }

    // A command on the key of one mark entry (exam, student, subject).
    private static SqlCommand KeyCommand(string sql, int examCode, string rollNo, int subjectNo)
    {
        // roll_no goes as text of up to 30 characters, and the exam and subject numbers as
        // integers. These three parameters key the select, insert, update and delete on moderation
        // and mark_entry.
        SqlCommand cmd = new SqlCommand(sql);
        cmd.Parameters.Add("@exam_code", SqlDbType.Int).Value = examCode;
        cmd.Parameters.Add("@roll_no", SqlDbType.NVarChar, 30).Value = rollNo;
        cmd.Parameters.Add("@subject_no", SqlDbType.Int).Value = subjectNo;
        return cmd;
    }

    private static void AddMark(SqlCommand cmd, decimal mark)
    {
        // The mark goes as a decimal with scale 2 and is rounded first. Example: 2.456 becomes
        // 2.46. Precision 6 allows values up to 9999.99.
        SqlParameter parameter = cmd.Parameters.Add("@mod_mark", SqlDbType.Decimal);
        parameter.Precision = 6;
        parameter.Scale = 2;
        parameter.Value = Math.Round(mark, 2);
    }

    private static int ToInt(object value)
    {
        int result;
        // Any value that fails to parse gives 0. Null and DBNull become empty strings, and "12.5"
        // fails because the Integer style allows no decimal point.
        int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
        return result;
    }

    private static decimal ToDecimal(object value)
    {
        decimal result;
        // The Number style accepts a decimal point, thousands separators and a sign; anything that
        // fails to parse gives 0.
        decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result);
        return result;
    }

    private static string FormatMark(decimal mark)
    {
        // Up to two decimals, with trailing zeros dropped: 2.50 gives 2.5 and 3.00 gives 3.
        return mark.ToString("0.##", CultureInfo.InvariantCulture);
    }

    private static bool IsTicked(object value)
    {
        // The cell value is taken either as a bool or as text. "true" in any case or "1" counts as
        // ticked; anything else, null included, does not.
        if (value is bool)
        {
            return (bool)value;
        }
        string text = Convert.ToString(value).Trim();
        return string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) || text == "1";
    }
    #endregion

    #region Event
    protected void ddlMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Any change of selection forgets the loaded exam, so Save and Delete cannot act on
            // the results of an earlier selection.
            if (signedIn) ClearResults();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (signedIn) ClearResults();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddldegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (!signedIn) return;
            // The branches are bound first, then the semesters, since bindsem reads the newly
            // bound branch.
            bindbranch();
            bindsem();
            ClearResults();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (!signedIn) return;
            bindsem();
            ClearResults();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlsem_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (signedIn) ClearResults();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlmodtype_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (signedIn) ClearResults();
        }
        catch (Exception ex)
        {
        }
    }

    protected void btnadd_Click(object sender, EventArgs e)
    {
        try
        {
            lblerror.Visible = false;
            if (!signedIn) return;
            BindModeration();
        }
        catch (Exception ex)
        {
            // A failed search leaves nothing loaded rather than a half-filled grid.
            ClearResults();
            ShowMessage("No Records Found");
        }
    }

    protected void btnapply_Click(object sender, EventArgs e)
    {
        try
        {
            lblerror.Visible = false;
            if (!signedIn) return;
            int mark;
            // NumberStyles.None accepts digits only: "5" parses, while "", "-5", "+5" and "2.5"
            // are rejected.
            if (!int.TryParse(Convert.ToString(TextBox1.Text).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out mark))
            {
                ShowMessage("Enter the moderation mark in numbers");
                return;
            }
            if (!RadioBranchwise.Checked && !Radiosubjectwise.Checked)
            {
                ShowMessage("Select Branch Wise or Subject Wise");
                return;
            }
            string[] subjectNos = ViewState["subject_no"] as string[];
            SheetView sheet = sprdremainmark.Sheets[0];
            if (ViewState["exam_code"] == null || subjectNos == null || sheet.RowCount == 0)
            {
                ShowMessage("No Records Found");
                return;
            }
            sprdremainmark.SaveChanges();
            sprdsubjectlist.SaveChanges();
            List<string> ticked = new List<string>();
            string[] subjects = ViewState["subjects"] as string[];
            // Subject Wise collects the subject numbers of the ticked rows through the stored
            // subject list, by row index. Branch Wise leaves the list empty, because every row is
            // in scope then.
            if (Radiosubjectwise.Checked && subjects != null)
            {
                SheetView subsheet = sprdsubjectlist.Sheets[0];
                for (int i = 0; i < subsheet.RowCount && i < subjects.Length; i++)
                {
                    if (IsTicked(subsheet.Cells[i, colSelect].Value))
                    {
                        ticked.Add(subjects[i]);
                    }
                }
            }
            for (int i = 0; i < sheet.RowCount && i < subjectNos.Length; i++)
            {
                // In Subject Wise mode with nothing ticked, no row is in scope, so every
                // Moderation cell is blanked.
                bool inScope = RadioBranchwise.Checked || ticked.Contains(subjectNos[i]);
                decimal remaining = ToDecimal(sheet.Cells[i, colRemaining].Text);
                // An in-scope row whose shortfall fits within the entered mark gets exactly its
                // shortfall; every other row is blanked, which also wipes earlier values. Example:
                // a mark of 3 gives 2.5 for a shortfall of 2.5 and a blank for a shortfall of 4.
                sheet.Cells[i, colModeration].Text = inScope && remaining <= mark ? FormatMark(remaining) : "";
            }
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    protected void btnsave_Click(object sender, EventArgs e)
    {
        try
        {
            lblerror.Visible = false;
            if (!signedIn) return;
            string[] rollNos = ViewState["roll_no"] as string[];
            string[] subjectNos = ViewState["subject_no"] as string[];
            if (ViewState["exam_code"] == null || rollNos == null || subjectNos == null)
            {
                ShowMessage("No Records Found");
                return;
            }
            // BindModeration stores this as an int, so the unboxing cast holds.
            int examCode = (int)ViewState["exam_code"];
            sprdremainmark.SaveChanges();
            SheetView sheet = sprdremainmark.Sheets[0];
            int saved = 0;
            for (int i = 0; i < sheet.RowCount && i < rollNos.Length; i++)
            {
                decimal modMark;
                // Blank, unparsable, zero and negative entries are skipped, so only rows with a
                // positive moderation are saved.
                if (!decimal.TryParse(Convert.ToString(sheet.Cells[i, colModeration].Text).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out modMark) || modMark <= 0)
                {
                    continue;
                }
                int subjectNo = ToInt(subjectNos[i]);
                // A moderation already saved for this mark entry is not added again.
                if (ToInt(GetScalar(KeyCommand("select count(*) from moderation where exam_code = @exam_code and roll_no = @roll_no and subject_no = @subject_no", examCode, rollNos[i], subjectNo))) > 0)
                {
                    continue;
                }
                // The moderation row is recorded before the marks are raised; Delete reads these
                // rows to know what to subtract.
                SqlCommand cmdinsert = KeyCommand("insert into moderation (exam_code, roll_no, subject_no, mod_mark) values (@exam_code, @roll_no, @subject_no, @mod_mark)", examCode, rollNos[i], subjectNo);
                AddMark(cmdinsert, modMark);
                Execute(cmdinsert);
                // The moderation is added to both the internal mark and the total. Example: an
                // internal mark of 17.5, a total of 60 and a moderation of 2.5 become 20 and 62.5.
                SqlCommand cmdupdate = KeyCommand("update mark_entry set internal_mark = internal_mark + @mod_mark, total = total + @mod_mark where exam_code = @exam_code and roll_no = @roll_no and subject_no = @subject_no", examCode, rollNos[i], subjectNo);
                AddMark(cmdupdate, modMark);
                Execute(cmdupdate);
                saved++;
            }
            // The grids are not reloaded, so they still show the marks from before saving.
            ShowMessage(saved + " moderation mark(s) saved");
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    protected void btndelete_Click(object sender, EventArgs e)
    {
        try
        {
            lblerror.Visible = false;
            if (!signedIn) return;
            if (ViewState["exam_code"] == null)
            {
                ShowMessage("No Records Found");
                return;
            }
            int examCode = (int)ViewState["exam_code"];
            // Takes back every moderation recorded for the loaded exam, whatever semester or
            // moderation type is on screen, not only the rows in the grid.
            SqlCommand cmdmod = new SqlCommand("select roll_no, subject_no, mod_mark from moderation where exam_code = @exam_code");
            cmdmod.Parameters.Add("@exam_code", SqlDbType.Int).Value = examCode;
            DataTable dtmod = GetTable(cmdmod);
            int deleted = 0;
            foreach (DataRow dr in dtmod.Rows)
            {
                string rollNo = Convert.ToString(dr["roll_no"]);
                int subjectNo = ToInt(dr["subject_no"]);
                // The mark is subtracted before the record is deleted, so if the update throws,
                // the record stays and can be taken back later. Example: an internal mark of 20
                // with a moderation of 2.5 returns to 17.5.
                SqlCommand cmdupdate = KeyCommand("update mark_entry set internal_mark = internal_mark - @mod_mark, total = total - @mod_mark where exam_code = @exam_code and roll_no = @roll_no and subject_no = @subject_no", examCode, rollNo, subjectNo);
                AddMark(cmdupdate, ToDecimal(dr["mod_mark"]));
                Execute(cmdupdate);
                Execute(KeyCommand("delete from moderation where exam_code = @exam_code and roll_no = @roll_no and subject_no = @subject_no", examCode, rollNo, subjectNo));
                deleted++;
            }
            ShowMessage(deleted + " moderation mark(s) deleted");
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }
    #endregion
}
