<%@ Control Language="C#" %>
Usage reading <w:EditBox ID="ebUsageReading" runat="server" Bind="ServiceInsp.UsageReading" />
<w:Grid ID="gdResourceUsage" runat="server"><w:GridColumn ID="gcIndex" runat="server" Field="Description" Text="Index" /></w:Grid>
