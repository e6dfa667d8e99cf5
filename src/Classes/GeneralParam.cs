using System;
using System.Web;

public class GeneralParam
{
    /// <summary>
    /// Sets the college code from the signed-in session.
    /// </summary>
    public static void InitializeVariableDatas(ref string collegecode, bool isSchool)
    {
        collegecode = Convert.ToString(HttpContext.Current.Session["collegecode"]);
    }
}
