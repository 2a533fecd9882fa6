// Stand-in for SharePoint's REST service, listdata.svc, not SharePoint itself. It answers
// GET <web>/_vti_bin/listdata.svc/<EntitySet>() from that web's list in the working copy, as the
// OData V2 Atom feed that System.Data.Services.Client reads, with $filter (eq, and, parentheses),
// $expand of a choice and $select.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.SharePoint;

namespace ServidorSharePoint
{
    public static class ListData
    {
        private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";

        private static readonly XNamespace D = "http://schemas.microsoft.com/ado/2007/08/dataservices";

        private static readonly XNamespace M = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";

        /// <summary>
        /// The feed of the entity set that the URL names; null when the web has no such list.
        /// </summary>
        public static string Feed(Uri url)
        {
            string ruta = Uri.UnescapeDataString(url.AbsolutePath);
            int svc = ruta.IndexOf("/_vti_bin/listdata.svc/", StringComparison.OrdinalIgnoreCase);
            string raiz = url.GetLeftPart(UriPartial.Authority) + ruta.Substring(0, svc) + "/_vti_bin/listdata.svc/";
            string conjunto = ruta.Substring(svc + "/_vti_bin/listdata.svc/".Length).TrimEnd(')', '(');
            SPWeb web = new SPWeb(url);
            SPList lista = web.Lists[conjunto];
            Dictionary<string, SPField> campos = lista.Fields.All.ToDictionary(f => Nombre(f.Title));
            Dictionary<string, string> opciones = Opciones(url.Query);

            Func<SPListItem, bool> filtro = opciones.ContainsKey("$filter")
                ? new Filtro(opciones["$filter"], campos).Condicion()
                : (i => true);
            string[] seleccion = opciones.ContainsKey("$select") ? opciones["$select"].Split(',') : null;
            string[] expandidos = opciones.ContainsKey("$expand") ? opciones["$expand"].Split(',') : new string[0];

            XElement feed = new XElement(Atom + "feed",
                new XAttribute(XNamespace.Xml + "base", raiz),
                new XAttribute("xmlns", Atom.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "d", D.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "m", M.NamespaceName),
                new XElement(Atom + "title", conjunto),
                new XElement(Atom + "id", raiz + conjunto),
                new XElement(Atom + "updated", DateTime.UtcNow.ToString("o")),
                new XElement(Atom + "link", new XAttribute("rel", "self"), new XAttribute("title", conjunto), new XAttribute("href", conjunto)));
            // Only $filter, $select and $expand are read in this stub; other query options such as
            // $top and $orderby are ignored, whereas listdata.svc applies them.
            foreach (SPListItem elemento in lista.Items.Where(filtro))
            {
                string clave = conjunto + "(" + elemento.ID + ")";
                List<object> enlaces = new List<object>();
                List<XElement> propiedades = new List<XElement>();
                foreach (KeyValuePair<string, SPField> campo in campos)
                {
                    string valor = (string)elemento[campo.Value.InternalName];
                    // For each choice column, listdata.svc writes a plain string property named
                    // with a Value suffix and a deferred link. This stub writes neither: it writes
                    // only the link with its inline entry, and only when $expand names the column.
                    if (campo.Value.Type == "Choice")
                    {
                        if (expandidos.Contains(campo.Key))
                        {
                            string claveOpcion = conjunto + campo.Key + "('" + valor + "')";
                            enlaces.Add(new XElement(Atom + "link",
                                new XAttribute("rel", D.NamespaceName + "/related/" + campo.Key),
                                new XAttribute("type", "application/atom+xml;type=entry"),
                                new XAttribute("title", campo.Key),
                                new XAttribute("href", clave + "/" + campo.Key),
                                new XElement(M + "inline", valor == null ? null : Entrada(raiz, claveOpcion, conjunto + campo.Key + "Value", new List<object>(), new[] { new XElement(D + "Value", valor) }))));
                        }
                    }
                    else if (seleccion == null || seleccion.Contains(campo.Key))
                    {
                        propiedades.Add(Propiedad(campo.Key, campo.Value.Type, valor));
                    }
                }
                feed.Add(Entrada(raiz, clave, conjunto + "Item", enlaces, propiedades));
            }
            return new XDocument(new XDeclaration("1.0", "utf-8", "yes"), feed).ToString();
        }

        private static XElement Entrada(string raiz, string clave, string tipo, List<object> enlaces, IEnumerable<XElement> propiedades)
        {
            return new XElement(Atom + "entry",
                new XElement(Atom + "id", raiz + clave),
                new XElement(Atom + "title"),
                new XElement(Atom + "updated", DateTime.UtcNow.ToString("o")),
                new XElement(Atom + "author", new XElement(Atom + "name")),
                new XElement(Atom + "link", new XAttribute("rel", "edit"), new XAttribute("title", tipo), new XAttribute("href", clave)),
                enlaces,
                new XElement(Atom + "category", new XAttribute("term", "Microsoft.SharePoint.DataService." + tipo), new XAttribute("scheme", D.NamespaceName + "/scheme")),
                new XElement(Atom + "content", new XAttribute("type", "application/xml"), new XElement(M + "properties", propiedades)));
        }

        private static XElement Propiedad(string nombre, string tipo, string valor)
        {
            XElement propiedad = new XElement(D + nombre);
            string tipoEdm = Tipo(tipo);
            if (tipoEdm != null)
            {
                propiedad.Add(new XAttribute(M + "type", tipoEdm));
            }
            if (valor == null)
            {
                propiedad.Add(new XAttribute(M + "null", "true"));
            }
            else
            {
                propiedad.Add(tipoEdm == "Edm.Boolean" ? valor.ToLowerInvariant() : valor);
            }
            return propiedad;
        }

        /// <summary>
        /// Only three field types get an m:type here. listdata.svc also types other columns, such
        /// as Number as Edm.Double and DateTime as Edm.DateTime; this stub sends those untyped, so
        /// clients read them as strings.
        /// </summary>
        private static string Tipo(string tipoCampo)
        {
            switch (tipoCampo)
            {
                case "Boolean": return "Edm.Boolean";
                case "Counter": return "Edm.Int32";
                case "Currency": return "Edm.Double";
                default: return null;
            }
        }

        /// <summary>
        /// The name the service gives a field: each word of its display name capitalized, joined.
        /// </summary>
        private static string Nombre(string titulo)
        {
            return string.Concat(titulo.Split(new[] { ' ', '.' }, StringSplitOptions.RemoveEmptyEntries).Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1)));
        }

        private static Dictionary<string, string> Opciones(string consulta)
        {
            return consulta.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
        }

        /// <summary>
        /// $filter: conditions "a eq b" joined by "and", in parentheses or not; a side is a literal
        /// (true, false, 'text', a number) or a property, FormaDePago/Value for a choice.
        /// </summary>
        private sealed class Filtro
        {
            private readonly List<string> simbolos;

            private readonly Dictionary<string, SPField> campos;

            private int posicion;

            public Filtro(string texto, Dictionary<string, SPField> campos)
            {
                this.simbolos = Regex.Matches(texto, @"\(|\)|'(?:[^']|'')*'|[^\s()]+").Cast<Match>().Select(m => m.Value).ToList();
                this.campos = campos;
            }

            public Func<SPListItem, bool> Condicion()
            {
                Func<SPListItem, bool> condicion = this.Termino();
                while (this.Siguiente("and"))
                {
                    Func<SPListItem, bool> izquierda = condicion, derecha = this.Termino();
                    condicion = i => izquierda(i) && derecha(i);
                }
                return condicion;
            }

            private Func<SPListItem, bool> Termino()
            {
                if (this.Siguiente("("))
                {
                    Func<SPListItem, bool> dentro = this.Condicion();
                    this.Esperar(")");
                    return dentro;
                }
                Func<SPListItem, object> izquierda = this.Operando();
                this.Esperar("eq");
                Func<SPListItem, object> derecha = this.Operando();
                return i => object.Equals(izquierda(i), derecha(i));
            }

            private Func<SPListItem, object> Operando()
            {
                string simbolo = this.simbolos[this.posicion++];
                double numero;
                if (simbolo.StartsWith("'"))
                {
                    string texto = simbolo.Substring(1, simbolo.Length - 2).Replace("''", "'");
                    return i => texto;
                }
                if (simbolo == "true" || simbolo == "false")
                {
                    bool logico = simbolo == "true";
                    return i => logico;
                }
                if (double.TryParse(simbolo, NumberStyles.Float, CultureInfo.InvariantCulture, out numero))
                {
                    return i => numero;
                }
                string[] ruta = simbolo.Split('/');
                SPField campo;
                if (!this.campos.TryGetValue(ruta[0], out campo) || (ruta.Length > 1 && (campo.Type != "Choice" || ruta[1] != "Value")))
                {
                    throw new NotSupportedException("$filter: " + simbolo);
                }
                return i => Valor(campo, (string)i[campo.InternalName]);
            }

            private static object Valor(SPField campo, string texto)
            {
                if (texto == null)
                {
                    return null;
                }
                switch (Tipo(campo.Type))
                {
                    case "Edm.Boolean": return bool.Parse(texto);
                    case "Edm.Int32":
                    case "Edm.Double": return double.Parse(texto, CultureInfo.InvariantCulture);
                    default: return texto;
                }
            }

            private bool Siguiente(string simbolo)
            {
                if (this.posicion < this.simbolos.Count && this.simbolos[this.posicion] == simbolo)
                {
                    this.posicion++;
                    return true;
                }
                return false;
            }

            private void Esperar(string simbolo)
            {
                if (!this.Siguiente(simbolo))
                {
                    throw new NotSupportedException("$filter: se esperaba " + simbolo);
                }
            }
        }
    }
}
