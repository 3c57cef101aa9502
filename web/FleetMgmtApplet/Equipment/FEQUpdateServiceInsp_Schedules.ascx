<%@ Control Language="C#" %>
<table>
<tr><td>Scheduled</td><td><w:EditBox ID="scheduledDateEditBox" runat="server" Bind="ServiceInsp.ScheduledDate" /></td></tr>
<tr><td>Started</td><td><w:EditBox ID="startDateEditBox" runat="server" Bind="ServiceInsp.StartDate" /></td></tr>
<tr><td>Completed</td><td><w:EditBox ID="completedDateEditBox" runat="server" Bind="ServiceInsp.CompletedDate" /></td></tr>
<tr><td>Expires</td><td><w:EditBox ID="expireDateEditBox" runat="server" Bind="ServiceInsp.ExpireDate" /></td></tr>
</table>
