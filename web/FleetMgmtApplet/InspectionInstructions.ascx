<%@ Control Language="C#" %>
<h2><w:Label ID="lblType" runat="server" Bind="InspType.Description" /></h2>
<w:Label ID="lblInstructions" runat="server" Bind="InspType.Instructions" />
