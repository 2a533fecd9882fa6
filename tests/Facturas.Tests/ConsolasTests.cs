/*
 * Runs the console programs built into the p001 and p002 assemblies against a fresh copy of the
 * seed content and compares the lines they print. Each test calls Contenido.Nuevo first, so each
 * program reads unchanged data.
 */
extern alias p001;
extern alias p002;

using Xunit;

namespace Facturas.Tests
{
    public class ConsolasTests
    {
        [Fact]
        public void J1_ListaLasFacturasDelCliente11111111H()
        {
            Contenido.Nuevo();
            string[] lineas = Contenido.Ejecutar(typeof(p001::prueba.ClientesDataContext).Assembly, "ConsoleApplicationFacturasCliente.Program");
            Assert.Equal(new[] { "Factura 1 Construcciones Pérez Madrid", "Factura 2 Construcciones Pérez Madrid" }, lineas);
        }

        [Fact]
        public void J2_ListaLosClientesConSuCorreo()
        {
            Contenido.Nuevo();
            string[] lineas = Contenido.Ejecutar(typeof(p002::prueba.ClientesDataContext).Assembly, "ConsoleApplicationPostDeployment.Program");
            // Only the first line's text is pinned; the other two lines are just counted.
            Assert.Equal(3, lineas.Length);
            Assert.Equal("Cliente: 1 Construcciones Pérez pedidos@construccionesperez.example", lineas[0]);
        }
    }
}
