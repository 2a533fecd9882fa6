// Stand-in for SharePoint's server object model, not SharePoint itself. Each web is a folder of
// the working copy named by the SHAREPOINT_CONTENT variable, and each list a file in it holding
// its fields and items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml.Linq;

// The stand-in's page server and listdata.svc read the lists as SharePoint's own services do.
[assembly: InternalsVisibleTo("ServidorSharePoint")]

namespace Microsoft.SharePoint
{
    public static class SPSecurity
    {
        public delegate void CodeToRunElevated();

        /// <summary>
        /// The stand-in has one identity only, so the code runs as it is.
        /// </summary>
        public static void RunWithElevatedPrivileges(CodeToRunElevated secureCode)
        {
            secureCode();
        }
    }

    public sealed class SPContext
    {
        private readonly SPWeb web;

        private SPContext(SPWeb web)
        {
            this.web = web;
        }

        /// <summary>
        /// The web of the current request, found by the path of its URL.
        /// </summary>
        public static SPContext Current
        {
            get
            {
                HttpContext http = HttpContext.Current;
                return http == null ? null : new SPContext(new SPWeb(http.Request.Url));
            }
        }

        public SPSite Site
        {
            get { return new SPSite(this.web.Url); }
        }

        public SPWeb Web
        {
            get { return this.web; }
        }
    }

    public sealed class SPSite
    {
        private readonly string url;

        internal SPSite(string requestUrl)
        {
            this.url = new SPWeb(new Uri(requestUrl)).Url;
        }

        public string Url
        {
            get { return this.url; }
        }
    }

    public sealed class SPWeb
    {
        internal readonly string Folder;

        private readonly string url;

        /// <summary>
        /// Whatever its host, a URL leads to the deepest web folder that its path names.
        /// </summary>
        internal SPWeb(Uri requestUrl)
        {
            string root = Environment.GetEnvironmentVariable("SHAREPOINT_CONTENT");
            if (string.IsNullOrEmpty(root))
            {
                throw new InvalidOperationException("SHAREPOINT_CONTENT does not name the folder of the content.");
            }
            string path = "";
            foreach (string segment in Uri.UnescapeDataString(requestUrl.AbsolutePath).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!Directory.Exists(Path.Combine(root, path.TrimStart('/'), segment)))
                {
                    break;
                }
                path = path + "/" + segment;
            }
            this.Folder = Path.Combine(root, path.TrimStart('/'));
            this.url = requestUrl.GetLeftPart(UriPartial.Authority) + path;
        }

        public string Url
        {
            get { return this.url; }
        }

        public SPListCollection Lists
        {
            get { return new SPListCollection(this); }
        }
    }

    public sealed class SPListCollection
    {
        private readonly SPWeb web;

        internal SPListCollection(SPWeb web)
        {
            this.web = web;
        }

        public SPList this[string title]
        {
            get
            {
                string file = Path.Combine(this.web.Folder, title + ".xml");
                if (!File.Exists(file))
                {
                    throw new ArgumentException("There is no list " + title + " in " + this.web.Url);
                }
                return new SPList(file);
            }
        }
    }

    public sealed class SPList
    {
        private readonly string file;

        private readonly XElement root;

        internal readonly List<SPListItem> Items;

        internal SPList(string file)
        {
            this.file = file;
            this.root = XDocument.Load(file).Root;
            this.Items = this.root.Elements("Item").Select(e => new SPListItem(e)).ToList();
        }

        internal string Title
        {
            get { return (string)this.root.Attribute("Title"); }
        }

        public SPFieldCollection Fields
        {
            get { return new SPFieldCollection(this.root.Elements("Field").Select(e => new SPField(e)).ToList()); }
        }

        /// <summary>
        /// Evaluates the query's CAML condition, an Eq on one field, against the list's items.
        /// </summary>
        public SPListItemCollection GetItems(SPQuery query)
        {
            XElement where = XElement.Parse("<Query>" + query.Query + "</Query>").Element("Where");
            if (where == null)
            {
                return new SPListItemCollection(this.Items);
            }
            XElement eq = where.Element("Eq");
            if (eq == null)
            {
                throw new NotSupportedException(where.Elements().First().Name.LocalName);
            }
            // A lookup holds the ID of the item it points at, which is what LookupId='TRUE' compares.
            string field = (string)eq.Element("FieldRef").Attribute("Name");
            string value = eq.Element("Value").Value;
            return new SPListItemCollection(this.Items.Where(i => value == (string)i[field]).ToList());
        }

        internal SPListItem AddItem()
        {
            XElement element = new XElement("Item");
            this.root.Add(element);
            SPListItem item = new SPListItem(element);
            item["ID"] = this.Items.Select(i => i.ID).DefaultIfEmpty(0).Max() + 1;
            this.Items.Add(item);
            return item;
        }

        internal void DeleteItem(SPListItem item)
        {
            item.Element.Remove();
            this.Items.Remove(item);
        }

        internal void Update()
        {
            this.root.Document.Save(this.file);
        }
    }

    public sealed class SPFieldCollection
    {
        private readonly List<SPField> fields;

        internal SPFieldCollection(List<SPField> fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// A field by its display name or its internal name.
        /// </summary>
        public SPField this[string name]
        {
            get
            {
                SPField field = this.fields.FirstOrDefault(f => f.Title == name || f.InternalName == name);
                if (field == null)
                {
                    throw new ArgumentException("There is no field " + name);
                }
                return field;
            }
        }

        internal IEnumerable<SPField> All
        {
            get { return this.fields; }
        }
    }

    public sealed class SPField
    {
        private readonly XElement element;

        internal SPField(XElement element)
        {
            this.element = element;
        }

        public string InternalName
        {
            get { return (string)this.element.Attribute("Name"); }
        }

        internal string Title
        {
            get { return (string)this.element.Attribute("DisplayName"); }
        }

        internal string Type
        {
            get { return (string)this.element.Attribute("Type"); }
        }
    }

    public sealed class SPListItem
    {
        internal readonly XElement Element;

        internal SPListItem(XElement element)
        {
            this.Element = element;
        }

        /// <summary>
        /// A value by the field's internal name, as the text the list keeps; a lookup gives the ID
        /// of the item it points at.
        /// </summary>
        public object this[string fieldName]
        {
            get
            {
                return (string)this.Element.Attribute(fieldName);
            }
            set
            {
                this.Element.SetAttributeValue(fieldName, value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        public int ID
        {
            get { return int.Parse((string)this["ID"], CultureInfo.InvariantCulture); }
        }

        public string Title
        {
            get { return (string)this["Title"]; }
        }

        internal string ContentTypeId
        {
            get { return (string)this["ContentTypeId"]; }
        }
    }

    public sealed class SPListItemCollection : IEnumerable<SPListItem>
    {
        private readonly List<SPListItem> items;

        internal SPListItemCollection(List<SPListItem> items)
        {
            this.items = items;
        }

        public IEnumerator<SPListItem> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }

    public sealed class SPQuery
    {
        public string Query { get; set; }
    }
}
