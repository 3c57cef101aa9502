<%@ Control Language="C#" %>
<w:Grid ID="gdSubunits" runat="server">
<w:GridColumn ID="gcEqID" runat="server" Text="Unit ID" />
<w:GridColumn ID="gcDescription" runat="server" Text="Description" />
<w:GridColumn ID="gcEqType" runat="server" Text="Type" />
<w:GridColumn ID="gcEqTypeDesc" runat="server" Text="Type description" />
<w:GridColumn ID="gcAssetsKey" runat="server" Text="Asset key" />
</w:Grid>
