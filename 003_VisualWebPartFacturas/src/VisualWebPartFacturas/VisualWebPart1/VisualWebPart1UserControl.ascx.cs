/*
 * Fills GridView1 with invoice rows from the Facturas list through a LINQ to SharePoint data
 * context opened on the current site's URL. On first load it shows each invoice joined to its
 * client's name and city. The other query methods bind the same grid with different filters: a
 * fixed client CIF, the client's province title, an item title read through the base Elemento
 * type, or a CAML query on the Cliente lookup id. Each LINQ query is deferred and only runs when
 * DataBind enumerates it, so binding has to happen inside the using block, before the context is
 * disposed.
 */
using System;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebPartPages;
using System.Linq;
using prueba;


namespace VisualWebPartFacturas.VisualWebPart1

{
    public class VisualWebPart1UserControl : UserControl
    {
        protected GridView GridView1;

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding runs only on the first request, so postbacks do not query the lists again.
            if (!IsPostBack)
            {
                ConsultaJoin();
            }
        }


        protected void Consulta1()
        {
            //WHERE SIN JOIN
            using (ClientesDataContext context = new ClientesDataContext(SPContext.Current.Site.Url))
            {
                // Each query the context sends, as CAML, is written straight into the page
                // response.
                context.Log = Response.Output;
                Microsoft.SharePoint.Linq.EntityList<FacturasDocumento> query = context.Facturas;

                // The filter goes through the Cliente lookup to the client's CIF, so only invoices
                // whose linked client has that CIF are returned.
                var facturasDelCliente =
                      from facturas in query
                      where facturas.Cliente.CIF == "11111111H"
                      select new
                      {
                          facturas.Id,
                          facturas.Título,
                          NombreCliente = facturas.Cliente.Título,
                          facturas.Cliente.Ciudad
                      };

                GridView1.DataSource = facturasDelCliente;
                // Enumeration, and so the actual list query, happens here, while the context is
                // still open.
                GridView1.DataBind();
            }
        }


        protected void Consulta2()
        {

            //where con join
            using (ClientesDataContext context = new ClientesDataContext(SPContext.Current.Site.Url))
            {
                Microsoft.SharePoint.Linq.EntityList<FacturasDocumento> query = context.Facturas;
                //where con join 
                var facturasDeMadrid =
                      from facturas in query
                      where facturas.Cliente.Provincia.Título == "Madrid"
                      select new
                      {
                          facturas.Id,
                          facturas.Título,
                          NombreCliente = facturas.Cliente.Título,
                          facturas.Cliente.Ciudad
                      };

                // Setting Log after the query is built still captures its CAML, because the query
                // only executes at DataBind.
                context.Log = Response.Output;

                GridView1.DataSource = facturasDeMadrid;
                GridView1.DataBind();
            }

        }


        //consulta consultando lista pelada
        protected void Consulta3()
        {
            using (ClientesDataContext context = new ClientesDataContext(SPContext.Current.Site.Url))
            {
                // Reading the list by title as Elemento exposes only base columns, which is why
                // just Id and Título are projected.
                Microsoft.SharePoint.Linq.EntityList<Elemento> query = context.GetList<Elemento>("Facturas");
                var facturasPorTítulo =
                      from facturas in query
                      where facturas.Título == "Factura 1"
                      select new
                      { facturas.Id,
                          facturas.Título

                      };

                GridView1.DataSource = facturasPorTítulo;
                GridView1.DataBind();

            }
        }

        protected void ConsultaJoin()
        {
            //Join con Generics
            using (ClientesDataContext context = new ClientesDataContext(SPContext.Current.Site.Url))
            {
                Microsoft.SharePoint.Linq.EntityList<FacturasDocumento> listaFacturas = context.Facturas;
                Microsoft.SharePoint.Linq.EntityList<ClientesElemento> listaClientes = context.Clientes;

                // Each invoice is matched to the client item whose Id equals the invoice's Cliente
                // lookup id; the name comes from the joined client and the city through the
                // lookup.
                var facturasConCliente =
                    from facturas in listaFacturas
                    join clientes in listaClientes
                    on facturas.Cliente.Id equals clientes.Id
                    select new
                    {
                        facturas.Id,
                        facturas.Título,
                        NombreCliente = clientes.Título,
                        facturas.Cliente.Ciudad
                    };

                GridView1.DataSource = facturasConCliente;
                GridView1.DataBind();

            }

        }

        protected void Consulta2ConSPQuery()
        {
            SPList listaFacturas = SPContext.Current.Web.Lists["Facturas"];
            SPList listaClientes = SPContext.Current.Web.Lists["Clientes"];
            //Metodo de join programado a pelo
            SPQuery consulta = new SPQuery();
            // LookupId='TRUE' makes the Value compare against the lookup's item id rather than its
            // displayed text. For example, only invoices whose Cliente points to client item 1
            // match.
            consulta.Query = string.Format(@"<Where>
                     <Eq><FieldRef Name='{0}' LookupId='TRUE'/><Value Type='Lookup'>1</Value></Eq>
                </Where>", listaFacturas.Fields["Cliente"].InternalName);
            // GetItems returns the matching list items, which are bound directly without
            // projecting any columns.
            GridView1.DataSource = listaFacturas.GetItems(consulta);
            GridView1.DataBind();

        }

    }
}
