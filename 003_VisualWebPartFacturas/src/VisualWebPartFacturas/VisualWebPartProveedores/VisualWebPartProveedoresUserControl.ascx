<%@ Control Language="C#" AutoEventWireup="true" Inherits="VisualWebPartFacturas.VisualWebPartProveedores.VisualWebPartProveedoresUserControl" %>
<%-- Declared: Mono's GridView generates columns only for a class's own, non-nullable properties. --%>
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
    <Columns>
        <asp:BoundField DataField="Título" HeaderText="Título" />
        <asp:BoundField DataField="CIF" HeaderText="CIF" />
        <asp:BoundField DataField="Activo" HeaderText="Activo" />
        <asp:BoundField DataField="FormaDePago" HeaderText="FormaDePago" />
    </Columns>
</asp:GridView>
