<%@ Control Language="C#" AutoEventWireup="true" Inherits="VisualWebPartFacturas.VisualWebPart1.VisualWebPart1UserControl" %>
<%-- Id is declared: Mono's GridView generates no column for a nullable property. --%>
<asp:GridView ID="GridView1" runat="server">
    <Columns>
        <asp:BoundField DataField="Id" HeaderText="Id" />
    </Columns>
</asp:GridView>
