<%@ Control Language="C#" %>
<w:Grid ID="gdSafetyMessages" runat="server"><w:GridColumn ID="gcMessage" runat="server" Field="Message" Text="Safety message" /></w:Grid>
