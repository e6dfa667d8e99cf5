/*
 * Lists the students of a chosen batch, degree, branch and semester in a FarPoint spread, with the
 * columns the user has switched on. Page_Load sends the user to Default.aspx when session keys are
 * missing. On first load it fills the dropdowns in cascade: batch, degree, branch, then the
 * semester lists. On every request it reloads the column_degree header map. The Go button and a
 * to-semester change run BindContent, which walks back through batch years, collects class keys
 * and fetches each class's student rows through DataAccess. The shared Hashtable hat carries query
 * parameters, the header map and column flags between methods, and chkAch must refill it before
 * the flags are read.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using FarPoint.Web.Spread;
using DravanoDataAccess;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;

public partial class Studentwise_Arrear_List : System.Web.UI.Page
{
    #region Fields
    string qryap = "";
    int stng = 0;
    SqlDataReader rs3;
    /// <summary>
    /// Shared by most methods. Page_Load fills it with column_index to column_value pairs, chkAch
    /// adds "single_user" and the column flags, and it is passed as the parameter table of every
    /// dacc.select_method call in this class.
    /// </summary>
    Hashtable hat = new Hashtable();
    DAccess2 dacc = new DAccess2();
    DataAccess DA = new DataAccess();

    Dictionary<string, int> ht1 = new Dictionary<string, int>();
    Dictionary<string, int> htcol1 = new Dictionary<string, int>();
    Dictionary<string, string> htcol = new Dictionary<string, string>();
    Dictionary<string, string> ht = new Dictionary<string, string>();
    /// <summary>
    /// Target of the datainseat copies in BindContent. Each call writes from row 0 again, so every
    /// class's values go into the same rows of the same table.
    /// </summary>
    DataSet ds = new DataSet();
    SqlDataAdapter da1 = new SqlDataAdapter();

    Dictionary<int, string> htsegreg = new Dictionary<int, string>();
    Dictionary<string, string> htinstructor = new Dictionary<string, string>();
    Dictionary<string, string> htattmark = new Dictionary<string, string>();
    Dictionary<string, string> htattpresent = new Dictionary<string, string>();
    Dictionary<string, double> htRec = new Dictionary<string, double>();
    Dictionary<string, int> PrintMarks = new Dictionary<string, int>();
    Dictionary<string, int> htPo_Header = new Dictionary<string, int>();
    Dictionary<string, int> marksRec = new Dictionary<string, int>();

    DataTable dsprint = new DataTable();
    DataTable dsloadedprint = new DataTable();

    Boolean attelibility;
    string g_childNodes = "";
    ReuasableMethods rs = new ReuasableMethods();

    string columnPo = ""; string strCO_POs = ""; string colCO = ""; string colPO = ""; int PollsoSno = 0; string Poll; string Polldo_SNO;
    int max_count = 0; double perc_val = 0; string passmark = ""; int coef; int max_mark; Double per_weightage;
    int hsno = 0; int irow; string cell_status; double cellstatusvalue;
    string collegecode = "";
    /// <summary>
    /// Connection for the bind_degree and bind_branch adapters; SqlDataAdapter.Fill opens a closed
    /// connection itself and closes it again afterwards.
    /// </summary>
    SqlConnection con = new SqlConnection(new DataAccess().GetConnectionString());
    #endregion

    #region Load
    /// <summary>
    /// Method for Page_Load
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblnorec.Visible = false;
            if (!IsPostBack)
            {
                // Convert.ToString turns a missing session value into an empty string, so a
                // missing key and an empty one both redirect. Response.Redirect with one argument
                // ends the request, so the dropdown binding is skipped.
                if (string.IsNullOrEmpty(Convert.ToString(Session["InstituteId"])) || string.IsNullOrEmpty(Convert.ToString(Session["collegecode"])) || string.IsNullOrEmpty(Convert.ToString(Session["UserName"])) || string.IsNullOrEmpty(Convert.ToString(Session["Dutyallotid"])))
                {
                    Response.Redirect("Default.aspx");
                }
                else
                {
                    Panel1.Visible = false;
                    btnprintmaster.Visible = false;
                    // The order is required: bindbranch reads ddldegree's selection, and bindsem
                    // and tosem read ddlbranch's. bindsem has no catch, so an empty branch list
                    // throws into this method's catch, and the column header loading below is then
                    // skipped too.
                    bindbatch();
                    binddegree();
                    bindbranch();
                    bindsem();
                    ddltosem.Items.Clear();
                    tosem();
                }
            }
            // Runs on every request, postbacks included, so the master page's title label keeps
            // showing Session["form_name"].
            Label lblpagename = ((Label)this.Master.FindControl("lblpagename"));
            if (lblpagename != null)
            {
                lblpagename.Visible = true;
            }
            // Convert.ToString never returns null here, since a null session value becomes an
            // empty string, so only the form_name check decides.
            if (Convert.ToString(Session["UserCode"]) != null)
            {
                if (Session["form_name"] != null)
                {
                    lblpagename.Text = Session["form_name"].ToString();
                }
            }

            int isonumber;
            string colordrs = "";
            // collegecode is passed by ref here, before it is placed inside the column_degree IN
            // list below and handed to the arrear query in BindContent.
            GeneralParam.InitializeVariableDatas(ref collegecode, false);
            // A missing usercode throws a NullReferenceException, which lands in the catch and
            // leaves the header map unloaded.
            string grouporusercode = Session["usercode"].ToString();
            SqlDataReader schoolsettingddr;
            SqlCommand schoolsettingcmdd;

            DAccess2 da_schset = new DAccess2();
            DataTable schdt = new DataTable();
            DataRow schdr;
            // The text "0" selects every column_degree row of the college; any other value,
            // including an empty one when no setting row exists, keeps only rows with shortname
            // 'Y'.
            string colindex = DA.GetFunction("select valuE from Master_settings where settings='column order' and usercode in(" + grouporusercode + ")");
            int.TryParse(colindex, out isonumber);

            if (colindex == "0")
            {
                colordrs = "select column_index,column_value from column_degree where college_code in (" + collegecode + ")";
            }
            else
            {
                colordrs = "select column_index,column_value from column_degree where college_code in (" + collegecode + ")" + " and shortname='Y'";
            }
            // The same query runs twice, first through an adapter into this table and then through
            // a reader. Each pass clears hat before loading it, so the reader pass decides the
            // final contents. A duplicate column_index makes Hashtable.Add throw and ends the
            // method in the catch.
            DataTable dtsetting = new DataTable();
            dtsetting.Columns.Add("column_index", typeof(int));
            dtsetting.Columns.Add("column_value", typeof(string));

            da1 = new SqlDataAdapter(colordrs, DA.GetConnectionString());
            da1.Fill(dtsetting);
            if (dtsetting.Rows.Count > 0)
            {
                hat.Clear();
                for (int column_degreei = 0; column_degreei < dtsetting.Rows.Count; column_degreei++)
                {
                    string column_index = Convert.ToString(dtsetting.Rows[column_degreei]["column_index"]);
                    string column_value = Convert.ToString(dtsetting.Rows[column_degreei]["column_value"]);
                    hat.Add(column_index, column_value);
                }
                Session["column_header"] = hat;
            }
         // CommandBehavior.CloseConnection ties the connection to the reader, so the Close call
         // below also closes the connection.
         schoolsettingcmdd = new SqlCommand(colordrs, DA.GetConnection());
            schoolsettingddr = schoolsettingcmdd.ExecuteReader(CommandBehavior.CloseConnection);
            if (schoolsettingddr.HasRows == true)
            {
                hat.Clear();

                while (schoolsettingddr.Read())
                {
                    string columnindex = schoolsettingddr["column_index"].ToString();
                    string columnvalue = schoolsettingddr["column_value"].ToString();

                    hat.Add(columnindex, columnvalue);
                }

                Session["column_header"] = hat;

            }
            schoolsettingddr.Close();
            // On first load the spread and its command bar stay hidden until the Go button
            // produces rows.
            if (!IsPostBack)
            {
                FpSpread1.Visible = false;
                FpSpread1.CommandBar.Visible = false;
                btnprintmaster.Visible = false;
                Panel1.Visible = false;
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion

    #region Method
    public void bindbatch()
    {
        try
        {
            ddlbatch.Items.Clear();
            ds.Dispose();
            ds.Reset();
            // Batches come only from the attendance rights of the signed-in user in the current
            // college, newest first. When there are none, the list stays empty and BindContent
            // later fails on its SelectedItem.
            string qry = "select distinct batch_year from tbl_attendance_rights where College_Code='" + Convert.ToString(Session["collegecode"]) + "' and user_code ='" + Session["usercode"] + "' order by batch_year desc";
            SqlDataReader dr;
            dr = DA.select_method_wo_parameter(qry, "text");
            if (dr.HasRows == true)
            {
                ddlbatch.DataSource = dr;
                ddlbatch.DataTextField = "batch_year";
                ddlbatch.DataValueField = "batch_year";
                ddlbatch.DataBind();
            }
            dr.Close();
        }
        catch (Exception ex)
        {
        }
    }

    public void binddegree()
    {
        try
        {
            ddldegree.Items.Clear();

            string usercode = Session["usercode"].ToString();

            string college_code = Session["collegecode"].ToString();

            // None of the four bind_degree parameters depends on the batch, so rebinding after a
            // batch change gives the same list for the same session and resets the selection to
            // the first degree. Any error leaves the list empty.
            SqlCommand cmddegree = new SqlCommand("bind_degree", con);

            cmddegree.CommandType = CommandType.StoredProcedure;

            cmddegree.Parameters.Add("@single_user", SqlDbType.VarChar).Value = getSingleUser();

            cmddegree.Parameters.Add("@group_code", SqlDbType.VarChar).Value = GetUserapplNo();

            cmddegree.Parameters.Add("@college_code", SqlDbType.VarChar).Value = college_code;

            cmddegree.Parameters.Add("@userCode", SqlDbType.VarChar).Value = usercode;

            SqlDataAdapter dacdegree = new SqlDataAdapter(cmddegree);

            DataSet dsdegree = new DataSet();

            dacdegree.Fill(dsdegree);

            ddldegree.DataSource = dsdegree;

            ddldegree.DataTextField = "course_name";

            ddldegree.DataValueField = "course_id";

            ddldegree.DataBind();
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

            // An empty degree list makes SelectedItem null. The exception is caught below and the
            // branch list stays cleared.
            string degree_code = Convert.ToString(ddldegree.SelectedItem.Value).Trim();
            string college_code = Session["collegecode"].ToString();

            string usercode = Session["usercode"].ToString();


            SqlCommand cmdbranch = new SqlCommand("bind_branch", con);

            cmdbranch.CommandType = CommandType.StoredProcedure;

            cmdbranch.Parameters.Add("@single_user", SqlDbType.VarChar).Value = getSingleUser();

            cmdbranch.Parameters.Add("@group_code", SqlDbType.VarChar).Value = GetUserapplNo();

            cmdbranch.Parameters.Add("@course_id", SqlDbType.NVarChar).Value = degree_code;

            cmdbranch.Parameters.Add("@college_code", SqlDbType.VarChar).Value = college_code;

            cmdbranch.Parameters.Add("@userCode", SqlDbType.VarChar).Value = usercode;

            SqlDataAdapter dacbranch = new SqlDataAdapter(cmdbranch);

            DataSet dsbranch = new DataSet();

            dacbranch.Fill(dsbranch);

            ddlbranch.DataSource = dsbranch;

            ddlbranch.DataTextField = "dept_name";

            ddlbranch.DataValueField = "degree_code";

            ddlbranch.DataBind();
        }
        catch (Exception ex)
        {
        }
    }

    public void bindsem()
    {
        ddlfrmsem.Items.Clear();
        Hashtable hatduration = new Hashtable();
        int value = 0;

        // The query returns a column named "ndurations" in lowercase; GetCorrespondingKey ignores
        // case, so "NDurations" still finds it. When there is no row or the value is not numeric,
        // value stays 0 and the list stays empty. Example: ndurations 8 gives items "1" to "8".
        hatduration = GetFunctionLV(" select Duration,ndurations from degree where Degree_Code='" + EscapeSqlText(ddlbranch.SelectedItem.Value) + "'");
        int.TryParse(Convert.ToString(GetCorrespondingKey("NDurations", hatduration)), out value);
        for (int i = 1; i <= value; i++)
        {
            ddlfrmsem.Items.Add(Convert.ToString(i));
            ddlfrmsem.Items[ddlfrmsem.Items.Count - 1].Value = Convert.ToString(i);
        }
    }

    public void tosem()
    {

        ddltosem.Items.Clear();
        Hashtable hatduration = new Hashtable();
        int duration;

        hatduration = GetFunctionLV(" select Duration,ndurations from degree where Degree_Code='" + EscapeSqlText(ddlbranch.SelectedItem.Value) + "'");
        // The to-semester count is Duration times two. Example: Duration 4 gives "1" to "8",
        // whatever the from-semester is.
        int.TryParse(Convert.ToString(GetCorrespondingKey("Duration", hatduration)), out duration);

        for (int i = 1; i <= duration * 2; i++)
        {
            ddltosem.Items.Add(Convert.ToString(i));
            ddltosem.Items[ddltosem.Items.Count - 1].Value = Convert.ToString(i);
        }
    }

    /// <summary>
    /// The signed-in user's own-rights flag, the @single_user of bind_degree and bind_branch.
    /// </summary>
    public string getSingleUser()
    {
        return Convert.ToString(Session["single_user"]);
    }

    /// <summary>
    /// The signed-in user's group, the @group_code of bind_degree and bind_branch.
    /// </summary>
    public string GetUserapplNo()
    {
        return Convert.ToString(Session["group_code"]);
    }

    /// <summary>
    /// The first row of a query as column name to value.
    /// </summary>
    public Hashtable GetFunctionLV(string sql)
    {
        // Only the first row is kept. An empty result gives an empty table here, so
        // GetCorrespondingKey returns null and the callers' TryParse yields 0.
        Hashtable hatvalue = new Hashtable();
        DataSet dsvalue = dacc.select_method(sql, hat, "Text");
        if (dsvalue.Tables.Count > 0 && dsvalue.Tables[0].Rows.Count > 0)
        {
            foreach (DataColumn column in dsvalue.Tables[0].Columns)
            {
                hatvalue[column.ColumnName] = dsvalue.Tables[0].Rows[0][column];
            }
        }
        return hatvalue;
    }

    /// <summary>
    /// The value of a key, its name matched without regard to case.
    /// </summary>
    public object GetCorrespondingKey(string key, Hashtable hatvalue)
    {
        // A linear scan over the whole table. If two keys differ only in case, the first one in
        // Hashtable enumeration order wins.
        foreach (DictionaryEntry entry in hatvalue)
        {
            if (string.Equals(Convert.ToString(entry.Key), key, StringComparison.OrdinalIgnoreCase))
            {
                return entry.Value;
            }
        }
        return null;
    }

    public bool checkArrlist(ArrayList list, string value)
    {
        // ArrayList.Contains compares with Equals, so the match is an exact, case-sensitive string
        // match; BindContent uses it to keep each class key once.
        return list.Contains(value);
    }

    /// <summary>
    /// Puts the user's flag and column choices into hat: "1" for a column the user's Master_settings show, else "0".
    /// </summary>
    public void chkAch()
    {
        hat["single_user"] = Convert.ToString(Session["single_user"]);
        Hashtable settings = new Hashtable();
        // Reads every Master_settings row of the user. When a setting name appears twice, the
        // later row overwrites the earlier one in the settings table.
        SqlCommand cmdsettings = new SqlCommand("select settings,value from Master_settings where usercode=@usercode", DA.GetConnection());
        cmdsettings.Parameters.AddWithValue("@usercode", Convert.ToString(Session["usercode"]));
        using (SqlDataReader drsettings = cmdsettings.ExecuteReader(CommandBehavior.CloseConnection))
        {
            while (drsettings.Read())
            {
                settings[Convert.ToString(drsettings["settings"])] = Convert.ToString(drsettings["value"]);
            }
        }
        // A key with no setting row, or with any value other than exactly "1", gets "0".
        // BindContent reads these keys after each call.
        string[] columns = { "roll_no_column", "reg_no", "stud_type", "stud_name", "batch_year", "admission_no", "app_no", "exam_code", "stud_code", "reason", "degree", "pageindex" };
        foreach (string column in columns)
        {
            hat[column] = Convert.ToString(settings[column]) == "1" ? "1" : "0";
        }
    }

    /// <summary>
    /// Copies a column of dsfrom's table into dsto's table, under the header, at the position.
    /// </summary>
    public void datainseat(DataSet dsto, DataSet dsfrom, int table, string header, string column, int position)
    {
        // Copies nothing and adds no header when the source column is missing. A missing source
        // table index makes dsfrom.Tables throw.
        DataTable from = dsfrom.Tables[table];
        if (!from.Columns.Contains(column))
        {
            return;
        }
        // Adds empty tables until the index exists, so table 2 of an empty DataSet creates tables
        // 0, 1 and 2.
        while (dsto.Tables.Count <= table)
        {
            dsto.Tables.Add();
        }
        DataTable to = dsto.Tables[table];
        if (!to.Columns.Contains(header))
        {
            // The position is clamped to the column count. Example: with 2 columns, position 5
            // gives ordinal 2, the last place. A header that already exists keeps its place and
            // its cells are overwritten.
            to.Columns.Add(header).SetOrdinal(Math.Min(position, to.Columns.Count));
        }
        // Rows are matched by index: source row 3 goes to target row 3, with rows added as needed.
        // Target rows past the source's count keep their old values.
        for (int row = 0; row < from.Rows.Count; row++)
        {
            if (to.Rows.Count <= row)
            {
                to.Rows.Add(to.NewRow());
            }
            to.Rows[row][header] = from.Rows[row][column];
        }
    }

    private static string EscapeSqlText(string value)
    {
        // Doubles each single quote so the text can sit inside a '...' SQL literal; for example
        // A'B becomes A''B.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Builds the listing for the selected batch, degree, branch and from-semester. It has no
    /// catch, so any exception reaches the caller.
    /// </summary>
    public void BindContent()
    {
        Panel1.Visible = false;
        FpSpread1.Sheets[0].RowCount = 0;
        FpSpread1.Sheets[0].ColumnCount = 0;

        #region Divide The Batch Year
        // Works out how many earlier batch years to include, with each two semesters adding one
        // year: semester 1 gives 0, 2 and 3 give 1, and so on up to 12, which gives 6. Any other
        // value keeps 0.
        int batchCount = 0;
        // An empty batch list makes SelectedItem null and throws here.
        int curYear = Convert.ToInt32(ddlbatch.SelectedItem.Text);
        int nextYear = (curYear + 1);
        string curSem = Convert.ToString(ddlfrmsem.SelectedItem.Value);
        if (curSem == "1")
        {
            batchCount = 0;
        }
        else if (curSem == "2")
        {
            batchCount = 1;
        }
        else if (curSem == "3")
        {
            batchCount = 1;
        }
        else if (curSem == "4")
        {
            batchCount = 2;
        }
        else if (curSem == "5")
        {
            batchCount = 2;
        }
        else if (curSem == "6")
        {
            batchCount = 3;
        }
        else if (curSem == "7")
        {
            batchCount = 3;
        }
        else if (curSem == "8")
        {
            batchCount = 4;
        }
        else if (curSem == "9")
        {
            batchCount = 4;
        }
        else if (curSem == "10")
        {
            batchCount = 5;
        }
        else if (curSem == "11")
        {
            batchCount = 5;
        }
        else if (curSem == "12")
        {
            batchCount = 6;
        }
        #endregion

        #region Grab Class Details So We Know The Class Strength
        ArrayList classArr = new ArrayList();
        DataSet dsClassCount = new DataSet();
        Boolean flag_sem = false;
        DataView dv = new DataView();

        // Runs batchCount + 1 times. Example: batch 2020 with semester 5 queries 2020, 2019 and
        // 2018.
        for (int b = 0; b <= batchCount; b++)
        {
            int tempYear = Convert.ToInt32(curYear) - b; //Always Minus Batch Year Cause We Connecting With The Newer Table.
            // Yields one row per batch, degree, semester and section of the selected course and
            // branch, leaving out rows with cc other than 0 and those flagged DEBAR.
            string classCountQ = "Select distinct batch_year,degree.course_id,degree.Degree_Code,current_semester,Acronym+'-'+ Department.Dept_Acronym+'-'+ sections as Section from Registration,degree,course,Department WHERE batch_year = " + tempYear + " And degree.course_id = '" + EscapeSqlText(ddldegree.SelectedItem.Value) + "'";
            classCountQ = classCountQ + " And cc=0 And exam_flag<>'DEBAR'";
            classCountQ = classCountQ + " And degree.college_code = course.college_code And degree.Course_Id=course.Course_Id";
            classCountQ = classCountQ + " And Department.Dept_Code=degree.Dept_Code";
            classCountQ = classCountQ + " And Registration.degree_code=degree.Degree_Code";
            classCountQ = classCountQ + " And degree.Degree_Code='" + EscapeSqlText(ddlbranch.SelectedItem.Value) + "'";
            classCountQ = classCountQ + " Order By batch_year,course_id,degree.Degree_Code,current_semester,Acronym+'-'+ Department.Dept_Acronym+'-'+ sections";
            dsClassCount = dacc.select_method(classCountQ, hat, "Text");

            if (dsClassCount.Tables.Count != 0 && dsClassCount.Tables[0].Rows.Count != 0)
            {
                for (int ro = 0; ro < dsClassCount.Tables[0].Rows.Count; ro++)
                {
                    //Avoid Similar Section details
                    if (checkArrlist(classArr, dsClassCount.Tables[0].Rows[ro]["batch_year"] + "," + dsClassCount.Tables[0].Rows[ro]["course_id"] + "," + dsClassCount.Tables[0].Rows[ro]["current_semester"] + "," + dsClassCount.Tables[0].Rows[ro]["Section"]) == false)
                    {
                        classArr.Add(dsClassCount.Tables[0].Rows[ro]["batch_year"] + "," + dsClassCount.Tables[0].Rows[ro]["course_id"] + "," + dsClassCount.Tables[0].Rows[ro]["current_semester"] + "," + dsClassCount.Tables[0].Rows[ro]["Section"]);
                    }

                    // dv is replaced for every class row. It becomes the table's view, filtered to
                    // the from-semester, only when this row's semester matches; otherwise it is a
                    // new view with no table. After the loops it therefore reflects only the last
                    // row processed.
                    flag_sem = false;
                    dv = new DataView();
                    string sem_cmp = Convert.ToString(dsClassCount.Tables[0].Rows[ro]["current_semester"]);
                    if (sem_cmp == Convert.ToString(ddlfrmsem.SelectedItem.Value))
                    {
                        dsClassCount.Tables[0].DefaultView.RowFilter = "current_semester='" + ddlfrmsem.SelectedItem.Value + "'";
                        dv = dsClassCount.Tables[0].DefaultView;
                        flag_sem = true;
                    }
                }
            }
        }
        #endregion

        #region Grab Student Details
        DataSet ds3 = new DataSet();
        // One comma-joined, quoted list of application numbers per class, in the same order as
        // classArr.
        string[] StudAppNoArr = new string[classArr.Count];
        for (int c = 0; c < classArr.Count; c++)
        {
            string[] classSplit = classArr[c].ToString().Split(',');
            string batchYear = classSplit[0];
            string cource_id = classSplit[1];
            string currSem = classSplit[2];
            string currSec = classSplit[3];
            // Indexed by ds3 row number, so a class with more than 1000 student rows throws
            // IndexOutOfRangeException.
            string[] tempStudAppArr = new string[1000];
            string tempStudAppArrVal = "";

            //Any Condition For Finding Individual Class Have To Put Underdeneath This
            #region First Username Be In The Student table Then Find Their Application ID
            int pageIndex = 0;
            // chkAch runs only after this read. On the first class hat holds whatever it had
            // before, normally no "pageindex", so pageIndex is 0; later classes see chkAch's "0"
            // or "1".
            if (hat.Contains("pageindex"))
            {
                pageIndex = Convert.ToInt32(hat["pageindex"]);
            }
            chkAch();
            // The number of degree items takes part in the column arithmetic below.
            int columnBin = ddldegree.Items.Count;
            string admissionNoColumn = hat.Contains("admission_no") == true ? Convert.ToString(hat["admission_no"]) : "1";
            // chkAch sets "roll_no_column" but not "roll_no", so this term falls back to "1"
            // unless hat got that key elsewhere.
            string rouNoColumn = hat.Contains("roll_no") == true ? Convert.ToString(hat["roll_no"]) : "1";
            string regNoColumn = hat.Contains("reg_no") == true ? Convert.ToString(hat["reg_no"]) : "1";
            string stuNameColumn = hat.Contains("stud_name") == true ? Convert.ToString(hat["stud_name"]) : "1";
            string appNoColumn = hat.Contains("app_no") == true ? Convert.ToString(hat["app_no"]) : "1";
            string examCodeColumn = hat.Contains("exam_code") == true ? Convert.ToString(hat["exam_code"]) : "1";
            string studtypeColumn = hat.Contains("stud_type") == true ? Convert.ToString(hat["stud_type"]) : "1";
            string batchyearColumn = hat.Contains("batch_year") == true ? Convert.ToString(hat["batch_year"]) : "1";
            string reasonColumn = hat.Contains("reason") == true ? Convert.ToString(hat["reason"]) : "1";
            string studCodeColumn = hat.Contains("stud_code") == true ? Convert.ToString(hat["stud_code"]) : "1";
            int count1 = Convert.ToInt32(admissionNoColumn) + Convert.ToInt32(rouNoColumn) + Convert.ToInt32(regNoColumn)
                 + Convert.ToInt32(stuNameColumn) + Convert.ToInt32(appNoColumn) + Convert.ToInt32(examCodeColumn) + Convert.ToInt32(studtypeColumn) + Convert.ToInt32(batchyearColumn) + Convert.ToInt32(studCodeColumn) + Convert.ToInt32(reasonColumn);
            // Example: all ten flags "1", pageIndex 1 and 3 degree items give 32 - (7 + 1 + 10 +
            // 3) = 11. The result can go below zero.
            int columnCount = (32 - (7 + pageIndex + count1 + columnBin));
            // A "True" single_user flag selects BindStudentWiseArrearList; any other value, or a
            // missing key, selects the other DataAccess method with the same arguments. Both
            // receive the class's own semester and the selected from-semester.
            if (hat.Contains("single_user"))
            {
                if (Convert.ToString(hat["single_user"]) == "True")
                    ds3 = DA.BindStudentWiseArrearList(batchYear, cource_id.ToString(), currSec, currSem, curSem, collegecode, columnCount, pageIndex.ToString(), admissionNoColumn, rouNoColumn, regNoColumn, stuNameColumn, appNoColumn, examCodeColumn, studtypeColumn, batchyearColumn, reasonColumn, columnBin, studCodeColumn);
                else
                    ds3 = DA.BindStudentWiseArrearList_Manju_Mam(batchYear, cource_id.ToString(), currSec, currSem, curSem, collegecode, columnCount, pageIndex.ToString(), admissionNoColumn, rouNoColumn, regNoColumn, stuNameColumn, appNoColumn, examCodeColumn, studtypeColumn, batchyearColumn, reasonColumn, columnBin, studCodeColumn);
            }
            else
                ds3 = DA.BindStudentWiseArrearList_Manju_Mam(batchYear, cource_id.ToString(), currSec, currSem, curSem, collegecode, columnCount, pageIndex.ToString(), admissionNoColumn, rouNoColumn, regNoColumn, stuNameColumn, appNoColumn, examCodeColumn, studtypeColumn, batchyearColumn, reasonColumn, columnBin, studCodeColumn);


            if (ds3.Tables.Count > 0 && ds3.Tables[0].Rows.Count > 0)
            {
                #region Grab The Degree Details
                StudAppNoArr[c] = "";
                // For each row with a non-blank roll_admit, every row sharing that value is
                // appended again. Example: two rows with "A1" add each app_no twice, four entries
                // in all. Rows with a blank roll_admit are never added.
                for (int ro = 0; ro < ds3.Tables[0].Rows.Count; ro++)
                {
                    string tempAdm = Convert.ToString(ds3.Tables[0].Rows[ro]["roll_admit"]);
                    if (tempAdm.Trim() != "")
                    {
                        for (int tempRO = 0; tempRO < ds3.Tables[0].Rows.Count; tempRO++)
                        {
                            string loopAdm = Convert.ToString(ds3.Tables[0].Rows[tempRO]["roll_admit"]);
                            if (tempAdm == loopAdm)
                            {
                                tempStudAppArrVal = Convert.ToString(ds3.Tables[0].Rows[tempRO]["app_no"]);
                                StudAppNoArr[c] = StudAppNoArr[c] + "'" + Convert.ToString(ds3.Tables[0].Rows[tempRO]["app_no"]) + "',";
                                tempStudAppArr[tempRO] = Convert.ToString(ds3.Tables[0].Rows[tempRO]["app_no"]);
                            }
                        }
                    }
                }
                #endregion

                #region Grab The Special Data
                DataSet dsSeat = new DataSet();
                // Walks all 1000 slots and skips the nulls. For each application number it checks
                // Exam_Seat_Detail, and Exam_Attendance with is_cancel = 1 only when no seat row
                // exists. dsSeat is replaced on every query, so afterwards it holds the last
                // query's result.
                for (int preProv = 0; preProv < tempStudAppArr.Length; preProv++)
                {
                    tempStudAppArrVal = tempStudAppArr[preProv];
                    if (tempStudAppArrVal != null)
                    {
                        Boolean daFlag = false;
                        //Seating Arrangement
                        string seatArrCom = "Select * From Exam_Seat_Detail Where App_No In ('" + tempStudAppArrVal + "')";
                        dsSeat.Clear();
                        dsSeat.Dispose();
                        dsSeat = dacc.select_method(seatArrCom, hat, "Text");
                        if (dsSeat.Tables.Count > 0 && dsSeat.Tables[0].Rows.Count > 0)
                        {
                            daFlag = true; //Yet Exam Seat Allocation Yet Done
                        }
                        if (daFlag == false)
                        {
                            seatArrCom = "Select * From Exam_Attendance Where App_No In ('" + tempStudAppArrVal + "') And is_cancel = 1"; //Exam Attendance Canceled
                            dsSeat.Clear();
                            dsSeat.Dispose();
                            dsSeat = dacc.select_method(seatArrCom, hat, "Text");
                            if (dsSeat.Tables.Count > 0 && dsSeat.Tables[0].Rows.Count > 0)
                            {
                                daFlag = true;
                            }
                        }
                    }
                }

                if (StudAppNoArr[c].Trim() != "")
                {
                    // Drops the trailing comma, for example "'1','2'," becomes "'1','2'".
                    StudAppNoArr[c] = StudAppNoArr[c].Remove(StudAppNoArr[c].Length - 1);
                }
                #endregion
                #region Binding Columns Shown In Flyout
                String stud_number = "";
                // dep is both the count of columns added so far and the next insert position, so
                // the chosen columns pack from ordinal 0 in the order below. Example: with roll
                // off and reg and name on, Reg No goes to 0 and Name to 1.
                int dep = 0;
                //Roll No
                if (Convert.ToString(hat["roll_no_column"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Roll No", "App_Formno", 0);
                    dep++;
                }
                //Register No
                if (Convert.ToString(hat["reg_no"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Reg No", "Reg_No", dep);
                    dep++;
                }
                //Student Type
                if (Convert.ToString(hat["stud_type"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Student Type", "Stud_Type", dep);
                    dep++;
                }
                //Student Name
                if (Convert.ToString(hat["stud_name"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Name", "Stud_Name", dep);
                    dep++;
                }
                //Batch Year
                if (Convert.ToString(hat["batch_year"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Batch", "batch_year", dep);
                    dep++;
                }
                //Admission No
                if (Convert.ToString(hat["admission_no"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Admission No", "roll_admit", dep);
                    dep++;
                }
                //App No
                if (Convert.ToString(hat["app_no"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Application No", "App_No", dep);
                    dep++;
                }
                //Exam Code
                if (Convert.ToString(hat["exam_code"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Exam Code", "Exam_Code", dep);
                    dep++;
                }
                //Student Code
                if (Convert.ToString(hat["stud_code"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Student Code", "stud_code", dep);
                    dep++;
                }
                //Reason For Not Seating
                if (Convert.ToString(hat["reason"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Reason", "reason", dep);
                    dep++;
                }
                //Degree
                if (Convert.ToString(hat["degree"]) == "1")
                {
                    datainseat(ds, ds3, 0, "Degree", "degree", dep);
                    dep++;
                }
                #endregion  

                // stud_number stays empty, so the default view keeps only rows whose subject_no is
                // ''. If the last query's table lacks subject_no, r_date or seat_no, setting the
                // filter or sort throws.
                if (dsSeat.Tables.Count > 0)
                {
                    DataView dv2 = new DataView();

                    dv2 = dsSeat.Tables[0].DefaultView;

                    dv2.RowFilter = "subject_no='" + stud_number + "'";

                    dv2.Sort = "r_date,seat_no";
                }
                //For Column Remove
                if (dep < ds3.Tables[0].Columns.Count)
                    ds3.Tables[0].Columns.RemoveAt(dep);
            }
            #endregion
        }
        #endregion

        // The spread is bound to dv from the class loop, the class rows filtered to the
        // from-semester, which is also kept in Session["ds9"].
        Session["ds9"] = dv;
        FpSpread1.DataSource = dv;
        FpSpread1.DataBind();

        // Hashtable keys must match in type as well as value: ht[k] uses an int key, so entries
        // stored under strings such as "0" return null, which Convert.ToInt16 turns into 0.
        if (hat.Contains("column_header"))
        {
            Hashtable ht = (Hashtable)hat["column_header"];
            for (int k = 0; k < Convert.ToInt16(ht.Count); k++)
            {
                int hatcolumn_value = Convert.ToInt16(ht[k]);

                Session["header_value"] = Convert.ToString(ht[hatcolumn_value]);

                string header_value = Convert.ToString(Session["header_value"]);

                Session["column_header_row2"] = header_value;

                FpSpread1.Sheets[0].ColumnHeader.Cells[0, k].Text = hat["header_value"].ToString();
            }

        }
        // With rows present, the page size equals the row count so every row shows on one page,
        // and the first column is locked. Otherwise Panel1 shows the no-records label.
        if (FpSpread1.Sheets[0].RowCount > 0)
        {
            FpSpread1.Height = 250;
            FpSpread1.Width = 1000;
            FpSpread1.Sheets[0].PageSize = FpSpread1.Sheets[0].RowCount;
            FpSpread1.Sheets[0].Columns[0].Locked = true;
            FpSpread1.CommandBar.Visible = false;

            FpSpread1.SaveChanges();
            Panel1.Visible = false;
        }
        else
        {

            Panel1.Visible = true;
            FpSpread1.Sheets[0].RowCount = 0;
            lblnorec.Visible = true;
        }
    }
    #endregion

    #region Event
    /// <summary>
    /// Only the degree list is rebound. The branch and semester lists keep their entries from the
    /// earlier degree until the degree changes.
    /// </summary>
    protected void ddlBatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            binddegree();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlDegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Branch must come first because bindsem and tosem read ddlbranch's selection; an
            // empty branch list makes them throw into the catch.
            bindbranch();
            ddlfrmsem.Items.Clear();
            ddltosem.Items.Clear();
            bindsem();
            tosem();
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            bindsem();
            tosem();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// BindContent has no catch, so a failure there, such as an empty batch list, goes unhandled
    /// past this handler. The spread and its command bar show only when rows were bound.
    /// </summary>
    protected void btnGo_Click(object sender, EventArgs e)
    {
        BindContent();
        if (FpSpread1.Sheets[0].RowCount == 0)
        {
            FpSpread1.Sheets[0].Visible = false;
            FpSpread1.Visible = false;
            FpSpread1.CommandBar.Visible = false;
            lblnorec.Visible = true;
        }
        else
        {
            FpSpread1.Visible = true;
            FpSpread1.Sheets[0].Visible = true;
            FpSpread1.CommandBar.Visible = true;
        }
        return;
    }

    /// <summary>
    /// Rebuilds the to-semester list from the branch's Duration; the from-semester value does not
    /// change its length.
    /// </summary>
    protected void ddlfrmsem_SelectedIndexChanged(object sender, EventArgs e)
    {
        tosem();
    }

    /// <summary>
    /// BindContent reads only the from-semester, so the chosen to-semester does not enter the
    /// queries; this handler reruns the same listing.
    /// </summary>
    protected void ddltosem_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindContent();
    }
    #endregion
}
