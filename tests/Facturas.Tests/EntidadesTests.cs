/*
 * Checks entity classes generated in three builds, reached through the extern aliases p001, p002
 * and p003. It covers change tracking through ITrackOriginalValues, the two-way link between a
 * client and its invoices, and values read from and written to the working copy through each
 * build's data context.
 */
extern alias p001;
extern alias p002;
extern alias p003;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.SharePoint.Linq;
using Xunit;

namespace Facturas.Tests
{
    public class EntidadesTests
    {
        [Fact]
        public void OriginalValuesGuardaElPrimerValorEnCadaParte()
        {
            // The four Elemento types are unrelated, so dynamic sets Título on each. After three
            // sets, OriginalValues must hold one entry: the value before the first set, which is
            // null on a new object.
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
                // The link is kept from both ends: setting Cliente adds the invoice to the
                // client's collection, and removing it clears Cliente. Adding it sets Cliente
                // again, and nulling Cliente empties the collection.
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
                // Values loaded from the list record no original. The first change records the old
                // value under the column name EMail, not the property name.
                Assert.Empty(((ITrackOriginalValues)cliente).OriginalValues);
                cliente.CorreoElectronico = "nuevo@reformasdelsur.example";
                Assert.Equal("info@reformasdelsur.example", ((ITrackOriginalValues)cliente).OriginalValues["EMail"]);
                dc.SubmitChanges();
            }
            // A second context reads the list again, so the new address must have been written by
            // SubmitChanges.
            using (p002::prueba.ClientesDataContext dc = new p002::prueba.ClientesDataContext("http://servidor.example/sitios/linq/"))
            {
                Assert.Equal("nuevo@reformasdelsur.example", dc.Clientes.First(c => c.CIF == "33333333J").CorreoElectronico);
            }
        }

        [Fact]
        public void ElCifDeUnClienteSeFijaUnaVez()
        {
            p003::prueba.ClientesElemento cliente = new p003::prueba.ClientesElemento();
            cliente.CIF = "222222H";
            cliente.CIF = "222222H";
            // Setting the same CIF again is allowed, but another value or null must throw exactly
            // Exception, since Assert.Throws rejects derived types. The original stays null
            // because the only change started from a new object.
            Assert.Throws<Exception>(() => cliente.CIF = "555555H");
            Assert.Throws<Exception>(() => cliente.CIF = null);
            Assert.Equal("222222H", cliente.CIF);
            Assert.Null(((ITrackOriginalValues)cliente).OriginalValues["CIF"]);
        }

        [Fact]
        public void ElDescuentoSeFijaAlCargarLaFacturaSegunSuImporte()
        {
            string copia = Contenido.Nuevo();
            string fichero = Path.Combine(copia, "sitios", "linq", "Facturas.xml");
            XDocument facturas = XDocument.Load(fichero);
            // Invoice 3 gets Importe 1000 and invoice 4 loses Importe. The expected discounts in
            // list order are 2, 5, 5 and 0, so 1000 gives 5 and a missing amount gives 0.
            facturas.Root.Elements("Item").Single(i => (string)i.Attribute("ID") == "3").SetAttributeValue("Importe", "1000");
            facturas.Root.Elements("Item").Single(i => (string)i.Attribute("ID") == "4").SetAttributeValue("Importe", null);
            facturas.Save(fichero);
            using (p003::prueba.ClientesDataContext dc = new p003::prueba.ClientesDataContext("http://servidor.example/sitios/linq"))
            {
                Assert.Equal(new double[] { 2, 5, 5, 0 }, dc.Facturas.ToList().Select(f => f.Descuento));
            }
        }

        [Fact]
        public void LaFormaDePagoSeLeeComoSuValorDelEnumerado()
        {
            Contenido.Nuevo();
            using (p003::prueba2.ProveedoresDataContext dc = new p003::prueba2.ProveedoresDataContext("http://servidor.example/sitios/linq/Proveedores"))
            {
                // The choice column comes back as the nullable FormaDePago enum, one value per
                // supplier in list order.
                Assert.Equal(
                    new p003::prueba2.FormaDePago?[] { p003::prueba2.FormaDePago.Efectivo, p003::prueba2.FormaDePago.Transferencia, p003::prueba2.FormaDePago.Efectivo, p003::prueba2.FormaDePago.Efectivo, p003::prueba2.FormaDePago.Cheque },
                    dc.Proveedores.ToList().Select(p => p.FormaDePago));
            }
        }
    }
}
