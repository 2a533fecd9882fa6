<%@ Page Language="C#" Inherits="Microsoft.SharePoint.WebPartPages.WebPartPage" %>
<%@ Register TagPrefix="Proveedores" Namespace="VisualWebPartFacturas.VisualWebPartProveedores" Assembly="VisualWebPartFacturas" %>
<html>
<body>
<form runat="server">
<Proveedores:VisualWebPartProveedores ID="VisualWebPartProveedores" runat="server" />
</form>
</body>
</html>
