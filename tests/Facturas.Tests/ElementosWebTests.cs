using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ServidorSharePoint;
using Xunit;

namespace Facturas.Tests
{
    public class ElementosWebTests
    {
        private static string Pedir(string ruta)
        {
            // A new server is started for each request and closed after the download, so it
            // deploys into that test's copy and frees port 8099 for the next test.
            using (new Servidor(8099))
            using (WebClient cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                return cliente.DownloadString("http://localhost:8099" + ruta);
            }
        }

        [Fact]
        public void J3_LaRejillaListaCadaFacturaConSuCliente()
        {
            Contenido.Nuevo();
            string html = Pedir("/sitios/linq/default.aspx");
            // Accented letters reach the HTML as numeric character references, so é appears as
            // &#233;.
            Assert.Contains("<td>1</td><td>Factura 1</td><td>Construcciones P&#233;rez</td><td>Madrid</td>", html);
            Assert.Contains("<td>4</td><td>Factura 4</td><td>Materiales Henares</td><td>Alcal&#225; de Henares</td>", html);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void J4_LaPrimeraCargaInsertaActualizaYBorraClientes(bool facturaSinCliente)
        {
            string copia = Contenido.Nuevo();
            string facturas = Path.Combine(copia, "sitios", "linq", "Facturas.xml");
            if (facturaSinCliente)
            {
                // Dropping Cliente from the invoice with Importe 850 leaves an invoice with no
                // client; both runs must end with the same client list.
                File.WriteAllText(facturas, File.ReadAllText(facturas).Replace("Importe=\"850\" Cliente=\"1\"", "Importe=\"850\""));
            }
            // The web root is served as default.aspx, and only this request runs before
            // Clientes.xml is read.
            Pedir("/sitios/linq/");
            XElement[] clientes = XDocument.Load(Path.Combine(copia, "sitios", "linq", "Clientes.xml")).Root.Elements("Item").ToArray();
            XElement azulejos = clientes.Single(c => (string)c.Attribute("CIF") == "222222H");
            Assert.Equal("Azulejos el fino", (string)azulejos.Attribute("Title"));
            Assert.Equal("2", (string)azulejos.Attribute("Provincia"));
            Assert.DoesNotContain(clientes, c => (string)c.Attribute("CIF") == "555555H");
        }

        [Fact]
        public void J5_LaRejillaListaLosProveedoresActivosQuePaganEnEfectivo()
        {
            Contenido.Nuevo();
            string html = Pedir("/sitios/linq/Proveedores/default.aspx");
            Assert.Contains("<td>Cementos Castilla</td>", html);
            Assert.Contains("<td>Maderas Ebro</td>", html);
            // Splitting on "<tr>" gives one part more than there are tags, so the expected count
            // is 3 tags.
            Assert.Equal(3, html.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void J3_LasOtrasConsultasDevuelvenSusFacturasEnUnControlDerivado()
        {
            string copia = Contenido.Nuevo();
            // The page is copied into the web's folder, which is the application root, so the
            // server can find it there.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "consultas.aspx"), Path.Combine(copia, "sitios", "linq", "consultas.aspx"));
            string html = Pedir("/sitios/linq/consultas.aspx?consultas=Consulta1,Consulta2,Consulta3,Consulta2ConSPQuery");
            // Three parts mean two separator hits in all. The text before the first hit must hold
            // 11111111H and the text between the hits must hold Madrid. The results of Consulta3
            // and Consulta2ConSPQuery must follow straight after the second hit.
            string[] partes = html.Split(new[] { "[Consulta1:Factura 1,Factura 2]", "[Consulta2:Factura 1,Factura 2,Factura 4]" }, StringSplitOptions.None);
            Assert.Equal(3, partes.Length);
            Assert.Contains("11111111H", partes[0]);
            Assert.Contains("Madrid", partes[1]);
            Assert.StartsWith("[Consulta3:Factura 1][Consulta2ConSPQuery:Factura 1,Factura 2]", partes[2]);
        }
    }
}
