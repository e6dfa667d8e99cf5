/*
 * Fills a DataSet from SQL text or from a stored procedure, on a connection opened through
 * DataAccess and disposed when the fill ends.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace DravanoDataAccess
{
    public class DAccess2
    {
        DataAccess DA = new DataAccess();

        /// <summary>
        /// Runs a query, or a stored procedure whose parameters are the hashtable's entries, into a DataSet.
        /// </summary>
        public DataSet select_method(string sqlQuery, Hashtable hat, string type)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = DA.GetConnection())
            {
                SqlCommand cmd = new SqlCommand(sqlQuery, con);
                // The type test ignores case. For any other type, the text runs as a query and the
                // hashtable is never read; for a procedure, each key becomes a parameter name with
                // its value.
                if (type.Equals("StoredProcedure", StringComparison.OrdinalIgnoreCase))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (DictionaryEntry parameter in hat)
                    {
                        cmd.Parameters.AddWithValue(Convert.ToString(parameter.Key), parameter.Value);
                    }
                }
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }
    }
}
