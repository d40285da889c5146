/*
 * Runs the beneficiary edit flow end to end through a Browser helper. Each test seeds a user of
 * some category and a beneficiary row through Site, posts back the Edit link of the grid's first
 * data row, then posts Update with a new household name and issue date. The assertions check the
 * distlbl status text, the rendered grid, the beneficiary and beneficiary_tap tables, and the
 * smsoutbox rows.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace sbm.Tests
{
    public class BeneficiaryEditTests
    {
        static async Task<Browser> Editing(string user)
        {
            Browser browser = await Browser.LoggedIn(user);
            // ctl02 is the first data row, because the header row takes ctl01.
            await browser.PostBack("grid$ctl02$btnEdit");
            return browser;
        }

        static Task Update(Browser browser, string name, string date) =>
            browser.PostBack("grid$ctl02$btnUpdate", ("grid$ctl02$txthouseholdnameedit", name), ("grid$ctl02$txtdateofedit", date));

        /// <summary>
        /// Counts outbox messages tagged with the row's serial. For slno 5 the pattern is %(Sl No
        /// 5)%, and the closing parenthesis keeps messages for slno 55 from matching.
        /// </summary>
        static long Messages(int slno) =>
            Convert.ToInt64(Site.Sql("SELECT COUNT(*) FROM smsoutbox WHERE message LIKE @p0", "%(Sl No " + slno + ")%"));

        [Fact]
        public async Task Edit_opens_the_row_with_its_values()
        {
            string user = Site.User(3);
            Site.Beneficiary(user, "Ram Das");
            Browser browser = await Editing(user);
            var fields = browser.Fields();
            Assert.Equal("Ram Das", fields["grid$ctl02$txthouseholdnameedit"]);
            Assert.Equal("H-1", fields["grid$ctl02$txtholdingnoedit"]);
            Assert.Equal("Main Rd", fields["grid$ctl02$txtroadedit"]);
            Assert.Equal("WGU", fields["grid$ctl02$txtnamewguedit"]);
            Assert.Equal("07/03/2021", fields["grid$ctl02$txtdateofedit"]);
            Assert.Equal("123456789012", fields["grid$ctl02$txtaadharedit"]);
            Assert.Contains(">Update</a>", browser.Html);
        }

        [Theory]
        [InlineData(3, "sp_tablenamedatatap")]
        [InlineData(16, "Sp_VoterID_SSID_Aadhar_Check_DataEntry")]
        public async Task Update_copies_the_row_sends_the_SMS_and_saves(int category, string copier)
        {
            string user = Site.User(category);
            int slno = Site.Beneficiary(user, "Ram Das");
            Browser browser = await Editing(user);
            await Update(browser, "Shyam Das", "08/04/2022");
            Assert.Equal("Benefeciary Edited Plz. Check SMS", browser.Text("distlbl"));
            Assert.Contains(">Shyam Das<", browser.Html);
            Assert.Equal("Shyam Das", Site.Sql("SELECT hhname FROM beneficiary WHERE slno = @p0", slno));
            Assert.Equal(new DateTime(2022, 4, 8), Site.Sql("SELECT dateofissue FROM beneficiary WHERE slno = @p0", slno));
            // Both copies hold the old name, so the row is copied to beneficiary_tap by the fixed
            // procedure and by the category's own before it is changed.
            foreach (string procedure in new[] { "sp_tablenamedatatap_Tab_for_DataEntry", copier })
                Assert.Equal("Ram Das", Site.Sql("SELECT hhname FROM beneficiary_tap WHERE slno = @p0 AND procname = @p1", slno, procedure));
            Assert.Equal(1L, Messages(slno));
            // The SMS goes to the row's mobile and carries the last six digits of the seeded
            // Aadhar number as its reference.
            Assert.Equal("9876543210", Site.Sql("SELECT mobile FROM smsoutbox WHERE message LIKE @p0", "%(Sl No " + slno + ")%Ref No 789012"));
        }

        [Fact]
        public async Task A_refused_SMS_account_is_told_to_check_its_credit()
        {
            string user = Site.User(3, smsstatus: "AUTHORIZATION FAILED");
            Site.Beneficiary(user, "Ram Das");
            Browser browser = await Editing(user);
            // The date is left unchanged, so only the account's stored SMS status decides the
            // message.
            await Update(browser, "Shyam Das", "07/03/2021");
            Assert.Equal("Benefeciary Edited PLz. Check SMS Credit!", browser.Text("distlbl"));
        }

        [Fact]
        public async Task A_row_without_mobile_is_saved_without_SMS()
        {
            string user = Site.User(3);
            int slno = Site.Beneficiary(user, "Ram Das", mobile: "");
            Browser browser = await Editing(user);
            await Update(browser, "Shyam Das", "07/03/2021");
            Assert.Equal("Benefeciary Edited Plz. Check SMS", browser.Text("distlbl"));
            Assert.Equal("Shyam Das", Site.Sql("SELECT hhname FROM beneficiary WHERE slno = @p0", slno));
            // An empty mobile skips the SMS but not the save, and the status text stays the same.
            Assert.Equal(0L, Messages(slno));
        }

        [Fact]
        public async Task A_date_not_in_day_month_year_form_is_not_saved_copied_or_told_by_SMS()
        {
            string user = Site.User(3);
            int slno = Site.Beneficiary(user, "Ram Das");
            Browser browser = await Editing(user);
            await Update(browser, "Shyam Das", "2021-03-07");
            // The request ends in a server error before the row is copied, updated or messaged.
            Assert.Equal(HttpStatusCode.InternalServerError, browser.Status);
            Assert.Equal("Ram Das", Site.Sql("SELECT hhname FROM beneficiary WHERE slno = @p0", slno));
            Assert.Equal(0L, Site.Sql("SELECT COUNT(*) FROM beneficiary_tap WHERE slno = @p0", slno));
            Assert.Equal(0L, Messages(slno));
        }
    }
}
