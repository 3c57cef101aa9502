// Stand-in of the maker's platform (Welririx.UI.Web.Controls.Page and its generic pages): the
// browser protocol of plain WebForms postbacks between the pages and the applets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.UI.Web.Controls
{
    /// <summary>
    /// An applet page (?aid=instance id): gives the applet itself, runs InitialLoad on the first load
    /// (and the rule that a closing modal window asked for, on the way back),
    /// moves bound values into the components before a rule ("__cmd" = "Method|argument", or
    /// "__nav" = the index of the record key to show) and back after it, applies commands and shows
    /// messages.
    /// </summary>
    public class Page : System.Web.UI.Page
    {
        private readonly List<Command> m_Commands = new List<Command>();
        private bool m_Redirected;
        internal readonly Dictionary<string, string> ValidationMessages = new Dictionary<string, string>();

        public string HeaderTitle { get; set; }
        public VisualApplet Applet { get; protected set; }
        public User CurrentUser { get { return Applet == null ? new User() : Applet.CurrentUser; } }

        /// <summary>File name of the page, or of the view it hosts.</summary>
        public string ViewPage { get { return VirtualPathUtility.GetFileName(ViewPath); } }

        protected virtual string ViewPath { get { return Request.Path; } }

        public void AddCommand(Command command)
        {
            m_Commands.Add(command);
        }

        internal static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control descendant in All(child))
                {
                    yield return descendant;
                }
            }
        }

        internal HtmlForm FormControl { get { return Form ?? All(this).OfType<HtmlForm>().First(); } }

        protected virtual void HostView()
        {
        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            Applet = AppletHost.Find(Request.QueryString["aid"]);
            if (Applet != null)
            {
                Applet.Page = this;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (Applet == null)
            {
                return;
            }
            HostView();
            foreach (KeyValuePair<string, string> tab in Applet.Tabs.Where(t => t.Key.StartsWith(ViewPage + "|")).ToList())
            {
                TabPage page = Applet.FindControl(tab.Key.Substring(ViewPage.Length + 1)) as TabPage;
                if (page != null)
                {
                    page.LoadContent(tab.Value);
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Applet == null)
            {
                return;
            }
            if (!IsPostBack)
            {
                Run("InitialLoad", null);
                if (Applet.ReturningFromModal && Applet.PendingRule != null)
                {
                    Run(Applet.PendingRule, Applet.PendingArgument);
                }
                Applet.ReturningFromModal = false;
                Bind(false);
            }
            else
            {
                string tab = Request.Form["__tab"];
                if (tab != null)
                {
                    string[] parts = tab.Split('|');
                    TabPane pane = All(this).OfType<TabPane>().FirstOrDefault(p => p.UniqueID == parts[0]);
                    if (pane != null)
                    {
                        pane.CurrentTab = parts[1];
                    }
                }
                Bind(true);
                // A value that does not convert stops the rule, as an empty required box does.
                string record = ValidationMessages.Count > 0 ? null : Request.Form["__nav"];
                if (record != null)
                {
                    int index = int.Parse(record);
                    string rule = index > Applet.RecordIndex ? "InfoNextButtonClicked" : "InfoPreviousButtonClicked";
                    Applet.RecordIndex = index;
                    Run(rule, Applet.RecordKeys[index]);
                }
                string[] command = (ValidationMessages.Count > 0 ? "" : Request.Form["__cmd"] ?? "").Split(new[] { '|' }, 2);
                if (command[0] != "")
                {
                    Run(command[0], command.Length > 1 ? command[1] : null);
                }
                Bind(false);
            }
            GoToNextWindow();
        }

        /// <summary>Goes to the window that a rule opened, if any.</summary>
        protected void GoToNextWindow()
        {
            if (Applet.NextUrl != null)
            {
                m_Redirected = true;
                Response.Redirect(Applet.NextUrl, false);
                Applet.NextUrl = null;
            }
        }

        /// <summary>Calls a public method of the applet with the argument (an int where it is one).</summary>
        internal void Run(string name, object argument)
        {
            Result result;
            try
            {
                int number;
                if (argument is string && int.TryParse((string)argument, out number))
                {
                    argument = number;
                }
                if (name == "InitialLoad")
                {
                    result = Applet.InitialLoad() + Applet.InitialLoad(ViewPage);
                }
                else
                {
                    MethodInfo method = Applet.GetType().GetMethods().First(m => m.Name == name && m.GetParameters().Length <= 2);
                    ParameterInfo[] parameters = method.GetParameters();
                    TabPage tab = argument == null ? null : Applet.FindControl(argument.ToString()) as TabPage;
                    Applet.Context.SourceID = tab == null ? null : tab.Parent.ID;
                    result = (Result)method.Invoke(Applet, parameters.Length == 0 ? new object[0]
                        : parameters[0].ParameterType == typeof(object[]) ? new object[] { new[] { argument } }
                        : new[] { argument, false });
                }
            }
            catch (Exception e)
            {
                result = Result.Failure(1, "Error: " + (e.InnerException ?? e).Message);
            }
            if (result != null && result.HasFailed && result.Message != null)
            {
                Applet.Messages.Add(result.Message);
            }
        }

        /// <summary>Moves values between the controls with Bind="id.path" and the components.</summary>
        private void Bind(bool intoComponents)
        {
            foreach (WebControl control in All(this).OfType<WebControl>().Where(c => c.Attributes["Bind"] != null).ToList())
            {
                string bind = control.Attributes["Bind"];
                int dot = bind.IndexOf('.');
                object component = Applet.CompList.GetByID(bind.Substring(0, dot));
                string path = bind.Substring(dot + 1);
                if (component == null)
                {
                    continue;
                }
                try
                {
                    if (intoComponents)
                    {
                        PropertyPath.Set(component, path, control is System.Web.UI.WebControls.CheckBox ? (object)((System.Web.UI.WebControls.CheckBox)control).Checked
                            : control is ListControl ? ((ListControl)control).SelectedValue : ((ITextControl)control).Text);
                    }
                    else
                    {
                        object value = PropertyPath.Get(component, path);
                        string text = Display(value);
                        if (control is System.Web.UI.WebControls.CheckBox)
                        {
                            ((System.Web.UI.WebControls.CheckBox)control).Checked = value is bool && (bool)value;
                        }
                        else if (control is ListControl)
                        {
                            ListControl list = (ListControl)control;
                            list.ClearSelection();
                            if (list.Items.FindByValue(text) != null)
                            {
                                list.SelectedValue = text;
                            }
                        }
                        else
                        {
                            ((ITextControl)control).Text = text;
                        }
                    }
                }
                catch (FormatException)
                {
                    ValidationMessages[control.ClientID] = "Invalid value";
                }
            }
        }

        /// <summary>A value as the controls show it: a date as yyyy-MM-dd (none as empty), numbers invariant.</summary>
        internal static string Display(object value)
        {
            return value is DateTime ? ((DateTime)value == DateTime.MinValue ? "" : ((DateTime)value).ToString("yyyy-MM-dd"))
                : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            foreach (Command command in m_Commands)
            {
                command.Apply(this);
            }
        }

        internal void RenderValidationMessage(Control control, HtmlTextWriter writer)
        {
            string message;
            if (ValidationMessages.TryGetValue(control.ClientID, out message) || ValidationMessages.TryGetValue(control.ID, out message))
            {
                writer.Write("<span class=\"validation\">" + HttpUtility.HtmlEncode(message) + "</span>");
            }
        }

        /// <summary>Renders the page with its header and messages at the top of the form.</summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (m_Redirected)
            {
                return;
            }
            StringWriter page = new StringWriter();
            base.Render(new HtmlTextWriter(page, ""));
            StringBuilder banner = new StringBuilder();
            if (HeaderTitle != null)
            {
                banner.Append("<h1>" + HttpUtility.HtmlEncode(HeaderTitle) + "</h1>");
            }
            if (Applet != null)
            {
                foreach (string message in Applet.Messages)
                {
                    banner.Append("<p class=\"message\">" + HttpUtility.HtmlEncode(message) + "</p>");
                }
                Applet.Messages.Clear();
            }
            string html = page.ToString();
            int form = html.IndexOf("<form", StringComparison.Ordinal);
            writer.Write(html.Insert(form < 0 ? 0 : html.IndexOf('>', form) + 1, banner.ToString()));
        }
    }

    /// <summary>The generic page that hosts an .ascx view opened as a window, in a container with ID "_ctl0".</summary>
    public class ViewHost : Page
    {
        protected override string ViewPath { get { return Request.QueryString["view"]; } }

        protected override void HostView()
        {
            Control view = LoadControl(ViewPath);
            view.ID = "_ctl0";
            FormControl.Controls.Add(view);
        }
    }

    /// <summary>/Applet.aspx?applet=moniker[&amp;key=key]: starts the applet and goes to its window.</summary>
    public class AppletLauncher : Page
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Applet = AppletHost.Start(Request.QueryString["applet"], Request.QueryString["key"]);
            Applet.Page = this;
            GoToNextWindow();
        }
    }

    /// <summary>Lists the applets of the module as links to the launcher.</summary>
    public class AppletIndex : Page
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var links = System.Web.Compilation.BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .Where(a => a != typeof(VisualApplet).Assembly)
                .SelectMany(a => a.GetTypes())
                .Where(t => typeof(VisualApplet).IsAssignableFrom(t) && !t.IsAbstract)
                .OrderBy(t => t.FullName)
                .Select(t => "<li><a href=\"/Applet.aspx?applet=" + t.FullName + "\">" + t.FullName + "</a></li>");
            FormControl.Controls.Add(new LiteralControl("<ul>" + string.Join("", links) + "</ul>"));
        }
    }
}
