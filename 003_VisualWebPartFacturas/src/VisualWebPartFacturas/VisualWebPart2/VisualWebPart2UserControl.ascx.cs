/*
 * On the first, non-postback load of the page, this control runs four data operations against the
 * current site's lists. Each operation opens its own ClientesDataContext on the current site URL
 * and submits its changes before closing it. The order matters. The update and delete steps look
 * up clients by the CIF values that InsertarCliente has just saved. First throws when nothing
 * matches, so reordering the calls or removing the insert would make those steps fail.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Linq;
using Microsoft.SharePoint.WebPartPages;

using prueba;


namespace VisualWebPartFacturas.VisualWebPart2
{
    public class VisualWebPart2UserControl : UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip the whole sequence, so the inserts, update and delete run only on an
            // initial request.
            if (!IsPostBack)
            {
                CargarFactura();
                InsertarCliente();
                ActualizarCliente();
                BorrarCliente();

            }

        }

        protected void InsertarCliente()
        {
             
            using (ClientesDataContext dc = new ClientesDataContext(SPContext.Current.Site.Url))
            {

                //Primer Cliente
                ClientesElemento cliente = new ClientesElemento();
                cliente.CódigoCliente = "45678";
                cliente.Título = "Azulejos el fino";
                cliente.CIF = "222222H";
                cliente.Activo = true;
                dc.Clientes.InsertOnSubmit(cliente);


                //Segundo Cliente
                ClientesElemento cliente2 = new ClientesElemento();
                cliente2.CódigoCliente = "44677";
                cliente2.Título = "Ladrillos SL";
                cliente2.CIF = "555555H";
                cliente2.Activo = false;
                dc.Clientes.InsertOnSubmit(cliente2);


                // A single SubmitChanges writes both queued inserts to the Clientes list.
                dc.SubmitChanges();    
 
            }
        }

        protected void ActualizarCliente()
        {
            using (ClientesDataContext dc = new ClientesDataContext(SPContext.Current.Site.Url))
            {

                // When several clients share this CIF, only the first match returned is updated.
                ClientesElemento cliente = dc.Clientes.First(c => c.CIF == "222222H");

                // Provincia is assigned a Provincias item, chosen by its title, rather than a
                // plain text value.
                cliente.Provincia = dc.Provincias.First(p => p.Título == "Barcelona");
                dc.SubmitChanges();
            }
        }

        protected void BorrarCliente()
        {
            using (ClientesDataContext dc = new ClientesDataContext(SPContext.Current.Site.Url))
            {
                ClientesElemento cliente = dc.Clientes.First(c => c.CIF == "555555H");
                dc.Clientes.DeleteOnSubmit(cliente);

                dc.SubmitChanges();
            }
        }

        protected void CargarFactura()
        {
            using (ClientesDataContext dc = new ClientesDataContext(SPContext.Current.Site.Url))
            {
                FacturasDocumento factura;
                // ToList loads every invoice into memory first, so the null check on Cliente and
                // the CIF comparison run locally.
                factura = dc.Facturas.ToList().First(f => f.Cliente != null && f.Cliente.CIF == "11111111H");

                // Id is nullable, so Value throws if the loaded invoice has no Id.
                int Id = factura.Id.Value;
            }
        }
    }
}
