/*
 * Handles the login form. Sp_Login gets the typed user id and password; if both boxes are filled
 * and a row comes back, the first row's user, category and area codes go into session and the user
 * is redirected to the data-entry page.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace sbm
{
    public partial class Mainpage : System.Web.UI.Page
    {
        /// <summary>
        /// Checks the user id and password through Sp_Login; a good login puts the user's details into session
        /// and opens the data-entry page.
        /// </summary>
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            SqlParameter[] arrPara = new SqlParameter[2];
            arrPara[0] = new SqlParameter("@ID", txtUserId.Text);
            arrPara[1] = new SqlParameter("@ID1", txtPassword.Text);
            DataTable dt = dataaccess.ExecuteSP("Sp_Login", arrPara).Tables[0];
            // Empty boxes are rejected even if the procedure returns a row, and every failure
            // shows the same message, so it never says which part was wrong.
            if (txtUserId.Text == "" || txtPassword.Text == "" || dt.Rows.Count == 0)
            {
                lblMsg.Text = "Invalid User ID or Password";
                return;
            }
            DataRow dr = dt.Rows[0];
            Session["LoggedinUser"] = dr["userid"].ToString();
            Session["LoggedinUserCategory"] = dr["category"].ToString();
            Session["LoggedinUserCatname"] = dr["catname"].ToString();
            Session["LoggedinUserDistrictcode"] = dr["districtcode"].ToString();
            Session["LoggedinUserblockcode"] = dr["blockcode"].ToString();
            Session["LoggedinUserwardcode"] = dr["wardcode"].ToString();
            Session["errr"] = dr["smsstatus"].ToString();
            Response.Redirect("dataentrytredit.aspx");
        }
    }
}
