<%@ Page Language="C#" %>
<%@ Import Namespace="System.Linq" %>
<script runat="server">
    // A control derived from VisualWebPart1's calls each query named in the request and writes
    // the invoice titles that the query bound to its grid.
    class Consultas : VisualWebPartFacturas.VisualWebPart1.VisualWebPart1UserControl
    {
        public string Titulos(string consulta)
        {
            GridView1 = new GridView();
            Controls.Add(GridView1);
            switch (consulta)
            {
                case "Consulta1": Consulta1(); break;
                case "Consulta2": Consulta2(); break;
                case "Consulta3": Consulta3(); break;
                case "Consulta2ConSPQuery": Consulta2ConSPQuery(); break;
            }
            return string.Join(",", GridView1.Rows.Cast<GridViewRow>().Select(r => r.Cells.Cast<TableCell>().Select(c => c.Text).First(t => t.StartsWith("Factura"))));
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Consultas consultas = new Consultas();
        Controls.Add(consultas);
        foreach (string consulta in Request.QueryString["consultas"].Split(','))
        {
            Response.Write("[" + consulta + ":" + consultas.Titulos(consulta) + "]");
        }
    }
</script>
