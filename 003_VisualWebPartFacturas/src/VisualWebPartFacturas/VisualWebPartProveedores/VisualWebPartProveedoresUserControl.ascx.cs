/*
 * Fills GridView1 with the active suppliers whose payment method is Efectivo, using a
 * ProveedoresDataContext opened on the current web's URL. This binding runs on every load,
 * postbacks included.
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
using prueba2;

namespace VisualWebPartFacturas.VisualWebPartProveedores
{
    public class VisualWebPartProveedoresUserControl : UserControl
    {
        protected GridView GridView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            //Consulta para introducir en el GridView los Proveedores cuya forma de pago sea Efectivo y esten activos.
            using (var proveedoresDataContext = new ProveedoresDataContext(SPContext.Current.Web.Url))
            {
                var proveedoresEfectivoActivos =
                    from proveedor in proveedoresDataContext.Proveedores
                    where proveedor.Activo == true &&
                    proveedor.FormaDePago.Value == FormaDePago.Efectivo
                    select proveedor;

                GridView1.DataSource = proveedoresEfectivoActivos;
                // DataBind enumerates the deferred query, and so runs it, before the using block
                // disposes the context.
                GridView1.DataBind();
            }
        }
    }
}
