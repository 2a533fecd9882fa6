extern alias p001;
extern alias p002;
extern alias p003;

using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Linq;
using Xunit;

namespace Facturas.Tests
{
    public class EntidadesTests
    {
        [Fact]
        public void OriginalValuesGuardaElPrimerValorEnCadaParte()
        {
            foreach (dynamic elemento in new object[] { new p001::prueba.Elemento(), new p002::prueba.Elemento(), new p003::prueba.Elemento(), new p003::prueba2.Elemento() })
            {
                elemento.Título = "A";
                elemento.Título = "B";
                elemento.Título = "C";
                IDictionary<string, object> originales = ((ITrackOriginalValues)elemento).OriginalValues;
                Assert.Null(originales["Título"]);
                Assert.Single(originales);
            }
        }

        [Fact]
        public void ClienteYFacturasDocumentoVanALaParEnAmbosSentidos()
        {
            object[][] partes =
            {
                new object[] { new p001::prueba.ClientesElemento(), new p001::prueba.FacturasDocumento() },
                new object[] { new p002::prueba.ClientesElemento(), new p002::prueba.FacturasDocumento() },
                new object[] { new p003::prueba.ClientesElemento(), new p003::prueba.FacturasDocumento() },
            };
            foreach (object[] parte in partes)
            {
                dynamic cliente = parte[0];
                dynamic factura = parte[1];
                factura.Cliente = cliente;
                Assert.Contains(parte[1], (IEnumerable<object>)cliente.FacturasDocumento);
                cliente.FacturasDocumento.Remove(factura);
                Assert.Null(factura.Cliente);
                cliente.FacturasDocumento.Add(factura);
                Assert.Same(parte[0], factura.Cliente);
                factura.Cliente = null;
                Assert.Empty((IEnumerable<object>)cliente.FacturasDocumento);
            }
        }

        [Fact]
        public void ElCorreoSeLeeYSeEscribeEnLaColumnaEMail()
        {
            Contenido.Nuevo();
            using (p002::prueba.ClientesDataContext dc = new p002::prueba.ClientesDataContext("http://servidor.example/sitios/linq/"))
            {
                p002::prueba.ClientesElemento cliente = dc.Clientes.First(c => c.CIF == "33333333J");
                Assert.Equal("info@reformasdelsur.example", cliente.CorreoElectronico);
                Assert.Empty(((ITrackOriginalValues)cliente).OriginalValues);
                cliente.CorreoElectronico = "nuevo@reformasdelsur.example";
                Assert.Equal("info@reformasdelsur.example", ((ITrackOriginalValues)cliente).OriginalValues["EMail"]);
                dc.SubmitChanges();
            }
            using (p002::prueba.ClientesDataContext dc = new p002::prueba.ClientesDataContext("http://servidor.example/sitios/linq/"))
            {
                Assert.Equal("nuevo@reformasdelsur.example", dc.Clientes.First(c => c.CIF == "33333333J").CorreoElectronico);
            }
        }
    }
}
