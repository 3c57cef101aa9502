// Stand-in of the maker's platform (Welririx.Property): addresses and the address control.
using System;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Property
{
    public interface IAddress : IComponent
    {
        int AddressKey { get; set; }
    }

    public class Address : Component, IAddress
    {
        public override string KeyName { get { return "AddressKey"; } }
        public int AddressKey { get; set; }
        public string Description { get; set; } = "";
    }

    /// <summary>
    /// Chooses an address among the stored ones (its value is the address key); a change posts back
    /// and calls the applet's Method="rule" with the chosen key.
    /// </summary>
    public class AddressControl : DropDownList
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            AutoPostBack = true;
            Items.Add(new ListItem("", "0"));
            ComponentCollection addresses = new ComponentCollection(typeof(Address));
            addresses.Load();
            foreach (Address address in addresses)
            {
                Items.Add(new ListItem(address.Description, address.AddressKey.ToString()));
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            string method = Attributes["Method"];
            if (method != null && SelectedValue != "")
            {
                ((Welririx.UI.Web.Controls.Page)Page).Run(method, SelectedValue);
            }
        }
    }
}
