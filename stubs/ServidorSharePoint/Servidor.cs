// Stand-in for SharePoint's web front end, not SharePoint itself. It serves the web-part pages of
// each web of the working copy (SHAREPOINT_CONTENT), and its listdata.svc, on localhost, port
// SHAREPOINT_PORT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Microsoft.SharePoint;

namespace ServidorSharePoint
{
    public static class Program
    {
        public static void Main()
        {
            int puerto = int.Parse(Environment.GetEnvironmentVariable("SHAREPOINT_PORT") ?? "8080");
            using (new Servidor(puerto))
            {
                Console.WriteLine("Sirviendo http://localhost:{0}/sitios/linq/default.aspx y http://localhost:{0}/sitios/linq/Proveedores/default.aspx", puerto);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    public sealed class Servidor : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        private readonly Dictionary<string, Paginas> aplicaciones = new Dictionary<string, Paginas>();

        public Servidor(int puerto)
        {
            this.listener.Prefixes.Add("http://localhost:" + puerto + "/");
            this.listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            this.listener.Start();
            new Thread(this.Atender) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            this.listener.Close();
        }

        /// <summary>
        /// Requests are taken and answered one at a time on this single background thread, whereas
        /// SharePoint's front end serves them concurrently.
        /// </summary>
        private void Atender()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext peticion;
                try
                {
                    peticion = this.listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                this.Responder(peticion);
            }
        }

        private void Responder(HttpListenerContext peticion)
        {
            string texto;
            try
            {
                // Any request whose path holds listdata.svc is answered with a read of the feed,
                // whatever its HTTP method. listdata.svc itself also accepts writes through POST,
                // MERGE and DELETE.
                if (peticion.Request.Url.AbsolutePath.IndexOf("/_vti_bin/listdata.svc/", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    texto = ListData.Feed(peticion.Request.Url);
                    peticion.Response.ContentType = "application/atom+xml;charset=utf-8";
                    peticion.Response.AddHeader("DataServiceVersion", "2.0;");
                }
                else
                {
                    texto = this.Pagina(peticion.Request.Url);
                    peticion.Response.ContentType = "text/html; charset=utf-8";
                }
            }
            catch (Exception ex)
            {
                texto = ex.ToString();
                peticion.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(texto);
            peticion.Response.OutputStream.Write(bytes, 0, bytes.Length);
            peticion.Response.Close();
        }

        /// <summary>
        /// Each web is an ASP.NET application rooted at its path, so the page sits at its root.
        /// </summary>
        private string Pagina(Uri url)
        {
            SPWeb web = new SPWeb(url);
            string rutaWeb = new Uri(web.Url).AbsolutePath.TrimEnd('/');
            string carpeta = web.Folder;
            string pagina = Uri.UnescapeDataString(url.AbsolutePath).Substring(rutaWeb.Length).TrimStart('/');
            Paginas aplicacion;
            if (!this.aplicaciones.TryGetValue(carpeta, out aplicacion))
            {
                aplicacion = Desplegar(carpeta, rutaWeb == "" ? "/" : rutaWeb);
                this.aplicaciones.Add(carpeta, aplicacion);
            }
            return aplicacion.Procesar(pagina == "" ? "default.aspx" : pagina, url.Query.TrimStart('?'));
        }

        /// <summary>
        /// Deploys the solution into the web as SharePoint does: the views under _CONTROLTEMPLATES
        /// and each solution's assembly, with the stand-in's own, in bin.
        /// </summary>
        private static Paginas Desplegar(string carpeta, string rutaWeb)
        {
            string origen = AppDomain.CurrentDomain.BaseDirectory;
            string bin = Path.Combine(carpeta, "bin");
            Directory.CreateDirectory(bin);
            List<string> ensamblados = new List<string> { typeof(Paginas).Assembly.Location, typeof(SPWeb).Assembly.Location };
            foreach (string solucion in Directory.GetDirectories(Path.Combine(origen, "_CONTROLTEMPLATES")))
            {
                ensamblados.Add(Path.Combine(origen, Path.GetFileName(solucion) + ".dll"));
            }
            foreach (string ensamblado in ensamblados)
            {
                File.Copy(ensamblado, Path.Combine(bin, Path.GetFileName(ensamblado)), true);
            }
            foreach (string vista in Directory.GetFiles(Path.Combine(origen, "_CONTROLTEMPLATES"), "*.ascx", SearchOption.AllDirectories))
            {
                string destino = Path.Combine(carpeta, vista.Substring(origen.Length).TrimStart(Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(vista, destino, true);
            }
            return (Paginas)ApplicationHost.CreateApplicationHost(typeof(Paginas), rutaWeb, carpeta);
        }
    }

    /// <summary>
    /// Runs in the web's application domain and processes one page request there.
    /// </summary>
    public sealed class Paginas : MarshalByRefObject
    {
        public string Procesar(string pagina, string consulta)
        {
            StringWriter salida = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(pagina, consulta, salida));
            return salida.ToString();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
