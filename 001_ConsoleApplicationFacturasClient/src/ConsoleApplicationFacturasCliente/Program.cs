/*
 * Prints the title, customer name and city of every invoice whose linked customer has one fixed
 * CIF. A typed data context for the site is created inside an elevated-privileges delegate. The
 * LINQ query over its Facturas list follows each invoice's Cliente lookup to filter on the
 * customer's CIF and to read the customer's fields.
 */
using System;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Linq;
using prueba;
using System.Linq;

namespace ConsoleApplicationFacturasCliente
{
    class Program
    {
        static void Main(string[] args)
        {
            SPSecurity.RunWithElevatedPrivileges(delegate()
            {
                ClientesDataContext dcLinq = new ClientesDataContext("http://servidor.example/sitios/linq/");

                EntityList<FacturasDocumento> listaFacturas = dcLinq.Facturas;

                var query = from facturas in listaFacturas
                            where facturas.Cliente.CIF == "11111111H"
                            select new
                            {
                                Id = facturas.Id,
                                Título = facturas.Título,
                                NombreCliente = facturas.Cliente.Título,
                                Ciudad = facturas.Cliente.Ciudad
                            };

                // The query is deferred, so it runs only here, during enumeration, and still
                // inside the elevated delegate.
                foreach (var factura in query)
                {
                    Console.WriteLine("{0} {1} {2}", factura.Título, factura.NombreCliente, factura.Ciudad);
                }
            });
            
            // Sits outside the delegate and keeps the console open once all rows are printed.
            Console.ReadLine();
        }
    }
}
