/*
 * Runs the site as a child process for a whole test collection and gives tests a small HTTP
 * browser over it. SiteFixture walks up from the test binaries to the folder holding start.sh,
 * runs it with PORT set, and polls the home page until it answers. xunit creates the fixture once
 * for the "site" collection and disposes it after the last test. Every Open or Post replaces Url
 * and Html, and Fields, Value, Rows, CurrentTab and Messages all parse the latest Html with
 * regular expressions. Command posts the current form back to its action, adding a __cmd field
 * that names the rule.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Starts the site with the README's start command on a port of its own.</summary>
    public sealed class SiteFixture : IDisposable
    {
        public const int Port = 8093;
        private readonly Process m_Site;

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Moves up one directory per pass. TrimEnd('/') is needed because BaseDirectory
                // ends in a slash, and without it GetDirectoryName would return the same folder.
                while (!File.Exists(Path.Combine(dir, "start.sh")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public SiteFixture()
        {
            ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["PORT"] = Port.ToString();
            m_Site = Process.Start(start);
            // Standard output is redirected and read asynchronously with an empty handler, so the
            // pipe keeps draining and the child does not block on a full buffer.
            m_Site.OutputDataReceived += (sender, e) => { };
            m_Site.BeginOutputReadLine();
            // Tries up to 240 times at 500 ms apart, which is about two minutes. Any exception
            // from Open, including a non-success status, counts as not ready yet.
            for (int i = 0; i < 240; i++)
            {
                try
                {
                    new Browser().Open("/");
                    return;
                }
                catch (Exception)
                {
                    Thread.Sleep(500);
                }
            }
            throw new TimeoutException("The site did not start.");
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill so the start script can shut down, then waits up to 30
            // seconds for it to exit.
            Process.Start("kill", "-TERM " + m_Site.Id).WaitForExit();
            m_Site.WaitForExit(30000);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }

    /// <summary>A user's browser: follows redirects, keeps the session and posts the form as shown.</summary>
    public class Browser
    {
        /// <summary>
        /// Each Browser has its own CookieContainer, so each new instance is a new session.
        /// </summary>
        private readonly HttpClient m_Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        public Uri Url { get; private set; }
        public string Html { get; private set; }

        private Browser Read(HttpResponseMessage response)
        {
            response.EnsureSuccessStatusCode();
            // HttpClient follows redirects, and RequestMessage then holds the final request. Url
            // is therefore the page actually shown, which is what tests check and what Post
            // resolves the form action against.
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            return this;
        }

        public Browser Open(string path)
        {
            return Read(m_Client.GetAsync("http://127.0.0.1:" + SiteFixture.Port + path).Result);
        }

        /// <summary>The form's fields as a browser would post them.</summary>
        public Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
            {
                var a = Attributes(input.Value);
                // Posts the way a browser does. An unchecked checkbox is left out, a checked one
                // without a value sends "on", and other inputs without a value send "". Later
                // inputs with the same name overwrite earlier ones.
                if (a.ContainsKey("name") && (a["type"] != "checkbox" || a.ContainsKey("checked")))
                {
                    fields[a["name"]] = a.ContainsKey("value") ? a["value"] : a["type"] == "checkbox" ? "on" : "";
                }
            }
            foreach (Match select in Regex.Matches(Html, "<select [^>]*>.*?</select>", RegexOptions.Singleline))
            {
                // Only matches options written as selected="selected" followed by value. With no
                // such option, the group value is empty and the select posts "".
                Match selected = Regex.Match(select.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                fields[Attributes(select.Value)["name"]] = WebUtility.HtmlDecode(selected.Groups[1].Value);
            }
            return fields;
        }

        private static Dictionary<string, string> Attributes(string tag)
        {
            // Scans only the opening tag, up to its first '>'. When an attribute name repeats, the
            // first occurrence wins, and values are HTML-decoded.
            return Regex.Matches(tag.Substring(0, tag.IndexOf('>')), "([\\w$:.-]+)=\"([^\"]*)\"").Cast<Match>()
                .GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));
        }

        /// <summary>Posts the form with some fields changed: a field is named by its control's ID.</summary>
        public Browser Post(params string[] changes)
        {
            Dictionary<string, string> fields = Fields();
            // changes holds name/value pairs, so an odd count reads past the end of the array and
            // throws.
            for (int i = 0; i < changes.Length; i += 2)
            {
                // A short ID matches a full name ending in "$" plus that ID, and the first key
                // found wins. For example, "EBDescription" matches "ctl00$Main$EBDescription". A
                // name with no match is added as a new field.
                string name = fields.Keys.FirstOrDefault(k => k == changes[i] || k.EndsWith("$" + changes[i])) ?? changes[i];
                fields[name] = changes[i + 1];
            }
            // The action is decoded and resolved against the current Url, so a relative action
            // posts to a path beside the shown page.
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value);
            return Read(m_Client.PostAsync(new Uri(Url, action), new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>Presses a button that calls an applet rule.</summary>
        public Browser Command(string rule, params string[] changes)
        {
            // __cmd goes after the changes, so it wins over any __cmd inside them. For example,
            // Command("AddIndex", "EBDescription", "Pad thickness") posts both edits plus
            // __cmd=AddIndex.
            return Post(changes.Concat(new[] { "__cmd", rule }).ToArray());
        }

        /// <summary>The value of the input or the selected option of the control with that ID.</summary>
        public string Value(string id)
        {
            // Single throws when no field, or more than one field, matches the ID.
            return Fields().Where(f => f.Key == id || f.Key.EndsWith("$" + id)).Select(f => f.Value).Single();
        }

        /// <summary>The rows of a grid, each as its cells' text.</summary>
        public List<string[]> Rows(string gridId)
        {
            // The table id may have word characters before gridId. The lazy match stops at the
            // first </table> after it, and a missing grid fails the test.
            Match grid = Regex.Match(Html, "<table class=\"grid\" id=\"[\\w]*" + gridId + "\">.*?</table>", RegexOptions.Singleline);
            Assert.True(grid.Success, "no grid " + gridId);
            // Only rows carrying data-key are kept, so header rows drop out. A cell that contains
            // nested tags does not match and is omitted from its row.
            return Regex.Matches(grid.Value, "<tr data-key[^>]*>(.*?)</tr>").Cast<Match>()
                .Select(row => Regex.Matches(row.Groups[1].Value, "<td>([^<]*)</td>").Cast<Match>().Select(c => WebUtility.HtmlDecode(c.Groups[1].Value)).ToArray())
                .ToList();
        }

        /// <summary>The tab shown by a tab pane.</summary>
        public string CurrentTab()
        {
            // Takes the last visible div and returns the part of its id after the final
            // underscore, so "ctl00_Main_swpLocation" gives "swpLocation". If no div is visible,
            // Last() throws.
            return Regex.Matches(Html, "<div id=\"(\\w+)\" style=\"display:block;\"").Cast<Match>().Select(m => m.Groups[1].Value.Split('_').Last()).Last();
        }

        public string[] Messages()
        {
            // Without Singleline, a message that spans several lines is not matched.
            return Regex.Matches(Html, "<p class=\"message\">(.*?)</p>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
        }
    }
}
