namespace WindowsFormsApplication1.ServiceReference1 {
    using System.Data.Services.Client;
    using System.Linq;
    using System;
    
    
    /// <summary>
    /// There are no comments for ProveedoresDataContext in the schema.
    /// </summary>
    public class ProveedoresDataContext : global::System.Data.Services.Client.DataServiceContext {
        /// <summary>
        /// Each entity set is held as a query object that is built on first use and then reused.
        /// The object stores no results: every enumeration sends a new request to the service.
        /// </summary>
        private System.Data.Services.Client.DataServiceQuery<AttachmentsItem> _Attachments;
        private System.Data.Services.Client.DataServiceQuery<GaleríaDePáginasMaestrasItem> _GaleríaDePáginasMaestras;
        private System.Data.Services.Client.DataServiceQuery<GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue> _GaleríaDePáginasMaestrasVersionesDeUICompatibles;
        private System.Data.Services.Client.DataServiceQuery<ProveedoresItem> _Proveedores;
        private System.Data.Services.Client.DataServiceQuery<ProveedoresFormaDePagoValue> _ProveedoresFormaDePago;
        /// <summary>
        /// Initialize a new ProveedoresDataContext object.
        /// </summary>
        public ProveedoresDataContext(System.Uri serviceRoot) : 
                base(serviceRoot) {
            // Both mappers must be set before any query runs. Without them, server type names
            // would not map to the classes in this namespace, and materializing results would
            // fail.
            this.ResolveName = new System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new System.Func<string, global::System.Type>(this.ResolveTypeFromName);
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.EntityModel.Emitters.EntityContainerEmitter", "1.0.0")]
        protected global::System.Type ResolveTypeFromName(string typeName) {
            // The ordinal comparison makes the prefix match exact and case-sensitive. Names from
            // any other namespace fall through to null.
            if (typeName.StartsWith("Microsoft.SharePoint.DataService", StringComparison.Ordinal)) {
                // The prefix is 32 characters long, so Substring(32) keeps the leading dot. For
                // example, "Microsoft.SharePoint.DataService.ProveedoresItem" becomes
                // ".ProveedoresItem", which is then joined to give
                // "WindowsFormsApplication1.ServiceReference1.ProveedoresItem". Passing false
                // makes a missing type return null instead of throwing.
                return this.GetType().Assembly.GetType(string.Concat("WindowsFormsApplication1.ServiceReference1", typeName.Substring(32)), false);
            }
            else {
                // Returning null here leaves the name unresolved by this mapper.
                return null;
            }
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.EntityModel.Emitters.EntityContainerEmitter", "1.0.0")]
        protected string ResolveNameFromType(global::System.Type clientType) {
            // Unlike the reverse mapper, this one uses the type's short Name, so a dot has to be
            // added between the server namespace and that name. A nested or generic client type
            // would not map back to a matching server name.
            if (clientType.Namespace.Equals("WindowsFormsApplication1.ServiceReference1", StringComparison.Ordinal)) {
                return string.Concat("Microsoft.SharePoint.DataService.", clientType.Name);
            }
            else {
                // Types outside this namespace get no server name from this mapper.
                return null;
            }
        }
        /// <summary>
        /// There are no comments for Attachments in the schema.
        /// </summary>
        public System.Data.Services.Client.DataServiceQuery<AttachmentsItem> Attachments {
            get {
                // The query is only built on the first read, so later reads return the same
                // instance.
                if ((this._Attachments == null)) {
                    // The string passed here must match the entity set name published by the
                    // service exactly, accents included.
                    this._Attachments = base.CreateQuery<AttachmentsItem>("Attachments");
                }
                return this._Attachments;
            }
        }
        /// <summary>
        /// There are no comments for GaleríaDePáginasMaestras in the schema.
        /// </summary>
        public System.Data.Services.Client.DataServiceQuery<GaleríaDePáginasMaestrasItem> GaleríaDePáginasMaestras {
            get {
                if ((this._GaleríaDePáginasMaestras == null)) {
                    // The accented set name has to match the server's spelling exactly, or the
                    // request is sent for a set the service does not know.
                    this._GaleríaDePáginasMaestras = base.CreateQuery<GaleríaDePáginasMaestrasItem>("GaleríaDePáginasMaestras");
                }
                return this._GaleríaDePáginasMaestras;
            }
        }
        /// <summary>
        /// There are no comments for GaleríaDePáginasMaestrasVersionesDeUICompatibles in the schema.
        /// </summary>
        public System.Data.Services.Client.DataServiceQuery<GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue> GaleríaDePáginasMaestrasVersionesDeUICompatibles {
            get {
                if ((this._GaleríaDePáginasMaestrasVersionesDeUICompatibles == null)) {
                    this._GaleríaDePáginasMaestrasVersionesDeUICompatibles = base.CreateQuery<GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue>("GaleríaDePáginasMaestrasVersionesDeUICompatibles");
                }
                return this._GaleríaDePáginasMaestrasVersionesDeUICompatibles;
            }
        }
        /// <summary>
        /// There are no comments for Proveedores in the schema.
        /// </summary>
        public System.Data.Services.Client.DataServiceQuery<ProveedoresItem> Proveedores {
            get {
                if ((this._Proveedores == null)) {
                    // This is the set the form filters and binds to its grid.
                    this._Proveedores = base.CreateQuery<ProveedoresItem>("Proveedores");
                }
                return this._Proveedores;
            }
        }
        /// <summary>
        /// There are no comments for ProveedoresFormaDePago in the schema.
        /// </summary>
        public System.Data.Services.Client.DataServiceQuery<ProveedoresFormaDePagoValue> ProveedoresFormaDePago {
            get {
                if ((this._ProveedoresFormaDePago == null)) {
                    this._ProveedoresFormaDePago = base.CreateQuery<ProveedoresFormaDePagoValue>("ProveedoresFormaDePago");
                }
                return this._ProveedoresFormaDePago;
            }
        }
        /// <summary>
        /// There are no comments for Attachments in the schema.
        /// </summary>
        public void AddToAttachments(AttachmentsItem attachmentsItem) {
            // AddObject only begins tracking the item as an insert. Nothing is sent until the
            // context saves changes, and the set name must match the one used by the query
            // property.
            base.AddObject("Attachments", attachmentsItem);
        }
        /// <summary>
        /// There are no comments for GaleríaDePáginasMaestras in the schema.
        /// </summary>
        public void AddToGaleríaDePáginasMaestras(GaleríaDePáginasMaestrasItem galeríaDePáginasMaestrasItem) {
            // The name string must stay in step with the query property above, or inserts and
            // reads would target different sets.
            base.AddObject("GaleríaDePáginasMaestras", galeríaDePáginasMaestrasItem);
        }
        /// <summary>
        /// There are no comments for GaleríaDePáginasMaestrasVersionesDeUICompatibles in the schema.
        /// </summary>
        public void AddToGaleríaDePáginasMaestrasVersionesDeUICompatibles(GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue galeríaDePáginasMaestrasVersionesDeUICompatiblesValue) {
            base.AddObject("GaleríaDePáginasMaestrasVersionesDeUICompatibles", galeríaDePáginasMaestrasVersionesDeUICompatiblesValue);
        }
        /// <summary>
        /// There are no comments for Proveedores in the schema.
        /// </summary>
        public void AddToProveedores(ProveedoresItem proveedoresItem) {
            // The item is queued as a new supplier under the same set name that the Proveedores
            // query reads from.
            base.AddObject("Proveedores", proveedoresItem);
        }
        /// <summary>
        /// There are no comments for ProveedoresFormaDePago in the schema.
        /// </summary>
        public void AddToProveedoresFormaDePago(ProveedoresFormaDePagoValue proveedoresFormaDePagoValue) {
            // The set name is written out again here rather than shared, so a rename on the server
            // means changing it in both places.
            base.AddObject("ProveedoresFormaDePago", proveedoresFormaDePagoValue);
        }
    }
    /// <summary>
    /// There are no comments for AttachmentsItem in the schema.
    /// </summary>
    /// <KeyProperties>
    /// EntitySet
    /// ItemId
    /// Name
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("EntitySet", "ItemId", "Name")]
    public class AttachmentsItem {
        /// <summary>
        /// The attribute above makes these three fields together the identity. Two items that share
        /// all three values are treated by the context as the same entity.
        /// </summary>
        private string _EntitySet;
        private int _ItemId;
        private string _Name;
        /// <summary>
        /// Create a new AttachmentsItem object.
        /// </summary>
        /// <param name="entitySet">Initial value of EntitySet.</param>
        /// <param name="itemId">Initial value of ItemId.</param>
        /// <param name="name">Initial value of Name.</param>
        public static AttachmentsItem CreateAttachmentsItem(string entitySet, int itemId, string name) {
            // Only the key fields are set. Every other field keeps its default until it is loaded
            // or assigned.
            AttachmentsItem attachmentsItem = new AttachmentsItem();
            attachmentsItem.EntitySet = entitySet;
            attachmentsItem.ItemId = itemId;
            attachmentsItem.Name = name;
            return attachmentsItem;
        }
        /// <summary>
        /// There are no comments for Property EntitySet in the schema.
        /// </summary>
        public string EntitySet {
            get {
                return this._EntitySet;
            }
            set {
                this._EntitySet = value;
            }
        }
        /// <summary>
        /// There are no comments for Property ItemId in the schema.
        /// </summary>
        public int ItemId {
            get {
                return this._ItemId;
            }
            set {
                this._ItemId = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
    }
    /// <summary>
    /// There are no comments for GaleríaDePáginasMaestrasItem in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ID")]
    public class GaleríaDePáginasMaestrasItem {
        /// <summary>
        /// ID is the only key, so the context tracks one instance per ID value.
        /// </summary>
        private int _ID;
        private string _IdDeTiposDeContenido;
        private string _TipoDeContenido;
        /// <summary>
        /// Nullable fields stay null when the service sends no value for them. Callers must handle
        /// null rather than a default date or number.
        /// </summary>
        private Nullable<global::System.DateTime> _Creado;
        private Nullable<int> _CreadoPorID;
        private Nullable<global::System.DateTime> _Modificado;
        private Nullable<int> _ModificadoPorID;
        private string _CopiarOrigen;
        private string _EstadoDeAprobación;
        private string _Ruta;
        private Nullable<int> _DesprotegidoParaID;
        private string _Nombre;
        private string _EstadoDelVirus;
        private Nullable<bool> _EsLaVersiónActual;
        private Nullable<int> _Owshiddenversion;
        private string _Versión;
        private string _Descripción;
        /// <summary>
        /// Create a new GaleríaDePáginasMaestrasItem object.
        /// </summary>
        /// <param name="ID">Initial value of ID.</param>
        public static GaleríaDePáginasMaestrasItem CreateGaleríaDePáginasMaestrasItem(int ID) {
            GaleríaDePáginasMaestrasItem galeríaDePáginasMaestrasItem = new GaleríaDePáginasMaestrasItem();
            galeríaDePáginasMaestrasItem.ID = ID;
            return galeríaDePáginasMaestrasItem;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property IdDeTiposDeContenido in the schema.
        /// </summary>
        public string IdDeTiposDeContenido {
            get {
                return this._IdDeTiposDeContenido;
            }
            set {
                this._IdDeTiposDeContenido = value;
            }
        }
        /// <summary>
        /// There are no comments for Property TipoDeContenido in the schema.
        /// </summary>
        public string TipoDeContenido {
            get {
                return this._TipoDeContenido;
            }
            set {
                this._TipoDeContenido = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Creado in the schema.
        /// </summary>
        public Nullable<global::System.DateTime> Creado {
            get {
                return this._Creado;
            }
            set {
                this._Creado = value;
            }
        }
        /// <summary>
        /// There are no comments for Property CreadoPorID in the schema.
        /// </summary>
        public Nullable<int> CreadoPorID {
            get {
                return this._CreadoPorID;
            }
            set {
                this._CreadoPorID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Modificado in the schema.
        /// </summary>
        public Nullable<global::System.DateTime> Modificado {
            get {
                return this._Modificado;
            }
            set {
                this._Modificado = value;
            }
        }
        /// <summary>
        /// There are no comments for Property ModificadoPorID in the schema.
        /// </summary>
        public Nullable<int> ModificadoPorID {
            get {
                return this._ModificadoPorID;
            }
            set {
                this._ModificadoPorID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property CopiarOrigen in the schema.
        /// </summary>
        public string CopiarOrigen {
            get {
                return this._CopiarOrigen;
            }
            set {
                this._CopiarOrigen = value;
            }
        }
        /// <summary>
        /// There are no comments for Property EstadoDeAprobación in the schema.
        /// </summary>
        public string EstadoDeAprobación {
            get {
                return this._EstadoDeAprobación;
            }
            set {
                this._EstadoDeAprobación = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Ruta in the schema.
        /// </summary>
        public string Ruta {
            get {
                return this._Ruta;
            }
            set {
                this._Ruta = value;
            }
        }
        /// <summary>
        /// There are no comments for Property DesprotegidoParaID in the schema.
        /// </summary>
        public Nullable<int> DesprotegidoParaID {
            get {
                return this._DesprotegidoParaID;
            }
            set {
                this._DesprotegidoParaID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Nombre in the schema.
        /// </summary>
        public string Nombre {
            get {
                return this._Nombre;
            }
            set {
                this._Nombre = value;
            }
        }
        /// <summary>
        /// There are no comments for Property EstadoDelVirus in the schema.
        /// </summary>
        public string EstadoDelVirus {
            get {
                return this._EstadoDelVirus;
            }
            set {
                this._EstadoDelVirus = value;
            }
        }
        /// <summary>
        /// There are no comments for Property EsLaVersiónActual in the schema.
        /// </summary>
        public Nullable<bool> EsLaVersiónActual {
            get {
                return this._EsLaVersiónActual;
            }
            set {
                this._EsLaVersiónActual = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Owshiddenversion in the schema.
        /// </summary>
        public Nullable<int> Owshiddenversion {
            get {
                return this._Owshiddenversion;
            }
            set {
                this._Owshiddenversion = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Versión in the schema.
        /// </summary>
        public string Versión {
            get {
                return this._Versión;
            }
            set {
                this._Versión = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Descripción in the schema.
        /// </summary>
        public string Descripción {
            get {
                return this._Descripción;
            }
            set {
                this._Descripción = value;
            }
        }
        /// <summary>
        /// The collection starts empty rather than null, so callers can enumerate it without
        /// checking. It is only filled if the related items are loaded.
        /// </summary>
        private System.Collections.ObjectModel.Collection<GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue> _VersionesDeUICompatibles = new System.Collections.ObjectModel.Collection<GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue>();
        /// <summary>
        /// There are no comments for VersionesDeUICompatibles in the schema.
        /// </summary>
        public System.Collections.ObjectModel.Collection<GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue> VersionesDeUICompatibles {
            get {
                return this._VersionesDeUICompatibles;
            }
            set {
                // Assigning null is ignored, which keeps this property non-null at all times.
                if ((value != null)) {
                    this._VersionesDeUICompatibles = value;
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Value
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Value")]
    public class GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue {
        private string _Value;
        /// <summary>
        /// Create a new GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue object.
        /// </summary>
        /// <param name="value">Initial value of Value.</param>
        public static GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue CreateGaleríaDePáginasMaestrasVersionesDeUICompatiblesValue(string value) {
            GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue galeríaDePáginasMaestrasVersionesDeUICompatiblesValue = new GaleríaDePáginasMaestrasVersionesDeUICompatiblesValue();
            galeríaDePáginasMaestrasVersionesDeUICompatiblesValue.Value = value;
            return galeríaDePáginasMaestrasVersionesDeUICompatiblesValue;
        }
        /// <summary>
        /// There are no comments for Property Value in the schema.
        /// </summary>
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }
    /// <summary>
    /// There are no comments for ProveedoresItem in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ID")]
    public class ProveedoresItem {
        /// <summary>
        /// This class has two payment fields. The plain string field is separate from the linked
        /// FormaDePago object, and the form filters and displays through the link.
        /// </summary>
        private string _IdDeTiposDeContenido;
        private string _Título;
        private string _CIF;
        private string _Dirección;
        private string _TeléfonoPrincipal;
        private string _FormaDePagoValue;
        /// <summary>
        /// Because this field is nullable, a supplier with no value here fails the form's "== true"
        /// test and is left out of the grid.
        /// </summary>
        private Nullable<bool> _Activo;
        private Nullable<int> _ResponsableID;
        /// <summary>
        /// ID is the entity key, which is why CreateProveedoresItem requires it.
        /// </summary>
        private int _ID;
        private string _TipoDeContenido;
        private Nullable<global::System.DateTime> _Modificado;
        private Nullable<global::System.DateTime> _Creado;
        private Nullable<int> _CreadoPorID;
        private Nullable<int> _ModificadoPorID;
        private Nullable<int> _Owshiddenversion;
        private string _Versión;
        private string _Ruta;
        /// <summary>
        /// This field holds the related payment value object. It is null whenever the server did
        /// not supply the link.
        /// </summary>
        private ProveedoresFormaDePagoValue _FormaDePago;
        /// <summary>
        /// Create a new ProveedoresItem object.
        /// </summary>
        /// <param name="ID">Initial value of ID.</param>
        public static ProveedoresItem CreateProveedoresItem(int ID) {
            ProveedoresItem proveedoresItem = new ProveedoresItem();
            proveedoresItem.ID = ID;
            return proveedoresItem;
        }
        /// <summary>
        /// There are no comments for Property IdDeTiposDeContenido in the schema.
        /// </summary>
        public string IdDeTiposDeContenido {
            get {
                return this._IdDeTiposDeContenido;
            }
            set {
                this._IdDeTiposDeContenido = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Título in the schema.
        /// </summary>
        public string Título {
            get {
                return this._Título;
            }
            set {
                this._Título = value;
            }
        }
        /// <summary>
        /// There are no comments for Property CIF in the schema.
        /// </summary>
        public string CIF {
            get {
                return this._CIF;
            }
            set {
                this._CIF = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Dirección in the schema.
        /// </summary>
        public string Dirección {
            get {
                return this._Dirección;
            }
            set {
                this._Dirección = value;
            }
        }
        /// <summary>
        /// There are no comments for Property TeléfonoPrincipal in the schema.
        /// </summary>
        public string TeléfonoPrincipal {
            get {
                return this._TeléfonoPrincipal;
            }
            set {
                this._TeléfonoPrincipal = value;
            }
        }
        /// <summary>
        /// There are no comments for Property FormaDePagoValue in the schema.
        /// </summary>
        public string FormaDePagoValue {
            get {
                return this._FormaDePagoValue;
            }
            set {
                this._FormaDePagoValue = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Activo in the schema.
        /// </summary>
        public Nullable<bool> Activo {
            get {
                return this._Activo;
            }
            set {
                this._Activo = value;
            }
        }
        /// <summary>
        /// There are no comments for Property ResponsableID in the schema.
        /// </summary>
        public Nullable<int> ResponsableID {
            get {
                return this._ResponsableID;
            }
            set {
                this._ResponsableID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property TipoDeContenido in the schema.
        /// </summary>
        public string TipoDeContenido {
            get {
                return this._TipoDeContenido;
            }
            set {
                this._TipoDeContenido = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Modificado in the schema.
        /// </summary>
        public Nullable<global::System.DateTime> Modificado {
            get {
                return this._Modificado;
            }
            set {
                this._Modificado = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Creado in the schema.
        /// </summary>
        public Nullable<global::System.DateTime> Creado {
            get {
                return this._Creado;
            }
            set {
                this._Creado = value;
            }
        }
        /// <summary>
        /// There are no comments for Property CreadoPorID in the schema.
        /// </summary>
        public Nullable<int> CreadoPorID {
            get {
                return this._CreadoPorID;
            }
            set {
                this._CreadoPorID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property ModificadoPorID in the schema.
        /// </summary>
        public Nullable<int> ModificadoPorID {
            get {
                return this._ModificadoPorID;
            }
            set {
                this._ModificadoPorID = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Owshiddenversion in the schema.
        /// </summary>
        public Nullable<int> Owshiddenversion {
            get {
                return this._Owshiddenversion;
            }
            set {
                this._Owshiddenversion = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Versión in the schema.
        /// </summary>
        public string Versión {
            get {
                return this._Versión;
            }
            set {
                this._Versión = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Ruta in the schema.
        /// </summary>
        public string Ruta {
            get {
                return this._Ruta;
            }
            set {
                this._Ruta = value;
            }
        }
        /// <summary>
        /// There are no comments for Property FormaDePago in the schema.
        /// </summary>
        public ProveedoresFormaDePagoValue FormaDePago {
            get {
                return this._FormaDePago;
            }
            set {
                this._FormaDePago = value;
            }
        }
        /// <summary>
        /// Attachments start out as an empty collection, so enumerating them never throws a null
        /// reference even when none were loaded.
        /// </summary>
        private System.Collections.ObjectModel.Collection<AttachmentsItem> _DatosAdjuntos = new System.Collections.ObjectModel.Collection<AttachmentsItem>();
        /// <summary>
        /// There are no comments for DatosAdjuntos in the schema.
        /// </summary>
        public System.Collections.ObjectModel.Collection<AttachmentsItem> DatosAdjuntos {
            get {
                return this._DatosAdjuntos;
            }
            set {
                // Null assignments are dropped, so the previous collection is kept.
                if ((value != null)) {
                    this._DatosAdjuntos = value;
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for ProveedoresFormaDePagoValue in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Value
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Value")]
    public class ProveedoresFormaDePagoValue {
        /// <summary>
        /// Value alone is the key, so two payment values with the same text are the same entity to
        /// the context.
        /// </summary>
        private string _Value;
        /// <summary>
        /// Create a new ProveedoresFormaDePagoValue object.
        /// </summary>
        /// <param name="value">Initial value of Value.</param>
        public static ProveedoresFormaDePagoValue CreateProveedoresFormaDePagoValue(string value) {
            ProveedoresFormaDePagoValue proveedoresFormaDePagoValue = new ProveedoresFormaDePagoValue();
            proveedoresFormaDePagoValue.Value = value;
            return proveedoresFormaDePagoValue;
        }
        /// <summary>
        /// There are no comments for Property Value in the schema.
        /// </summary>
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }
}
