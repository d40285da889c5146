/*
 * Lists beneficiary records for the logged-in user's district and block (and ward for some
 * categories) through stored procedures, lets one row be edited, and keeps a second grid of TR
 * records keyed by ward, house range, month and year. Page_Load checks the session and, on the
 * first request, runs Bind (a case-hearing check, then the grid) and BindTRData. grid_RowEditing
 * stores the opened row's scheme, mobile and id in Session, and grid_RowUpdating in a later
 * request reads them to send an SMS, run the update procedures and rebind through Search.
 * Page_PreRender runs on every request after the handlers and sets the grid columns, the save
 * button and the block list from the user category and browser. TR records all go through
 * TRDataEntry with flag 1 to list, 2 to insert and 3 to update; TRValues builds the thirteen
 * values in parameter order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace sbm
{
    public partial class dataentrytredit : System.Web.UI.Page
    {
        /// <summary>
        /// Set in Page_Load once the access checks pass, and again in grid_RowEditing;
        /// Page_PreRender reads it to choose columns and the save button.
        /// </summary>
        int LoggedinUserCategory;
        /// <summary>
        /// Used only by grid_RowUpdating; the other methods declare a local of the same name. It
        /// stays 0 when GetTrainingStatus returns no rows.
        /// </summary>
        int training_st;
        /// <summary>
        /// Compared with "1" and "2" in grid_RowUpdating, where all three branches build the same
        /// key.
        /// </summary>
        string errorid;
        /// <summary>
        /// Receives the district_block_ward_slno key built in grid_RowUpdating when the training
        /// status is 0.
        /// </summary>
        string tblslno;

        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing login sends the user to Mainpage.aspx before any session value is parsed.
            if (Session["LoggedinUser"] == null)
            {
                Response.Redirect("Mainpage.aspx");
                return;
            }
            // Only categories 1 to 4, 13 and 16 (and any value below 1) stay on the page;
            // int.Parse throws if the category is missing or not numeric.
            if (int.Parse((string)Session["LoggedinUserCategory"]) > 4 && int.Parse((string)Session["LoggedinUserCategory"]) != 13 && int.Parse((string)Session["LoggedinUserCategory"]) != 16)
            {
                Response.Redirect("Mainpage.aspx");
                return;
            }
            LoggedinUserCategory = int.Parse((string)Session["LoggedinUserCategory"]);
            if(!IsPostBack)
            {
                // The ListItem takes the district code as both text and value, so
                // distddl.SelectedValue is the district code that fnloadBlocks and TRValues read.
                distddl.Items.Add(new ListItem((string)Session["LoggedinUserDistrictcode"]));
                // Runs only on the first request; postbacks rebind from the grid event handlers
                // instead.
                Bind();
                BindTRData();
            }

        }
        protected void Bind()
        {
            // With no training-status row this stays 0 and is passed to the search as @ID2.
            int training_st = 0;
            DataTable tdt = GetTrainingStatus();
            if (tdt.Rows.Count > 0)
            {
                training_st = int.Parse(Session["training_st"].ToString());
            }
            string districtcode = Session["LoggedinUserDistrictcode"].ToString();
            string blockcode = Session["LoggedinUserblockcode"].ToString();
            string wardcode = "-1";
            int LoggedinUsercategory = int.Parse(Session["LoggedinUserCategory"].ToString());
            // Only ward-level categories 7, 10, 11 and 15 pass their own ward; all others search
            // with "-1".
            if (LoggedinUsercategory == 7 | LoggedinUsercategory == 11 | LoggedinUsercategory == 10 | LoggedinUsercategory == 15)
            {
                wardcode = Session["LoggedinUserwardcode"].ToString();
            }
            // Packs the filter into one comma-separated string, for example district 12, block 3,
            // ward -1, category 2 gives "12,3,-1,2".
            string Param = (districtcode + "," + blockcode + "," + wardcode + "," + LoggedinUsercategory);

            SqlParameter[] _arrPara1 = new SqlParameter[4];
            _arrPara1[0] = new SqlParameter("@Flag", 123);
            _arrPara1[1] = new SqlParameter("@ID", Param);
            _arrPara1[2] = new SqlParameter("@sRefNo", "");
            _arrPara1[3] = new SqlParameter("@Result", SqlDbType.VarChar, 2000);
            _arrPara1[3].Direction = ParameterDirection.Output;
            dataaccess.ExecuteSP("Sp_SchemewiseDataEntry", _arrPara1);
            String Result = _arrPara1[3].Value.ToString();
            // Flag 123 returns "0" when no beneficiary is in case hearing; anything else is read
            // as count and table name, so "3,T" shows 3 and T. A non-zero Result without a comma
            // makes val[1] throw.
            if (Result != "0")
            {
                // Page_PreRender runs after this and sets btnSave.Visible again from the category
                // and browser.
                btnSave.Visible = false;

                string[] val = Result.Split(',');
                int totalcount = int.Parse(val[0]);
                string tablename = val[1];

                lblerror.Text = "You have " + totalcount + " beneficiaries in case hearing from this scheme table " + tablename + "<br> Please resolve first to update or delete the beneficiaries!";
                Panel1.Visible = false;
                MpeExportOption.Show();
                // Returning here leaves the grid unbound, so nothing can be edited while cases are
                // pending.
                return;
            }

            DataSet ds;
            SqlParameter[] arrPara = new SqlParameter[5];
            arrPara[0] = new SqlParameter("@Flag", 4);
            arrPara[1] = new SqlParameter("@ID", districtcode);
            arrPara[2] = new SqlParameter("@ID1", blockcode);
            arrPara[3] = new SqlParameter("@ID3", wardcode);
            arrPara[4] = new SqlParameter("@ID2", training_st);
            // The same flag-4 search is repeated in grid_RowEditing and Search, so the three must
            // keep the same parameters for row indexes to match.
            ds = dataaccess.ExecuteSP("Sp_GetDatasearch_finalWeb", arrPara);

            grid.DataSource = ds;
            grid.DataBind();
            MpeExportOption.Show();
          
        }
        /// <summary>
        /// Runs on every request after the event handlers, so its visibility settings replace any
        /// set earlier in the request.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
             HttpBrowserCapabilities browser = Request.Browser;
             // Request.Browser.Browser is the browser name the platform detects; every other name
             // takes the else branch, which always hides the three columns and the save button.
             if (browser.Browser == "Chrome" || browser.Browser == "Firefox")
            {
                if (LoggedinUserCategory == 7 || LoggedinUserCategory == 10 || LoggedinUserCategory == 11 ||
                    LoggedinUserCategory == 15 || LoggedinUserCategory == 5)
                {
                    // Columns 11 to 13 are counted from zero in the grid's column collection, so
                    // adding or reordering columns in the markup shifts what these hide.
                    grid.Columns[11].Visible = false;
                    grid.Columns[12].Visible = false;
                    grid.Columns[13].Visible = false;
                }
                else
                {
                    grid.Columns[11].Visible = true;
                    grid.Columns[12].Visible = true;
                    grid.Columns[13].Visible = true;
                }
                // Only categories 5 and 16 get the save button and the reloaded block list on
                // these two browsers.
                if (LoggedinUserCategory == 5 || LoggedinUserCategory == 16)
                {
                    btnSave.Visible = true;
                    // The block list is rebuilt on every request, so fnloadBlocks keeps the chosen
                    // block across postbacks.
                    fnloadBlocks(distddl.SelectedValue);
                }
                else
                {
                    btnSave.Visible = false;
                }
            }
            else
            {
                grid.Columns[11].Visible = false;
                grid.Columns[12].Visible = false;
                grid.Columns[13].Visible = false;
                btnSave.Visible = false;
                fnloadBlocks(distddl.SelectedValue);
            }
        }
        /// <summary>
        /// Reads the edited row, optionally sends an SMS, runs the copy and update procedures
        /// chosen by category, then closes edit mode and rebinds while keeping the status label.
        /// </summary>
        protected void grid_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            //SMS Integration 
            GridViewRow selectedRow = grid.Rows[e.RowIndex];
            string dateofissue = (selectedRow.FindControl("txtdateofedit") as TextBox).Text;

            // The date must be exactly dd/MM/yyyy, so "07/03/2021" is 7 March 2021. Any other form
            // throws FormatException before the copy and the SMS, and the row is not saved.
            DateTime date_of_issue = DateTime.ParseExact(dateofissue, "dd/MM/yyyy", null);
            // The row's data key is the serial number sent to the copy procedure and into the SMS
            // parameters.
            string slno = grid.DataKeys[e.RowIndex].Value.ToString();


            // This flag-25 call runs before the mobile number and the hidden id are checked, so it
            // has already run if a later step throws.
            SqlParameter[] _arrPara1 = new SqlParameter[2];
            _arrPara1[0] = new SqlParameter("@Flag", 25);
            _arrPara1[1] = new SqlParameter("@ID", slno);
            dataaccess.ExecuteSP("sp_tablenamedatatap_Tab_for_DataEntry", _arrPara1);

            // These keys are written by grid_RowEditing, so an update without a preceding edit in
            // the same session reads missing values and ToString throws NullReferenceException.
            string scheme = Session["scm1"].ToString();
            string mobno = Session["MOB"].ToString();
            // "errr" is only read here; its value picks the final label text below.
            string error = Session["errr"].ToString();
            string benid = Session["beni"].ToString();
            string districtcode = Session["LoggedinUserDistrictcode"].ToString();
            string blockcode = Session["LoggedinUserblockcode"].ToString();
            string wardcode = "-1";
            int LoggedinUsercategory = int.Parse(Session["LoggedinUserCategory"].ToString());
            if (LoggedinUsercategory == 7 | LoggedinUsercategory == 11 | LoggedinUsercategory == 10 | LoggedinUsercategory == 15)
            {
                wardcode = Session["LoggedinUserwardcode"].ToString();
            }


            // An empty mobile skips the SMS and only sets the label.
            if (mobno.Length > 0)
            {
                try
                {

                    // Throws for anything that is not a whole number, such as "98x", which jumps
                    // to the catch and skips the SMS.
                    long.Parse(mobno);
                    string aadhar = ((TextBox)selectedRow.Cells[7].FindControl("txtaadharedit")).Text;

                    // The last six characters of the Aadhaar box become the reference number in
                    // the comma-separated SMS parameter below, whose thirteen parts end with the
                    // fixed "Edit Case", "2", "3" and the beneficiary id. A box shorter than six
                    // characters makes Substring throw, which the catch absorbs.
                    string ReferanceNo = aadhar.Substring(aadhar.Length - 6, 6);

                    //SMS INTEGRATION
                    string Param = (districtcode + "," + blockcode + "," + wardcode + "," + LoggedinUsercategory + "," + slno + "," + scheme + ",Edit Case," + Session["LoggedinUserCatname"] + "," + mobno + "," + ReferanceNo + ",2,3," + benid);
                    SqlParameter[] _arrPara2 = new SqlParameter[4];
                    _arrPara2[0] = new SqlParameter("@Flag", 1);
                    _arrPara2[1] = new SqlParameter("@ID", Param);
                    _arrPara2[2] = new SqlParameter("@sRefNo", "");
                    _arrPara2[3] = new SqlParameter("@Result", SqlDbType.VarChar, 1000);
                    _arrPara2[3].Direction = ParameterDirection.Output;
                    dataaccess.ExecuteSP("Sp_Customsmssch", _arrPara2);
                    string Result = _arrPara2[3].Value.ToString();
                    if (Result == null)
                    {
                        distlbl.Text = "Failed!";
                    }
                    // Every path here, including the catch and the empty-mobile branch, leaves the
                    // same label text; only an errr value of "AUTHORIZATION FAILED" changes it
                    // below.
                    if (Result == "-1")
                    {
                        distlbl.Text = "Benefeciary Edited Plz. Check SMS";
                    }
                    else
                    {
                        distlbl.Text = "Benefeciary Edited Plz. Check SMS";
                    }
                }
                catch (Exception)
                {
                    // Any exception from the parse, the substring or the SMS procedure is
                    // absorbed, so the update still runs.
                    distlbl.Text = "Benefeciary Edited Plz. Check SMS";
                }
            }
            else
            {
                distlbl.Text = "Benefeciary Edited Plz. Check SMS";
            }
            if (error == "AUTHORIZATION FAILED")
            {
                distlbl.Text = "Benefeciary Edited PLz. Check SMS Credit!";
            }


            DataTable tdt = GetTrainingStatus();
            if (tdt.Rows.Count > 0)
            {
                training_st = int.Parse(Session["training_st"].ToString());
            }

            // The key is built only when the training status is 0; otherwise tblslno keeps its
            // previous value.
            if (training_st == 0)
            {
                // Ward-level categories 7, 10 and 11 put the ward in the key, for example
                // "12_3_5_45"; category 15 falls to the else branch.
                if (LoggedinUsercategory == 7 || LoggedinUsercategory == 11 || LoggedinUsercategory == 10)
                {
                    if (errorid == "1")
                    {

                        tblslno = Session["LoggedinUserDistrictcode"].ToString() + "_" + Session["LoggedinUserblockcode"].ToString() + "_" + Session["LoggedinUserwardcode"].ToString() + "_" + slno;
                    }
                    else if (errorid == "2")
                    {
                        tblslno = Session["LoggedinUserDistrictcode"].ToString() + "_" + Session["LoggedinUserblockcode"].ToString() + "_" + Session["LoggedinUserwardcode"].ToString() + "_" + slno;
                    }
                    else
                    {
                        tblslno = Session["LoggedinUserDistrictcode"].ToString() + "_" + Session["LoggedinUserblockcode"].ToString() + "_" + Session["LoggedinUserwardcode"].ToString() + "_" + slno;
                    }

                }
                else
                {
                    if (errorid == "1")
                    {

                        // Other categories leave the ward empty, giving a double underscore, for
                        // example "12_3__45".
                        tblslno = Session["LoggedinUserDistrictcode"].ToString() + "_" + Session["LoggedinUserblockcode"].ToString() + "__" + slno;
                    }
                    else if (errorid == "2")
                    {
                        tblslno = Session["LoggedinUserDistrictcode"].ToString() + "_" + Session["LoggedinUserblockcode"].ToString() + "__" + slno;
                    }
                    else
                    {
                        tblslno = Session["LoggedinUserDistrictcode"].ToString() + "_" + Session["LoggedinUserblockcode"].ToString() + "__" + slno;
                    }

                }
            }


            //GETTING UPDATABLE  VALUE FROM FROM WITH THE HELP OF LABLE
            // The hidden label must hold an integer id. Otherwise int.Parse throws before anything
            // is saved.
            int slid = int.Parse((selectedRow.FindControl("lblslidId") as Label).Text);
            // These four boxes and the parsed date fill the seven update parameters, in the same
            // order for both flags.
            string hhname = (selectedRow.FindControl("txthouseholdnameedit") as TextBox).Text;
            string holdno = (selectedRow.FindControl("txtholdingnoedit") as TextBox).Text;
            string road = (selectedRow.FindControl("txtroadedit") as TextBox).Text;
            string namewgu = (selectedRow.FindControl("txtnamewguedit") as TextBox).Text;
            SqlParameter[] arrPara = new SqlParameter[7];

            // Categories 5 and 16 update with flag 6 after the flag-39 check procedure; every
            // other category updates with flag 12 after the flag-25 copy of that id.
            if (LoggedinUsercategory == 5 || LoggedinUsercategory == 16)
            {
                arrPara[0] = new SqlParameter("@Flag", 6);
                arrPara[1] = new SqlParameter("@ID", slid);
                arrPara[2] = new SqlParameter("@ID1", hhname);
                arrPara[3] = new SqlParameter("@ID2", holdno);
                arrPara[4] = new SqlParameter("@ID3", road);
                arrPara[5] = new SqlParameter("@ID4", namewgu);
                arrPara[6] = new SqlParameter("@date_of_issue", date_of_issue);

                SqlParameter[] arrPara1 = new SqlParameter[2];
                arrPara1[0] = new SqlParameter("@Flag", 39);
                arrPara1[1] = new SqlParameter("@ID", slid);
                // Runs before the update, so it sees the row as it was before the edit.
                dataaccess.ExecuteSP("Sp_VoterID_SSID_Aadhar_Check_DataEntry", arrPara1);

            }
            else
            {
                arrPara[0] = new SqlParameter("@Flag", 12);
                arrPara[1] = new SqlParameter("@ID", slid);
                arrPara[2] = new SqlParameter("@ID1", hhname);
                arrPara[3] = new SqlParameter("@ID2", holdno);
                arrPara[4] = new SqlParameter("@ID3", road);
                arrPara[5] = new SqlParameter("@ID4", namewgu);
                arrPara[6] = new SqlParameter("@date_of_issue", date_of_issue);


                SqlParameter[] _arrPara3 = new SqlParameter[2];
                _arrPara3[0] = new SqlParameter("@Flag", 25);
                _arrPara3[1] = new SqlParameter("@ID", slid);
                // Uses the hidden row id, while the earlier flag-25 call used the grid data key.
                dataaccess.ExecuteSP("sp_tablenamedatatap", _arrPara3);
            }
            // The update runs last, after the SMS and the copy or check call for the chosen
            // category.
            dataaccess.ExecuteSP("sp_UsernameManupulation", arrPara);

            grid.EditIndex = -1;
            // false keeps the SMS message just set in distlbl.
            Search(false);
            Panel1.Visible = true;
            MpeExportOption.Show();

        }

        /// <summary>
        /// Opens a row for editing, rebinds with the flag-4 search so the edit template renders,
        /// and stores the row's scheme, mobile and beneficiary id for grid_RowUpdating.
        /// </summary>
        protected void grid_RowEditing(object sender, GridViewEditEventArgs e)
        {
            grid.EditIndex = e.NewEditIndex;
            string districtcode = Session["LoggedinUserDistrictcode"].ToString();
            string blockcode = Session["LoggedinUserblockcode"].ToString();
            string wardcode = "-1";
            int LoggedinUsercategory = int.Parse(Session["LoggedinUserCategory"].ToString());
            // Mixing | and || gives the same result here, because all operands are plain booleans
            // with no side effects.
            if (LoggedinUsercategory == 7 | LoggedinUsercategory == 11 | LoggedinUsercategory == 10 || LoggedinUsercategory == 15)
            {
                wardcode = Session["LoggedinUserwardcode"].ToString();
            }
            int training_st = 0;
            DataTable tdt = GetTrainingStatus();
            if (tdt.Rows.Count > 0)
            {
                training_st = int.Parse(Session["training_st"].ToString());
            }
            DataSet ds;
            SqlParameter[] arrPara = new SqlParameter[5];
            arrPara[0] = new SqlParameter("@Flag", 4);
            arrPara[1] = new SqlParameter("@ID", districtcode);
            arrPara[2] = new SqlParameter("@ID1", blockcode);
            arrPara[3] = new SqlParameter("@ID3", wardcode);
            arrPara[4] = new SqlParameter("@ID2", training_st);
            // The grid must be bound again for the edit template to render at the new index.
            ds = dataaccess.ExecuteSP("Sp_GetDatasearch_finalWeb", arrPara);
            grid.DataSource = ds;
            grid.DataBind();
            // The update that follows in a later request reads the opened row's scheme, mobile and id.
            DataRow dr = ds.Tables[0].Rows[e.NewEditIndex];
            // The grid row index is used as the DataTable row index, so the grid must show the
            // rows in table order from the first row.
            Session["scm1"] = dr["scheme"].ToString();
            Session["MOB"] = dr["mobile"].ToString();
            Session["beni"] = dr["benid"].ToString();
            Panel1.Visible = true;
            MpeExportOption.Show();
            // Set from Session again so the column check below uses a valid category.
            LoggedinUserCategory = int.Parse(Session["LoggedinUserCategory"].ToString());
            HttpBrowserCapabilities browser = Request.Browser;
            // Same column rule as Page_PreRender, which runs again later in this request.
            if (browser.Browser == "Chrome" || browser.Browser == "Firefox")
            {
                if (LoggedinUserCategory == 7 || LoggedinUserCategory == 10 || LoggedinUserCategory == 11 || LoggedinUserCategory == 5 || LoggedinUserCategory == 15)
                {
                    grid.Columns[11].Visible = false;
                    grid.Columns[12].Visible = false;
                    grid.Columns[13].Visible = false;
                }
                else
                {
                    grid.Columns[11].Visible = true;
                    grid.Columns[12].Visible = true;
                    grid.Columns[13].Visible = true;
                }
            }
            else
            {
                grid.Columns[11].Visible = false;
                grid.Columns[12].Visible = false;
                grid.Columns[13].Visible = false;
            }
        }

        /// <summary>
        /// Looks up the training status of the logged-in user; callers parse Session["training_st"]
        /// only when the returned table has rows.
        /// </summary>
        protected DataTable GetTrainingStatus()
        {
            SqlParameter[] arrPara = new SqlParameter[1];
            arrPara[0] = new SqlParameter("@ID", Session["LoggedinUser"].ToString());
            DataTable tdt = dataaccess.ExecuteSP("Sp_GetTrainingStatus", arrPara).Tables[0];
            if (tdt.Rows.Count > 0)
            {
                // Only the first row is used; a null value becomes "", and the callers' int.Parse
                // then throws.
                Session["training_st"] = tdt.Rows[0]["training_st"].ToString();
            }
            return tdt;
        }

        /// <summary>
        /// Binds the beneficiary grid again through the same flag-4 search as Bind. A true argument also
        /// clears the status label.
        /// </summary>
        protected void Search(bool clear)
        {
            if (clear)
            {
                distlbl.Text = "";
            }
            // Same ward rule as Bind, so the search matches what grid_RowEditing and
            // grid_RowUpdating expect.
            string wardcode = "-1";
            int LoggedinUsercategory = int.Parse(Session["LoggedinUserCategory"].ToString());
            if (LoggedinUsercategory == 7 | LoggedinUsercategory == 11 | LoggedinUsercategory == 10 | LoggedinUsercategory == 15)
            {
                wardcode = Session["LoggedinUserwardcode"].ToString();
            }
            int training_st = 0;
            // Unlike Bind, this skips the case-hearing check and always binds the grid.
            if (GetTrainingStatus().Rows.Count > 0)
            {
                training_st = int.Parse(Session["training_st"].ToString());
            }
            SqlParameter[] arrPara = new SqlParameter[5];
            arrPara[0] = new SqlParameter("@Flag", 4);
            arrPara[1] = new SqlParameter("@ID", Session["LoggedinUserDistrictcode"].ToString());
            arrPara[2] = new SqlParameter("@ID1", Session["LoggedinUserblockcode"].ToString());
            arrPara[3] = new SqlParameter("@ID3", wardcode);
            arrPara[4] = new SqlParameter("@ID2", training_st);
            grid.DataSource = dataaccess.ExecuteSP("Sp_GetDatasearch_finalWeb", arrPara);
            grid.DataBind();
        }

        /// <summary>
        /// Fills the block list with the blocks of the district, keeping the selected block when it is still listed.
        /// </summary>
        protected void fnloadBlocks(string districtcode)
        {
            // Read before DataBind, which replaces the items and the selection.
            string selected = DropDownList1.SelectedValue;
            SqlParameter[] arrPara = new SqlParameter[1];
            arrPara[0] = new SqlParameter("@ID", districtcode);
            DropDownList1.DataSource = dataaccess.ExecuteSP("Sp_GetBlock", arrPara);
            DropDownList1.DataTextField = "blockname";
            DropDownList1.DataValueField = "blockcode";
            DropDownList1.DataBind();
            // Setting SelectedValue to a value not in the list would throw, so the old block is
            // restored only when it is still listed.
            if (DropDownList1.Items.FindByValue(selected) != null)
            {
                DropDownList1.SelectedValue = selected;
            }
        }

        // The TR grid's text controls carry the IDs of the record's columns: a Label in the item template,
        // a TextBox in the edit template.
        static readonly string[] TRFields = { "ward", "fromhouse", "tohouse", "totnohouseholds", "micplanorg", "nirmalsathi", "nirmalbandhu" };

        /// <summary>
        /// Runs Sp_TRDataEntry with the flag and its thirteen values, trid to wastegivensm in call order, and
        /// returns the procedure's Result.
        /// </summary>
        protected string TRDataEntry(int flag, string[] values, out DataSet ds)
        {
            // The order here must match TRValues and the thirteen values built in BindTRData.
            string[] names = { "@trid", "@districtcode", "@blockcode", "@ward", "@fromhouse", "@tohouse", "@totnohouseholds", "@micplanorg", "@nirmalsathi", "@nirmalbandhu", "@month", "@year", "@wastegivensm" };
            // 15 slots: the flag, thirteen values and the output Result; values with fewer than
            // thirteen entries throw IndexOutOfRangeException.
            SqlParameter[] arrPara = new SqlParameter[15];
            arrPara[0] = new SqlParameter("@Flag", flag);
            for (int i = 0; i < names.Length; i++)
            {
                // Entry i of values goes to names[i], so values[0] is @trid and values[12] is
                // @wastegivensm.
                arrPara[i + 1] = new SqlParameter(names[i], values[i]);
            }
            // A Result of up to 50 characters; SaveTRForm treats "-1" as refused.
            arrPara[14] = new SqlParameter("@Result", SqlDbType.VarChar, 50);
            arrPara[14].Direction = ParameterDirection.Output;
            ds = dataaccess.ExecuteSP("Sp_TRDataEntry", arrPara);
            // A null output becomes "", not null.
            return arrPara[14].Value.ToString();
        }

        /// <summary>
        /// The values of the TR form for Sp_TRDataEntry, with the given record id, fields and waste answer.
        /// </summary>
        protected string[] TRValues(string trid, string[] fields, string wastegivensm)
        {
            // Three leading values, the seven fields and three trailing values give the thirteen
            // TRDataEntry expects; the fields must follow the TRFields order, ward first.
            return new string[] { trid, distddl.SelectedValue, DropDownList1.SelectedValue }.Concat(fields)
                .Concat(new string[] { ddlMonth.SelectedValue, ddlYear.SelectedValue, wastegivensm }).ToArray();
        }

        /// <summary>
        /// Lists the TR records for the session district and block with flag 1; its Result is
        /// ignored and the current edit index is kept.
        /// </summary>
        protected void BindTRData()
        {
            DataSet ds;
            // trid and month and year are "0" and the other fields empty, because listing only
            // filters by district and block.
            TRDataEntry(1, new string[] { "0", Session["LoggedinUserDistrictcode"].ToString(), Session["LoggedinUserblockcode"].ToString(), "", "", "", "", "", "", "", "0", "0", "" }, out ds);
            // The footer carries the insert controls used by the "insert" command.
            grdVwTRData.ShowFooter = true;
            grdVwTRData.DataSource = ds;
            grdVwTRData.DataBind();
        }

        /// <summary>
        /// Saves the TR form as a new record. A record already saved for that ward, house range, month and year is refused.
        /// </summary>
        protected void SaveTRForm(string wastegivensm)
        {
            DataSet ds;
            string[] fields = { txtWard.Text, txtFromHouse.Text, txtToHouse.Text, txtTotNoHouseholds.Text, txtMicPlanOrg.Text, txtNirmalSathi.Text, txtNirmalBandhu.Text };
            // trid "0" marks a new record for flag 2.
            if (TRDataEntry(2, TRValues("0", fields, wastegivensm), out ds) == "-1")
            {
                lblSaveErrorMsg.Text = "This ward, house range, month and year is already saved.";
                return;
            }
            // The message is cleared only after a save that was not refused, before the grid is
            // rebound.
            lblSaveErrorMsg.Text = "";
            BindTRData();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The validators run before the save, and the button sends an empty waste answer.
            if (Page.IsValid)
            {
                SaveTRForm("");
            }
        }

        protected void grdVwTRData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Mono writes the nested UpdatePanel3 only into its parent's output, so on every command
            // of the TR grid the parent refreshes with it.
            UpdatePanel1.Update();
            // The command name is compared case-sensitively, and other commands such as edit and
            // update reach their own handlers.
            if (e.CommandName == "insert")
            {
                // The footer row's drop-down supplies the waste answer for a grid insert.
                SaveTRForm(((DropDownList)grdVwTRData.FooterRow.FindControl("ddlwastegivensm")).SelectedValue);
            }
        }

        protected void grdVwTRData_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The TR grid must be bound again for the edit template to render.
            grdVwTRData.EditIndex = e.NewEditIndex;
            BindTRData();
        }

        protected void grdVwTRData_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            // -1 closes edit mode before the grid is bound again.
            grdVwTRData.EditIndex = -1;
            BindTRData();
        }

        protected void grdVwTRData_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            GridViewRow row = grdVwTRData.Rows[e.RowIndex];
            // In the edit row each TRFields id is a TextBox; the cast throws if the markup uses
            // another control there.
            string[] fields = TRFields.Select(f => ((TextBox)row.FindControl(f)).Text).ToArray();
            DataSet ds;
            // Flag 3 updates the record named by the hidden trid label; the Result is not checked.
            TRDataEntry(3, TRValues(((Label)row.FindControl("lbltrid")).Text, fields, ((DropDownList)row.FindControl("wastegivensm")).SelectedValue), out ds);
            // Edit mode closes and the grid rebinds even if the update did not change the record.
            grdVwTRData.EditIndex = -1;
            BindTRData();
        }

        protected void grdVwTRData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header and footer rows carry no record, so only data rows are filled.
            if (e.Row.RowType != DataControlRowType.DataRow)
            {
                return;
            }
            // ITextControl covers both the Label of the item template and the TextBox of the edit
            // template.
            DataRowView record = (DataRowView)e.Row.DataItem;
            // Each TRFields id is also a column of the record, so record[f] fills the control of
            // the same name, and a month of 3 with year 2021 later shows as "3/2021".
            foreach (string f in TRFields)
            {
                ((ITextControl)e.Row.FindControl(f)).Text = record[f].ToString();
            }
            ((Label)e.Row.FindControl("lbltrid")).Text = record["trid"].ToString();
            ((Label)e.Row.FindControl("monthyear")).Text = record["month"] + "/" + record["year"];
            // In the edit row this is the drop-down, whose Text selects the item of that value.
            ((ITextControl)e.Row.FindControl("wastegivensm")).Text = record["wastegivensm"].ToString();
        }

    }
}
