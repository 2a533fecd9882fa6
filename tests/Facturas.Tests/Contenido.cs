/*
 * Test helpers that prepare a private copy of the seed sites and run console programs in-process.
 * Nuevo copies stubs/sitios into a new temporary folder and points SHAREPOINT_CONTENT at it.
 * Ejecutar swaps Console input and output around a call to a program's Main. Both touch
 * process-wide state, the environment variable and Console, which is why the assembly attribute
 * turns off parallel test runs.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Facturas.Tests
{
    /// <summary>
    /// A fresh copy of the stand-in's seed content, named by SHAREPOINT_CONTENT as the README does.
    /// </summary>
    public static class Contenido
    {
        public static string Nuevo()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binaries' folder one parent at a time until one holds
            // stubs/sitios.
            while (!Directory.Exists(Path.Combine(raiz, "stubs", "sitios")))
            {
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            }
            string copia = Path.Combine(Path.GetTempPath(), "contenido-" + Guid.NewGuid().ToString("N"));
            Copiar(Path.Combine(raiz, "stubs", "sitios"), Path.Combine(copia, "sitios"));
            Environment.SetEnvironmentVariable("SHAREPOINT_CONTENT", copia);
            return copia;
        }

        /// <summary>
        /// Runs a console program's Main with its input closed and returns what it printed.
        /// </summary>
        public static string[] Ejecutar(Assembly programa, string clase)
        {
            TextWriter salida = Console.Out;
            TextReader entrada = Console.In;
            StringWriter escrito = new StringWriter();
            Console.SetOut(escrito);
            // With empty input, a program that reads a line gets null at once instead of waiting.
            Console.SetIn(new StringReader(""));
            try
            {
                // Main is looked up as static and non-public, the access that a Main without a
                // modifier gets, and is passed an empty argument array. An exception thrown by
                // Main surfaces wrapped in TargetInvocationException.
                programa.GetType(clase).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(salida);
                Console.SetIn(entrada);
            }
            // Blank lines are dropped.
            return escrito.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static void Copiar(string origen, string destino)
        {
            Directory.CreateDirectory(destino);
            foreach (string fichero in Directory.GetFiles(origen))
            {
                File.Copy(fichero, Path.Combine(destino, Path.GetFileName(fichero)));
            }
            foreach (string carpeta in Directory.GetDirectories(origen))
            {
                Copiar(carpeta, Path.Combine(destino, Path.GetFileName(carpeta)));
            }
        }
    }
}
