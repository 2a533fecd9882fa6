/*
 * Tests that Form1, pointed at a local server on port 8099, fills its single grid with the
 * expected supplier rows, and that the service reference's data context maps type names to types
 * and back. The first test changes the shared application settings before it creates the form.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using ServidorSharePoint;
using WindowsFormsApplication1;
using WindowsFormsApplication1.ServiceReference1;
using Xunit;

namespace Facturas.Tests
{
    public class FormularioTests
    {
        [Fact]
        public void J6_LaRejillaListaLosProveedoresActivosQuePaganEnEfectivo()
        {
            Contenido.Nuevo();
            // The settings class is reached by reflection through Form1's assembly, and
            // ServiceRoot is set before the form exists so that the form uses port 8099.
            ApplicationSettingsBase ajustes = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("WindowsFormsApplication1.Properties.Settings").GetProperty("Default").GetValue(null);
            ajustes["ServiceRoot"] = "http://localhost:8099/sitios/linq/Proveedores/_vti_bin/listdata.svc";
            using (new Servidor(8099))
            using (Form1 formulario = new Form1())
            {
                formulario.Show();
                DataGridView rejilla = formulario.Controls.OfType<DataGridView>().Single();
                // Each row becomes its cell values joined by spaces, so the assertion checks both
                // row content and row order.
                string[] filas = rejilla.Rows.Cast<DataGridViewRow>().Select(f => string.Join(" ", f.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                Assert.Equal(new[] { "Cementos Castilla B11111111 Efectivo", "Maderas Ebro B44444444 Efectivo" }, filas);
            }
        }

        [Fact]
        public void LaReferenciaDelServicioTraduceLosNombresDeTipoEnAmbosSentidos()
        {
            ProveedoresDataContext contexto = new ProveedoresDataContext(new System.Uri("http://localhost/sitios/linq/Proveedores/_vti_bin/listdata.svc"));
            Assert.Equal(typeof(ProveedoresItem), contexto.ResolveType("Microsoft.SharePoint.DataService.ProveedoresItem"));
            Assert.Equal("Microsoft.SharePoint.DataService.ProveedoresFormaDePagoValue", contexto.ResolveName(typeof(ProveedoresFormaDePagoValue)));
            // A different namespace prefix, or a type outside the reference, yields null rather
            // than an exception.
            Assert.Null(contexto.ResolveType("Otro.Servicio.ProveedoresItem"));
            Assert.Null(contexto.ResolveName(typeof(string)));
        }
    }
}
