<%@ Control Language="C#" %>
<table>
<tr><td>Licence</td><td><w:EditBox ID="EBLicense" runat="server" Bind="Vehicle.License" /></td></tr>
<tr><td>VIN</td><td><w:EditBox ID="EBVehicleIDNo" runat="server" Bind="Vehicle.VehicleIDNo" /></td></tr>
</table>
