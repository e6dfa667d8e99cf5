/*
 * Supplies opened SQL Server connections from the configured connection string and runs fixed
 * queries on them: a single scalar value, a reader for SQL text or a stored procedure, and a list
 * of students with arrears. Methods that open a connection either dispose it in a using block or
 * hand it to a reader that closes it; GetConnection itself leaves the open connection to its
 * caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DravanoDataAccess
{
    public class DataAccess
    {
        #region Connection
        public string GetConnectionString()
        {
            // Reads the entry named ConnectionString from the application's configuration; if that
            // entry is missing, the lookup gives null and this line throws a
            // NullReferenceException.
            return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        }

        public SqlConnection GetConnection()
        {
            SqlConnection con = new SqlConnection(GetConnectionString());
            // The connection is returned already open, so callers must not call Open again and
            // must dispose it.
            con.Open();
            return con;
        }
        #endregion

        #region Query
        /// <summary>
        /// The first cell of a query, or "0" when there is none.
        /// </summary>
        public string GetFunction(string sqlQuery)
        {
            using (SqlConnection con = GetConnection())
            {
                object value = new SqlCommand(sqlQuery, con).ExecuteScalar();
                // No row and a NULL cell both come back as "0"; other values go through
                // Convert.ToString.
                return value == null || value == DBNull.Value ? "0" : Convert.ToString(value);
            }
        }

        /// <summary>
        /// A reader on its own connection, which closes when the reader is closed.
        /// </summary>
        public SqlDataReader select_method_wo_parameter(string sqlQuery, string type)
        {
            SqlCommand cmd = new SqlCommand(sqlQuery, GetConnection());
            if (type.Equals("StoredProcedure", StringComparison.OrdinalIgnoreCase))
            {
                cmd.CommandType = CommandType.StoredProcedure;
            }
            // The connection is not disposed here; it closes when the caller closes or disposes
            // the reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
        #endregion

        #region Arrear List
        /// <summary>
        /// The students of a batch, course and section with arrears from a semester on: a subject whose
        /// mark entry is below its internal or external minimum, with no later entry of it at or above both.
        /// </summary>
        public DataSet BindStudentWiseArrearList(string batchYear, string courseId, string section, string currentSem, string fromSem, string collegeCode, int columnCount, string pageIndex, string admissionNoColumn, string rollNoColumn, string regNoColumn, string studNameColumn, string appNoColumn, string examCodeColumn, string studTypeColumn, string batchYearColumn, string reasonColumn, int columnBin, string studCodeColumn)
        {
            // The query groups by student, so it returns one row per student; Exam_Code is the
            // highest exam code among that student's arrear entries. The section parameter is
            // compared with the course acronym, the department acronym and the section joined by
            // hyphens, so BE, CSE and section A must be passed as BE-CSE-A. A failing entry stops
            // counting once a later exam code of the same subject meets both minimums.
            string sql = "select r.roll_no as App_Formno, r.reg_no as Reg_No, r.stud_type as Stud_Type, r.stud_name as Stud_Name, r.batch_year, max(m.exam_code) as Exam_Code, r.roll_no as stud_code, '' as reason, c.course_name+'-'+dp.dept_name as degree, r.roll_admit, r.app_no"
                + " from registration r join degree d on d.degree_code = r.degree_code join course c on c.course_id = d.course_id join department dp on dp.dept_code = d.dept_code"
                + " join mark_entry m on m.roll_no = r.roll_no join subject s on s.subject_no = m.subject_no"
                + " where r.batch_year = @batch_year and d.course_id = @course_id and d.college_code = @college_code and c.acronym+'-'+dp.dept_acronym+'-'+r.sections = @section"
                + " and s.semester >= @from_sem and (m.internal_mark < s.min_int_marks or m.external_mark < s.min_ext_marks)"
                + " and not exists (select 1 from mark_entry p where p.roll_no = m.roll_no and p.subject_no = m.subject_no and p.exam_code > m.exam_code and p.internal_mark >= s.min_int_marks and p.external_mark >= s.min_ext_marks)"
                + " group by r.roll_no, r.reg_no, r.stud_type, r.stud_name, r.batch_year, c.course_name, dp.dept_name, r.roll_admit, r.app_no order by r.roll_no";
            DataSet ds = new DataSet();
            using (SqlConnection con = GetConnection())
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@batch_year", batchYear);
                cmd.Parameters.AddWithValue("@course_id", courseId);
                cmd.Parameters.AddWithValue("@college_code", collegeCode);
                cmd.Parameters.AddWithValue("@section", section);
                cmd.Parameters.AddWithValue("@from_sem", fromSem);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        public DataSet BindStudentWiseArrearList_Manju_Mam(string batchYear, string courseId, string section, string currentSem, string fromSem, string collegeCode, int columnCount, string pageIndex, string admissionNoColumn, string rollNoColumn, string regNoColumn, string studNameColumn, string appNoColumn, string examCodeColumn, string studTypeColumn, string batchYearColumn, string reasonColumn, int columnBin, string studCodeColumn)
        {
            // Passes every argument through unchanged, so both methods return the same result.
            return BindStudentWiseArrearList(batchYear, courseId, section, currentSem, fromSem, collegeCode, columnCount, pageIndex, admissionNoColumn, rollNoColumn, regNoColumn, studNameColumn, appNoColumn, examCodeColumn, studTypeColumn, batchYearColumn, reasonColumn, columnBin, studCodeColumn);
        }
        #endregion
    }
}
