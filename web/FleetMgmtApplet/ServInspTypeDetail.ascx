<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnDefaultUpdateRule" runat="server" Text="Save" Method="DefaultUpdateRule" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="InspType.Description" /></td></tr>
<tr><td>Instructions</td><td><w:EditBox ID="EBInstructions" runat="server" Bind="InspType.Instructions" /></td></tr>
</table>
