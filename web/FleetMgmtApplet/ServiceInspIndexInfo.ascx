<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnAddIndex" runat="server" Text="Add index" Method="AddIndex" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<w:Grid ID="gdRows" runat="server"><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Index" /></w:Grid>
<table>
<tr><td>Index</td><td><w:EditBox ID="EBDescription" runat="server" Bind="InspIndex.Description" /></td></tr>
</table>
