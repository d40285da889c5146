/*
 * Tests for the TR data page: each test makes a category-16 user with its own district, logs in
 * through the scriptless Browser and posts the page's forms. It then checks the returned HTML and
 * counts that district's trdata rows. The tests cover Save with a valid and an invalid household
 * count, the grid footer's Add run twice, and the grid's Edit, Cancel and Update.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace sbm.Tests
{
    public class TRDataTests
    {
        // A category-16 user, who gets Save and the block list on Chrome, with the blocks of the district.
        static string User()
        {
            string user = Site.User(16);
            // The user id is also the district code, so these two blocks belong only to this
            // test's district.
            Site.Sql("INSERT INTO block VALUES ('012', @p0, 'Alpha'), ('013', @p0, 'Beta')", user);
            return user;
        }

        /// <summary>
        /// Seeds one row in ward 4, houses 1 to 50, March 2025, whose ward, house range and month
        /// differ from Form's defaults.
        /// </summary>
        static void Record(string user) =>
            Site.Sql("INSERT INTO trdata (districtcode, blockcode, ward, fromhouse, tohouse, totnohouseholds, micplanorg, " +
                "nirmalsathi, nirmalbandhu, month, year, wastegivensm) VALUES (@p0, '012', '4', '1', '50', '48', 'Yes', 'Sita', 'Gita', 3, 2025, 'Yes')", user);

        /// <summary>
        /// Field changes for the entry form; by default ward 5, houses 51 to 100, April 2025, and
        /// no waste answer.
        /// </summary>
        static (string, string)[] Form(string block = "012", string households = "48") => new[] {
            ("DropDownList1", block), ("txtWard", "5"), ("txtFromHouse", "51"), ("txtToHouse", "100"), ("txtTotNoHouseholds", households),
            ("txtMicPlanOrg", "Yes"), ("txtNirmalSathi", "Sita"), ("txtNirmalBandhu", "Gita"), ("ddlMonth", "4"), ("ddlYear", "2025") };

        /// <summary>
        /// The where text is spliced into the SQL as is; the default "1" counts all of the
        /// district's rows.
        /// </summary>
        static long Records(string user, string where = "1") =>
            Convert.ToInt64(Site.Sql("SELECT COUNT(*) FROM trdata WHERE districtcode = @p0 AND " + where, user));

        [Fact]
        public async Task Save_adds_a_valid_form_and_refuses_households_that_are_not_a_whole_number()
        {
            string user = User();
            Browser browser = await Browser.LoggedIn(user);
            // A household count of 4.5 must save nothing and keep block 013 selected.
            await browser.Submit("btnSave", Form("013", "4.5"));
            Assert.Equal(0L, Records(user));
            Assert.Equal("013", browser.Fields()["DropDownList1"]);
            await browser.Submit("btnSave", Form());
            // Save sends no waste answer, so the saved row must hold an empty one.
            Assert.Equal(1L, Records(user, "ward = '5' AND fromhouse = '51' AND tohouse = '100' AND totnohouseholds = '48' AND month = 4 AND year = 2025 AND wastegivensm = ''"));
            // ctl02 is the grid's first data row.
            Assert.Equal("100", browser.Text("grdVwTRData_ctl02_tohouse_0"));
            Assert.Contains("$ddlwastegivensm\"", browser.Html);
            Assert.Equal("012", browser.Fields()["DropDownList1"]);
        }

        [Fact]
        public async Task The_footer_adds_the_form_with_its_answer_once_only()
        {
            string user = User();
            Record(user);
            Browser browser = await Browser.LoggedIn(user);
            for (int i = 0; i < 2; i++)
            {
                // The footer's ctl number depends on the rows shown, so it is read from the
                // current page.
                string footer = Regex.Match(browser.Html, "name=\"(grdVwTRData\\$ctl\\d+)\\$btnAdd\"").Groups[1].Value;
                await browser.Submit(footer + "$btnAdd", Form().Append((footer + "$ddlwastegivensm", "No")).ToArray());
                // Set after the first pass, so the second, identical Add goes as UpdatePanel3's
                // asynchronous postback and must be refused as a duplicate.
                browser.AsyncPanel = "UpdatePanel3";
            }
            Assert.Equal(1L, Records(user, "ward = '5' AND wastegivensm = 'No'"));
            Assert.Equal("This ward, house range, month and year is already saved.", browser.Text("lblSaveErrorMsg"));
        }

        [Fact]
        public async Task Edit_opens_a_record_update_saves_it_and_cancel_leaves_it()
        {
            string user = User();
            Record(user);
            Browser browser = await Browser.LoggedIn(user);
            await browser.PostBack("grdVwTRData$ctl02$btnEdit");
            var fields = browser.Fields();
            Assert.Equal("4", fields["grdVwTRData$ctl02$ward"]);
            Assert.Equal("Gita", fields["grdVwTRData$ctl02$nirmalbandhu"]);
            Assert.Equal("Yes", fields["grdVwTRData$ctl02$wastegivensm"]);
            // Cancel posts a changed ward of 8, which must not be saved.
            await browser.PostBack("grdVwTRData$ctl02$btnCancel", ("grdVwTRData$ctl02$ward", "8"));
            Assert.DoesNotContain("grdVwTRData$ctl02$ward", browser.Html);
            Assert.Equal(1L, Records(user, "ward = '4'"));
            await browser.PostBack("grdVwTRData$ctl02$btnEdit");
            // Only ward and waste are changed, so tohouse must keep the seeded 50.
            await browser.PostBack("grdVwTRData$ctl02$btnUpdate", ("grdVwTRData$ctl02$ward", "9"), ("grdVwTRData$ctl02$wastegivensm", "No"));
            Assert.DoesNotContain("grdVwTRData$ctl02$ward", browser.Html);
            Assert.Equal("9", browser.Text("grdVwTRData_ctl02_ward_0"));
            Assert.Equal(1L, Records(user, "ward = '9' AND wastegivensm = 'No' AND tohouse = '50'"));
        }
    }
}
