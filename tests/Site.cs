using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;

namespace sbm.Tests
{
    // The started site and its database, as ./run.sh test leaves them. Each test seeds its own district.
    static class Site
    {
        public const string Chrome = "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0.0.0 Safari/537.36";

        public static object Sql(string sql, params object[] values)
        {
            using var con = new MySqlConnection("Server=127.0.0.1;Port=3306;Database=sbm;User ID=sbm;Password=sbm");
            con.Open();
            using var cmd = new MySqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteScalar();
        }

        // A user of a new district (its code is also the user id and the password), block 012.
        public static string User(int category, int? training = null, string smsstatus = "")
        {
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("INSERT INTO users VALUES (@p0, @p0, @p1, 'Category name', @p0, '012', '', @p2, @p3)", id, category, smsstatus, training);
            return id;
        }

        // A beneficiary whose slid is its slno; returns the slid.
        public static int Beneficiary(string district, string name, string mobile = "9876543210", string block = "012",
            int training = 0, int casehearing = 0, string tablename = "")
        {
            return Convert.ToInt32(Sql("INSERT INTO beneficiary (slid, districtcode, blockcode, wardcode, hhname, holdno, road, namewgu, " +
                "dateofissue, aadhar, mobile, scheme, benid, training_st, casehearing, tablename) VALUES (0, @p0, @p1, '3', @p2, 'H-1', " +
                "'Main Rd', 'WGU', '2021-03-07', '123456789012', @p3, 'SchemeA', 'B1', @p4, @p5, @p6); " +
                "UPDATE beneficiary SET slid = slno WHERE slno = LAST_INSERT_ID(); SELECT LAST_INSERT_ID()",
                district, block, name, mobile, training, casehearing, tablename));
        }
    }

    // A browser without scripts: keeps its cookies and posts the page's form back as the page's scripts would.
    class Browser
    {
        readonly HttpClient client;
        public string Html;
        public Uri Url;
        public HttpStatusCode Status;
        // When set to an UpdatePanel's ID, posts go as that panel's asynchronous postbacks and Html holds the
        // panels that the answer refreshes.
        public string AsyncPanel;

        public Browser(string userAgent = Site.Chrome)
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
            client.DefaultRequestHeaders.UserAgent.ParseAdd(userAgent);
        }

        public static async Task<Browser> LoggedIn(string user, string userAgent = Site.Chrome)
        {
            Browser browser = new Browser(userAgent);
            await browser.Login(user, user);
            return browser;
        }

        async Task Read(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            Url = response.RequestMessage.RequestUri;
            Html = await response.Content.ReadAsStringAsync();
        }

        public async Task Get(string path) => await Read(await client.GetAsync(path));

        public async Task Login(string user, string password)
        {
            await Get("Mainpage.aspx");
            await Submit("btnLogin", ("txtUserId", user), ("txtPassword", password));
        }

        // The form's fields as the browser would send them: inputs, and the selected option of each list.
        public Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input [^>]*>"))
            {
                string type = Attr(m.Value, "type");
                if (type == "hidden" || type == "text" || type == "password")
                    fields[Attr(m.Value, "name")] = Attr(m.Value, "value") ?? "";
            }
            foreach (Match m in Regex.Matches(Html, "<select name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(m.Value, "<option( selected=\"selected\")? value=\"([^\"]*)\"").Cast<Match>().ToList();
                var chosen = options.FirstOrDefault(o => o.Groups[1].Success) ?? options.FirstOrDefault();
                if (chosen != null)
                    fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(chosen.Groups[2].Value);
            }
            return fields;
        }

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        // Posts the form with the changed fields; a named submit button is sent as clicked.
        public async Task Submit(string button, params (string name, string value)[] changes)
        {
            var fields = Fields();
            foreach (var (name, value) in changes)
                fields[name] = value;
            if (button != null)
                fields[button] = button;
            var request = new HttpRequestMessage(HttpMethod.Post, Url);
            if (AsyncPanel != null)
            {
                fields["ScriptManager1"] = AsyncPanel + "|" + (button ?? fields["__EVENTTARGET"]);
                fields["__ASYNCPOST"] = "true";
                request.Headers.Add("X-MicrosoftAjax", "Delta=true");
            }
            request.Content = new FormUrlEncodedContent(fields);
            await Read(await client.SendAsync(request));
        }

        // What a link's __doPostBack does: the form posted with the link as event target.
        public Task PostBack(string target, params (string name, string value)[] changes) =>
            Submit(null, changes.Append(("__EVENTTARGET", target)).ToArray());

        public string Text(string id)
        {
            Match m = Regex.Match(Html, "id=\"" + id + "\"[^>]*>([^<]*)<");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
