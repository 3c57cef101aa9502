// Stand-in of the maker's platform (Welririx.UI.Web.Controls): thin subclasses of the WebForms
// controls, the tabs, the grid and the page commands, each with only what the module uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
    /// <summary>
    /// A text box; it shows its validation message beside it. Required="true" makes it required:
    /// the page checks it on save, so the browser gets aria-required, which blocks no button.
    /// </summary>
    public class EditBox : TextBox
    {
        protected override void Render(HtmlTextWriter writer)
        {
            bool required = string.Equals(Attributes["Required"], "true", StringComparison.OrdinalIgnoreCase);
            Attributes.Remove("Required");
            if (required)
            {
                Attributes["aria-required"] = "true";
            }
            base.Render(writer);
            ((Page)Page).RenderValidationMessage(this, writer);
        }
    }

    public class AssetControl : EditBox { }
    public class HTMLComments : EditBox { }
    public class DropDownBox : DropDownList { }
    public class CheckBox : System.Web.UI.WebControls.CheckBox { }
    public class Label : System.Web.UI.WebControls.Label { }
    public class TextTemplate : Label { }
    public class GroupBox : Panel { }
    public class GroupArea : Panel { }

    /// <summary>A bar of buttons; for an applet opened on several keys it adds Previous and Next.</summary>
    public class NavigationBar : Panel
    {
        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            VisualApplet applet = ((Page)Page).Applet;
            if (applet != null && applet.RecordIndex > 0)
            {
                writer.Write(Html.CommandButton("__nav", (applet.RecordIndex - 1).ToString(), "Previous", ClientID + "_previous"));
            }
            if (applet != null && applet.RecordIndex < applet.RecordKeys.Count - 1)
            {
                writer.Write(Html.CommandButton("__nav", (applet.RecordIndex + 1).ToString(), "Next", ClientID + "_next"));
            }
        }
    }
    public class UserControlContainer : Panel { }
    public class SearchGridLayout : Panel { }
    public class GridMapCoordinatorControl : Panel { }
    public class AttachmentsCtl : Panel { }

    /// <summary>A from-to range of a search: Field="property path" of the searched component.</summary>
    public class SearchRange : Panel, INamingContainer
    {
        private readonly TextBox m_From = new TextBox { ID = "From" };
        private readonly TextBox m_To = new TextBox { ID = "To" };

        public string Field { get; set; }

        protected override void CreateChildControls()
        {
            Controls.Add(new LiteralControl("from "));
            Controls.Add(m_From);
            Controls.Add(new LiteralControl(" to "));
            Controls.Add(m_To);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        internal Core.Data.DBOperative Operative { get { return new Core.Data.RangeOperative(Field, m_From.Text.Trim(), m_To.Text.Trim()); } }
    }

    /// <summary>A button; with Method="rule" it posts back and the page calls that rule of the applet.</summary>
    public class Button : System.Web.UI.WebControls.Button
    {
        protected override void Render(HtmlTextWriter writer)
        {
            string method = Attributes["Method"];
            if (method == null)
            {
                base.Render(writer);
                return;
            }
            writer.Write(Html.CommandButton("__cmd", method, Text, ClientID));
        }
    }

    public class MenuCommand : Button { }

    internal static class Html
    {
        public static string CommandButton(string name, string value, string text, string id)
        {
            return "<button type=\"submit\" id=\"" + id + "\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\">"
                + HttpUtility.HtmlEncode(text) + "</button>";
        }
    }

    /// <summary>Tabs; a tab with Method="rule" calls that rule with its ID, another only becomes current.</summary>
    public class TabPane : Panel
    {
        protected override void AddParsedSubObject(object obj)
        {
            if (obj is TabPage)
            {
                base.AddParsedSubObject(obj);
            }
        }

        public string CurrentTab
        {
            get { return (string)ViewState["CurrentTab"] ?? Controls.OfType<TabPage>().Select(t => t.ID).FirstOrDefault(); }
            set { ViewState["CurrentTab"] = value; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"tabs\">");
            foreach (TabPage tab in Controls.OfType<TabPage>())
            {
                writer.Write(tab.Method != null
                    ? Html.CommandButton("__cmd", tab.Method + "|" + tab.ID, tab.Text ?? tab.ID, tab.ClientID + "_tab")
                    : Html.CommandButton("__tab", UniqueID + "|" + tab.ID, tab.Text ?? tab.ID, tab.ClientID + "_tab"));
            }
            writer.Write("</div>");
            foreach (TabPage tab in Controls.OfType<TabPage>())
            {
                tab.Style["display"] = tab.ID == CurrentTab ? "block" : "none";
                tab.RenderControl(writer);
            }
        }
    }

    public class TabPage : Panel
    {
        public string Method { get; set; }
        public string AppletId { get; set; }
        public string Text { get; set; }

        /// <summary>Loads a view into the tab and remembers it for the next requests.</summary>
        public Result LoadContent(string url)
        {
            Page page = (Page)Page;
            Controls.Clear();
            Control view = page.LoadControl(url);
            view.ID = ID + "View";
            Controls.Add(view);
            page.Applet.Tabs[page.ViewPage + "|" + ID] = url;
            return Result.Success;
        }
    }

    public class GridColumn : Control
    {
        /// <summary>Property path of the row component shown in the column.</summary>
        public string Field { get; set; }
        public string Text { get; set; }
    }

    /// <summary>The rows of a grid, kept by the applet between requests under the grid's client ID.</summary>
    public class GridState
    {
        internal readonly List<KeyValuePair<string, Dictionary<string, object>>> Rows = new List<KeyValuePair<string, Dictionary<string, object>>>();

        public void ClearData()
        {
            Rows.Clear();
        }

        public string AddRow(object key)
        {
            Rows.Add(new KeyValuePair<string, Dictionary<string, object>>(key.ToString(), new Dictionary<string, object>()));
            return key.ToString();
        }

        public Result SetCellData(string rowKey, string column, object value)
        {
            Rows.Last(r => r.Key == rowKey).Value[column] = value;
            return Result.Success;
        }
    }

    /// <summary>A table of GridColumn children; with Method="rule" each row has a button (MethodText) that calls that rule with its key.</summary>
    public class Grid : Panel
    {
        public GridState State
        {
            get
            {
                VisualApplet applet = ((Page)Page).Applet;
                object state;
                if (!applet.ControlValues.TryGetValue(ClientID, out state))
                {
                    applet.ControlValues[ClientID] = state = new GridState();
                }
                return (GridState)state;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            State.ToString();
        }

        public string AddRow(object key)
        {
            return State.AddRow(key);
        }

        public Result SetCellData(string rowKey, string column, object value)
        {
            return State.SetCellData(rowKey, column, value);
        }

        /// <summary>Replaces the rows with one for each component, with the values of the columns' fields.</summary>
        public void LoadRows(IEnumerable components)
        {
            State.ClearData();
            foreach (ReadOnlyComponent component in components)
            {
                string row = AddRow(PropertyPath.Get(component, component.KeyName));
                foreach (GridColumn column in Controls.OfType<GridColumn>().Where(c => c.Field != null))
                {
                    SetCellData(row, column.ID, PropertyPath.Get(component, column.Field));
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            GridColumn[] columns = Controls.OfType<GridColumn>().ToArray();
            string method = Attributes["Method"];
            writer.Write("<table class=\"grid\" id=\"" + ClientID + "\"><tr>");
            foreach (GridColumn column in columns)
            {
                writer.Write("<th>" + HttpUtility.HtmlEncode(column.Text ?? column.ID) + "</th>");
            }
            writer.Write("</tr>");
            foreach (var row in State.Rows)
            {
                writer.Write("<tr data-key=\"" + HttpUtility.HtmlAttributeEncode(row.Key) + "\">");
                foreach (GridColumn column in columns)
                {
                    object value;
                    row.Value.TryGetValue(column.ID, out value);
                    writer.Write("<td>" + HttpUtility.HtmlEncode(Welririx.UI.Web.Controls.Page.Display(value)) + "</td>");
                }
                if (method != null)
                {
                    writer.Write("<td>" + Html.CommandButton("__cmd", method + "|" + row.Key, Attributes["MethodText"] ?? "Select", ClientID + "_" + row.Key) + "</td>");
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }
    }

    /// <summary>A change the applet asks of the page's controls, applied before rendering.</summary>
    public abstract class Command
    {
        internal abstract void Apply(Page page);
    }

    public class CmdSetCurrentTab : Command
    {
        private readonly string m_Pane;
        private readonly string m_Tab;

        public CmdSetCurrentTab(string pane, string tab)
        {
            m_Pane = pane;
            m_Tab = tab;
        }

        internal override void Apply(Page page)
        {
            TabPane pane = page.Applet.FindControl(m_Pane) as TabPane;
            if (pane != null)
            {
                pane.CurrentTab = m_Tab;
            }
        }
    }

    public class CmdSetControlAttribute : Command
    {
        private readonly string m_Control;
        private readonly string m_Attribute;
        private readonly object m_Value;

        public CmdSetControlAttribute(string control, string attribute, object value)
        {
            m_Control = control;
            m_Attribute = attribute;
            m_Value = value;
        }

        internal override void Apply(Page page)
        {
            WebControl control = page.Applet.FindControl(m_Control) as WebControl;
            if (control != null)
            {
                control.Attributes[m_Attribute] = Convert.ToString(m_Value);
            }
        }
    }
}
