<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSearch" runat="server"><w:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" /> <w:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Code</td><td><w:EditBox ID="EBCode" runat="server" Bind="FEQComponentType.Code" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="FEQComponentType.Description" /></td></tr>
</table>
<w:Grid ID="gdSearch" runat="server" Method="SelectRow" MethodText="Choose"><w:GridColumn ID="gcCode" runat="server" Field="Code" Text="Code" /><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Description" /></w:Grid>
