/*
 * Checks how users reach the page through the Browser helper. It covers the login form's answers,
 * the redirect to Mainpage.aspx for anonymous users and disallowed categories, which beneficiaries
 * the list shows, the case-hearing message that takes the grid's place, and how the user agent
 * changes what category 16 sees.
 */
using System.Threading.Tasks;
using Xunit;

namespace sbm.Tests
{
    public class PageTests
    {
        [Fact]
        public async Task Login_opens_the_page_only_for_a_right_user_id_and_password()
        {
            string user = Site.User(3);
            Browser browser = new Browser();
            await browser.Login(user, "wrong");
            Assert.Equal("Invalid User ID or Password", browser.Text("lblMsg"));
            // Blank boxes get the same message as a wrong password.
            await browser.Login("", "");
            Assert.Equal("Invalid User ID or Password", browser.Text("lblMsg"));
            // A seeded user's password is its own id.
            await browser.Login(user, user);
            Assert.EndsWith("/dataentrytredit.aspx", browser.Url.AbsolutePath);
        }

        [Fact]
        public async Task Only_logged_in_users_of_the_allowed_categories_reach_the_page()
        {
            Browser nobody = new Browser();
            await nobody.Get("dataentrytredit.aspx");
            Assert.EndsWith("/Mainpage.aspx", nobody.Url.AbsolutePath);
            // Category 7 logs in but is sent back to the login page; category 3 stays on the
            // data-entry page.
            Browser ward = await Browser.LoggedIn(Site.User(7));
            Assert.EndsWith("/Mainpage.aspx", ward.Url.AbsolutePath);
            Browser block = await Browser.LoggedIn(Site.User(3));
            Assert.EndsWith("/dataentrytredit.aspx", block.Url.AbsolutePath);
            Assert.Contains("id=\"divtrData\"", block.Html);
        }

        [Fact]
        public async Task The_list_holds_only_the_users_district_block_and_training_status()
        {
            string user = Site.User(3, training: 1);
            Site.Beneficiary(user, "Listed Person", training: 1);
            Site.Beneficiary(user, "Untrained Person", training: 0);
            Site.Beneficiary(user, "Other Block Person", block: "013", training: 1);
            Site.Beneficiary(Site.User(3), "Other District Person", training: 1);
            // Only the row that matches the user's district, block and training flag is listed.
            Browser browser = await Browser.LoggedIn(user);
            Assert.Contains("Listed Person", browser.Html);
            Assert.DoesNotContain("Untrained Person", browser.Html);
            Assert.DoesNotContain("Other Block Person", browser.Html);
            Assert.DoesNotContain("Other District Person", browser.Html);
        }

        [Fact]
        public async Task A_beneficiary_in_case_hearing_shows_the_message_and_no_grid()
        {
            string user = Site.User(3);
            Site.Beneficiary(user, "Heard Person", casehearing: 1, tablename: "tblSchemeA");
            // One case-hearing row is enough to replace the grid with a message naming its scheme
            // table.
            Browser browser = await Browser.LoggedIn(user);
            Assert.Contains("You have 1 beneficiaries in case hearing from this scheme table tblSchemeA", browser.Text("lblerror"));
            Assert.DoesNotContain("id=\"grid\"", browser.Html);
        }

        [Fact]
        public async Task Chrome_shows_save_and_the_last_columns_to_category_16_and_other_browsers_hide_them()
        {
            string user = Site.User(16);
            Site.Beneficiary(user, "Some Person");
            // With no agent given, the browser counts as Chrome and sees Save, the Mobile column
            // and the Edit links. An Internet Explorer agent loses all three but still sees the
            // rows.
            Browser chrome = await Browser.LoggedIn(user);
            Assert.Contains("id=\"btnSave\"", chrome.Html);
            Assert.Contains(">Mobile</th>", chrome.Html);
            Assert.Contains(">Edit</a>", chrome.Html);
            Browser other = await Browser.LoggedIn(user, "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.1)");
            Assert.DoesNotContain("id=\"btnSave\"", other.Html);
            Assert.DoesNotContain(">Mobile</th>", other.Html);
            Assert.DoesNotContain(">Edit</a>", other.Html);
            Assert.Contains("Some Person", other.Html);
        }
    }
}
