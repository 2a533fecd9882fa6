using System;
using System.Linq;
using Microsoft.SharePoint;

// Espacio de nombres utilizado para acceder a las clases creadas por SPMetal
using prueba;

namespace ConsoleApplicationPostDeployment
{
    /// <summary>
    /// Reads the customer list and writes one console line per customer; holds the window open
    /// until Enter is pressed.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Tener en cuenta que URL del servidor tiene terminar en barra inclinada
            using (ClientesDataContext dc = new ClientesDataContext("http://sharepoint.example/sitios/linq/"))
            {
                // The projection names only three columns, so the query need not load every column
                // of each list item.
                var query =
                    from cliente in dc.Clientes
                    select new
                    {
                        cliente.Id,
                        cliente.Título,
                        cliente.CorreoElectronico
                    };
                foreach (var cliente in query)
                {
                    Console.WriteLine("Cliente: {0} {1} {2}",
                        cliente.Id,
                        cliente.Título,
                        cliente.CorreoElectronico);
                }

                // Kept inside the using block, so the data context is still open while the console
                // waits.
                Console.ReadLine();
            }
        }
    }
}
