// Stand-in of the maker's platform (Welririx.UI.Web): the one base class of all applets, with the
// component list, the context and the calls that the module's applets make.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.UI.Web
{
    public class Context
    {
        public User CurrentUser { get; set; }
        public string InstanceId { get; set; }
        public string SourceID { get; set; }
    }

    /// <summary>The components of an applet by id.</summary>
    public class ComponentList
    {
        private readonly Dictionary<string, object> m_Items = new Dictionary<string, object>();
        private readonly VisualApplet m_Applet;

        internal ComponentList(VisualApplet applet)
        {
            m_Applet = applet;
        }

        /// <summary>Adds a component, or a new one of the given moniker, under an id.</summary>
        public void Add(object component, string id)
        {
            m_Items[id] = component is string ? m_Applet.NewComponent((string)component) : component;
        }

        public object GetByID(string id)
        {
            object component;
            return m_Items.TryGetValue(id, out component) ? component : null;
        }

        internal IEnumerable<object> Components { get { return m_Items.Values; } }
    }

    /// <summary>A screen's server-side controller; it lives in the session between requests.</summary>
    public abstract class VisualApplet
    {
        private static int s_LastInstance;

        internal string NextUrl;
        internal bool ReturningFromModal;
        internal string PendingRule;
        internal object PendingArgument;
        internal VisualApplet Opener;
        internal readonly Stack<string> ModalOpeners = new Stack<string>();
        internal readonly List<string> Messages = new List<string>();
        internal readonly Dictionary<string, string> Tabs = new Dictionary<string, string>();
        internal readonly Dictionary<string, object> ControlValues = new Dictionary<string, object>();
        internal readonly List<string> RecordKeys = new List<string>();
        internal int RecordIndex;

        protected VisualApplet()
        {
            CompList = new ComponentList(this);
            Context = new Context { CurrentUser = new User(), InstanceId = Interlocked.Increment(ref s_LastInstance).ToString() };
            Width = 800;
            Height = 600;
        }

        public ComponentList CompList { get; private set; }
        public Context Context { get; private set; }
        public Context VContext { get { return Context; } }
        public User CurrentUser { get { return Context.CurrentUser; } }
        public Controls.Page Page { get; internal set; }
        public int Width { get; set; }
        public int Height { get; set; }

        /// <summary>"/" + the last segment of the applet's namespace + "Applet".</summary>
        public string PagePath
        {
            get
            {
                string ns = GetType().Namespace;
                return "/" + ns.Substring(ns.LastIndexOf('.') + 1) + "Applet";
            }
        }

        protected internal virtual Result SetDefaultValues() { return Result.Success; }
        public virtual Result InitView() { return Result.Success; }
        public virtual Result InitView(object key) { return InitView(); }
        protected internal virtual Result InitialLoad() { return Result.Success; }
        protected internal virtual Result InitialLoad(string id) { return Result.Success; }

        /// <summary>Saves every component of the list that can be saved.</summary>
        public virtual Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            foreach (IComponent component in CompList.Components.OfType<IComponent>())
            {
                result += component.Save();
            }
            return result;
        }

        /// <summary>Goes back from a modal window and runs nothing.</summary>
        public virtual Result DefaultCancelRule()
        {
            return CloseModalView(false);
        }

        public object NewComponent(string moniker)
        {
            return ServerApplication.NewComponent(moniker, CurrentUser);
        }

        public object NewComponent(string moniker, User user)
        {
            return ServerApplication.NewComponent(moniker, user);
        }

        /// <summary>The control of the current page with this ID or client ID.</summary>
        public Control FindControl(string id)
        {
            return Page == null ? null : Controls.Page.All(Page).FirstOrDefault(c => c.ID != null && (c.ID == id || c.ClientID == id));
        }

        public string GetDecoratedName(string id)
        {
            Control control = FindControl(id);
            return control == null ? null : control.ClientID;
        }

        public object GetControlValue(string decoratedName)
        {
            object value;
            return decoratedName != null && ControlValues.TryGetValue(decoratedName, out value) ? value : null;
        }

        public void SetValidationMessage(string name, string message)
        {
            Page.ValidationMessages[name] = message;
        }

        public Result LoadLocalString(ref string text, string key, params string[] args)
        {
            text = string.Format(ServerApplication.Strings.LoadLocalString(key, this), args);
            return Result.Success;
        }

        public void OpenMessageBox(string message)
        {
            Messages.Add(message);
        }

        public void OpenErrorBox(Exception e)
        {
            Messages.Add("Error: " + e.Message);
        }

        public Result OpenWindow(string url, int width, int height)
        {
            NextUrl = AppletHost.Url(url, this);
            return Result.Success;
        }

        public Result OpenModalWindow(string url, int width, int height, string title)
        {
            ModalOpeners.Push(HttpContext.Current.Request.RawUrl);
            return OpenWindow(url, width, height);
        }

        /// <summary>
        /// Goes back to the page that opened the modal window and runs the rule there, with this
        /// applet as its argument: on this applet, or on the applet that opened this one.
        /// </summary>
        public Result CloseModalView(string rule)
        {
            if (ModalOpeners.Count == 0)
            {
                return Result.Failure(1, "No modal window is open.");
            }
            NextUrl = ModalOpeners.Pop();
            VisualApplet target = ModalOpeners.Count == 0 && Opener != null ? Opener : this;
            target.ReturningFromModal = true;
            target.PendingRule = rule;
            target.PendingArgument = this;
            return Result.Success;
        }

        public Result CloseModalView(bool runRule)
        {
            return CloseModalView((string)null);
        }

        /// <summary>Creates another applet by moniker, starts it on the key and goes to its window, modal to this one.</summary>
        public Result OpenApplet(string moniker, object key)
        {
            VisualApplet applet = AppletHost.Start(moniker, key);
            applet.Opener = this;
            applet.ModalOpeners.Push(HttpContext.Current.Request.RawUrl);
            NextUrl = applet.NextUrl;
            applet.NextUrl = null;
            Messages.AddRange(applet.Messages);
            return Result.Success;
        }

        /// <summary>Loads a view into a tab, makes it the current tab and remembers it.</summary>
        public Result FillTab(string sourceId, string tabId, string url)
        {
            TabPage tab = FindControl(tabId) as TabPage;
            if (tab == null)
            {
                return Result.Failure(1, "No tab " + tabId);
            }
            ((TabPane)tab.Parent).CurrentTab = tab.ID;
            return tab.LoadContent(url);
        }

        /// <summary>False when a required edit box is empty; the box shows why.</summary>
        public bool ValidatePageControls()
        {
            bool valid = true;
            foreach (EditBox box in Controls.Page.All(Page).OfType<EditBox>())
            {
                if (string.Equals(box.Attributes["Required"], "true", StringComparison.OrdinalIgnoreCase) && box.Text.Trim() == "")
                {
                    SetValidationMessage(box.ClientID, "Required");
                    valid = false;
                }
            }
            return valid;
        }

        public Result ValidateChildApplets() { return Result.Success; }

        /// <summary>The CompList id of the component whose bound fields are the search example.</summary>
        protected virtual string SearchID { get { return null; } }

        public virtual Result PerformSearch()
        {
            return PerformSearchAddingWhereOps(new DBOperativeCollection());
        }

        /// <summary>Searches by example of the bound search fields, the view's search ranges and the given operatives, and fills the view's grid.</summary>
        public Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
        {
            object example = CompList.GetByID(SearchID);
            ops.AddExample(example);
            ops.AddRange(Controls.Page.All(Page).OfType<SearchRange>().Select(r => r.Operative));
            ComponentCollection found = new ComponentCollection(example.GetType());
            Result result = found.Load(ops);
            Grid grid = Controls.Page.All(Page).OfType<Grid>().First();
            grid.LoadRows(found);
            return result;
        }
    }

    /// <summary>Starts applets in the session and makes the addresses of their windows.</summary>
    public static class AppletHost
    {
        /// <summary>Starts an applet on a key; keys given as "3,4,5" become its record list and it starts on the first.</summary>
        public static VisualApplet Start(string moniker, object key)
        {
            VisualApplet applet = (VisualApplet)ServerApplication.NewComponent(moniker);
            HttpContext.Current.Session["applet" + applet.Context.InstanceId] = applet;
            Result result = applet.SetDefaultValues();
            if (key is string)
            {
                applet.RecordKeys.AddRange(((string)key).Split(','));
                key = applet.RecordKeys[0];
            }
            result += key == null ? applet.InitView() : applet.InitView(key);
            if (result.HasFailed && result.Message != null)
            {
                applet.Messages.Add(result.Message);
            }
            return applet;
        }

        public static VisualApplet Find(string instanceId)
        {
            return HttpContext.Current.Session["applet" + instanceId] as VisualApplet;
        }

        /// <summary>The address of a page (or of a view in the generic host page) for the applet.</summary>
        public static string Url(string path, VisualApplet applet)
        {
            path = new Uri(new Uri("http://host/"), path).AbsolutePath;
            return path.EndsWith(".ascx")
                ? "/View.aspx?view=" + HttpUtility.UrlEncode(path) + "&aid=" + applet.Context.InstanceId
                : path + "?aid=" + applet.Context.InstanceId;
        }
    }
}
