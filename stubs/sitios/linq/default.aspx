<%@ Page Language="C#" Inherits="Microsoft.SharePoint.WebPartPages.WebPartPage" %>
<%@ Register TagPrefix="Facturas" Namespace="VisualWebPartFacturas.VisualWebPart1" Assembly="VisualWebPartFacturas" %>
<%@ Register TagPrefix="Clientes" Namespace="VisualWebPartFacturas.VisualWebPart2" Assembly="VisualWebPartFacturas" %>
<html>
<body>
<form runat="server">
<Facturas:VisualWebPart1 ID="VisualWebPart1" runat="server" />
<Clientes:VisualWebPart2 ID="VisualWebPart2" runat="server" />
</form>
</body>
</html>
