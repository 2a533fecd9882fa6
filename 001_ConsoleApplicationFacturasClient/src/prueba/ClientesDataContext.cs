#pragma warning disable 1591

namespace prueba
{
	using Microsoft.SharePoint.Linq;
	
	/// <summary>
	/// Each list property calls GetList with the same title its ListAttribute carries, and that
	/// title must match the list on the site given by the constructor's URL.
	/// </summary>
	public class ClientesDataContext : Microsoft.SharePoint.Linq.DataContext
	{
		
		public ClientesDataContext(string requestUrl) : 
				base(requestUrl)
		{
		}
		
		[global::Microsoft.SharePoint.Linq.ListAttribute(Name="Biblioteca de estilos")]
		public Microsoft.SharePoint.Linq.EntityList<Documento> BibliotecaDeEstilos
		{
			get
			{
				return this.GetList<Documento>("Biblioteca de estilos");
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ListAttribute(Name="Clientes")]
		public Microsoft.SharePoint.Linq.EntityList<ClientesElemento> Clientes
		{
			get
			{
				return this.GetList<ClientesElemento>("Clientes");
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ListAttribute(Name="Facturas")]
		public Microsoft.SharePoint.Linq.EntityList<FacturasDocumento> Facturas
		{
			get
			{
				return this.GetList<FacturasDocumento>("Facturas");
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ListAttribute(Name="Informes personalizados")]
		public Microsoft.SharePoint.Linq.EntityList<Documento> InformesPersonalizados
		{
			get
			{
				return this.GetList<Documento>("Informes personalizados");
			}
		}
		
		/// <summary>
		/// Provincias yields plain Elemento entities, the same type that ClientesElemento.Provincia
		/// returns. The two libraries above both yield plain Documento entities.
		/// </summary>
		[global::Microsoft.SharePoint.Linq.ListAttribute(Name="Provincias")]
		public Microsoft.SharePoint.Linq.EntityList<Elemento> Provincias
		{
			get
			{
				return this.GetList<Elemento>("Provincias");
			}
		}
	}
	
	/// <summary>
	/// Root entity class. The DerivedEntityClass attributes name the subclasses that may be created
	/// from it. It holds the ID, version, folder path and title shared by every entity, plus the
	/// change-tracking state.
	/// </summary>
	[global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Elemento", Id="0x01")]
	[global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(ClientesElemento))]
	[global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(Documento))]
	public class Elemento : Microsoft.SharePoint.Linq.ITrackEntityState, Microsoft.SharePoint.Linq.ITrackOriginalValues, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.INotifyPropertyChanging
	{
		
		private int? _id;
		
		private int? _version;
		
		private string _path;
		
		/// <summary>
		/// Nothing in these classes changes this value. It is set from outside only through the
		/// explicit ITrackEntityState property.
		/// </summary>
		private Microsoft.SharePoint.Linq.EntityState _entityState;
		
		/// <summary>
		/// Created lazily, either by the OriginalValues getter or by the first OnPropertyChanging
		/// call. It maps each property name to that property's value before its first change.
		/// </summary>
		private System.Collections.Generic.IDictionary<string, object> _originalValues;

		private string _título;

		Microsoft.SharePoint.Linq.EntityState Microsoft.SharePoint.Linq.ITrackEntityState.EntityState
		{
			get
			{
				return this._entityState;
			}
			set
			{
				if ((value != this._entityState))
				{
					this._entityState = value;
				}
			}
		}
		
		System.Collections.Generic.IDictionary<string, object> Microsoft.SharePoint.Linq.ITrackOriginalValues.OriginalValues
		{
			get
			{
				if ((null == this._originalValues))
				{
					this._originalValues = new System.Collections.Generic.Dictionary<string, object>();
				}
				return _originalValues;
			}
		}
		
		/// <summary>
		/// Id, Version and Path are marked ReadOnly in their column attributes, yet their setters
		/// still go through the same change tracking as writable properties.
		/// </summary>
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="ID", Storage="_id", ReadOnly=true, FieldType="Counter")]
		public int? Id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((value != this._id))
				{
					this.OnPropertyChanging("Id", this._id);
					this._id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}

		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="owshiddenversion", Storage="_version", ReadOnly=true, FieldType="Integer")]
		public int? Version
		{
			get
			{
				return this._version;
			}
			set
			{
				if ((value != this._version))
				{
					this.OnPropertyChanging("Version", this._version);
					this._version = value;
					this.OnPropertyChanged("Version");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="FileDirRef", Storage="_path", ReadOnly=true, FieldType="Lookup", IsLookupValue=true)]
		public string Path
		{
			get
			{
				return this._path;
			}
			set
			{
				if ((value != this._path))
				{
					this.OnPropertyChanging("Path", this._path);
					this._path = value;
					this.OnPropertyChanged("Path");
				}
			}
		}

		/// <summary>
		/// Virtual, so a subclass can override it. None of the subclasses in this file does.
		/// </summary>
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Title", Storage="_título", Required=true, FieldType="Text")]
		public virtual string Título
		{
			get
			{
				return this._título;
			}
			set
			{
				if ((value != this._título))
				{
					this.OnPropertyChanging("Título", this._título);
					this._título = value;
					this.OnPropertyChanged("Título");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called after the backing field has been updated. If nothing is subscribed, the call does
		/// nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((null != this.PropertyChanged))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Setters call this with the field's current value before they overwrite it. For example,
		/// if Título changes from "A" to "B" and then to "C", the dictionary still holds "A", the
		/// value from before any edit.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName, object value)
		{
			if ((null == this._originalValues))
			{
				this._originalValues = new System.Collections.Generic.Dictionary<string, object>();
			}
			// Checking ContainsKey first keeps the earliest value. Calling Add alone would throw
			// on the second change to the same property.
			if ((this._originalValues.ContainsKey(propertyName) == false))
			{
				this._originalValues.Add(propertyName, value);
			}
			if ((null != this.PropertyChanging))
			{
				this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Document entity class that adds the file-name and author columns. Of the three, only Nombre
	/// is writable according to its column attribute.
	/// </summary>
	[global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Documento", Id="0x0101")]
	[global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(FacturasDocumento))]
	public class Documento : Elemento
	{
		private string _nombre;

		private string _documentoModificadoPor;
		
		private string _documentoCreadoPor;

		public Documento()
		{
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="FileLeafRef", Storage="_nombre", Required=true, FieldType="File")]
		public string Nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((value != this._nombre))
				{
					this.OnPropertyChanging("Nombre", this._nombre);
					this._nombre = value;
					this.OnPropertyChanged("Nombre");
				}
			}
		}

		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Modified_x0020_By", Storage="_documentoModificadoPor", ReadOnly=true, FieldType="Text")]
		public string DocumentoModificadoPor
		{
			get
			{
				return this._documentoModificadoPor;
			}
			set
			{
				if ((value != this._documentoModificadoPor))
				{
					this.OnPropertyChanging("DocumentoModificadoPor", this._documentoModificadoPor);
					this._documentoModificadoPor = value;
					this.OnPropertyChanged("DocumentoModificadoPor");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Created_x0020_By", Storage="_documentoCreadoPor", ReadOnly=true, FieldType="Text")]
		public string DocumentoCreadoPor
		{
			get
			{
				return this._documentoCreadoPor;
			}
			set
			{
				if ((value != this._documentoCreadoPor))
				{
					this.OnPropertyChanging("DocumentoCreadoPor", this._documentoCreadoPor);
					this._documentoCreadoPor = value;
					this.OnPropertyChanged("DocumentoCreadoPor");
				}
			}
		}
	}
	
	/// <summary>
	/// Item type bound to the Clientes list. It holds the customer code, CIF, contact fields and an
	/// Activo flag, a single lookup into Provincias, and the reverse set of invoices that point at
	/// this customer.
	/// </summary>
	[global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Elemento", Id="0x01", List="Clientes")]
	public class ClientesElemento : Elemento
	{
		
		private string _códigoCliente;
		
		private string _cIF;
		
		private string _teléfonoPrincipal;
		
		private string _dirección;
		
		private string _códigoPostal;
		
		private string _ciudad;
		
		private bool? _activo;
		
		private EntityRef<Elemento> _provincia;
		
		private EntitySet<FacturasDocumento> _facturasDocumento;
		
		/// <summary>
		/// Wires up both association containers before any data is loaded. The Changing and Changed
		/// handlers feed lookup edits into the same tracking that scalar properties use. The Sync
		/// handlers keep the other side of each association in step.
		/// </summary>
		public ClientesElemento()
		{
			this._provincia = new EntityRef<Elemento>();
			this._provincia.OnSync += new System.EventHandler<Microsoft.SharePoint.Linq.AssociationChangedEventArgs<Elemento>>(this.OnProvinciaSync);
			this._provincia.OnChanged += new System.EventHandler(this.OnProvinciaChanged);
			this._provincia.OnChanging += new System.EventHandler(this.OnProvinciaChanging);
			this._facturasDocumento = new EntitySet<FacturasDocumento>();
			this._facturasDocumento.OnSync += new System.EventHandler<Microsoft.SharePoint.Linq.AssociationChangedEventArgs<FacturasDocumento>>(this.OnFacturasDocumentoSync);
			this._facturasDocumento.OnChanged += new System.EventHandler(this.OnFacturasDocumentoChanged);
			this._facturasDocumento.OnChanging += new System.EventHandler(this.OnFacturasDocumentoChanging);
		}

		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="C_x00f3_digo_x0020_cliente", Storage="_códigoCliente", Required=true, FieldType="Text")]
		public string CódigoCliente
		{
			get
			{
				return this._códigoCliente;
			}
			set
			{
				if ((value != this._códigoCliente))
				{
					this.OnPropertyChanging("CódigoCliente", this._códigoCliente);
					this._códigoCliente = value;
					this.OnPropertyChanged("CódigoCliente");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="CIF", Storage="_cIF", Required=true, FieldType="Text")]
		public string CIF
		{
			get
			{
				return this._cIF;
			}
			set
			{
				if ((value != this._cIF))
				{
					this.OnPropertyChanging("CIF", this._cIF);
					this._cIF = value;
					this.OnPropertyChanged("CIF");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="PrimaryNumber", Storage="_teléfonoPrincipal", FieldType="Text")]
		public string TeléfonoPrincipal
		{
			get
			{
				return this._teléfonoPrincipal;
			}
			set
			{
				if ((value != this._teléfonoPrincipal))
				{
					this.OnPropertyChanging("TeléfonoPrincipal", this._teléfonoPrincipal);
					this._teléfonoPrincipal = value;
					this.OnPropertyChanged("TeléfonoPrincipal");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="WorkAddress", Storage="_dirección", FieldType="Note")]
		public string Dirección
		{
			get
			{
				return this._dirección;
			}
			set
			{
				if ((value != this._dirección))
				{
					this.OnPropertyChanging("Dirección", this._dirección);
					this._dirección = value;
					this.OnPropertyChanged("Dirección");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="WorkZip", Storage="_códigoPostal", FieldType="Text")]
		public string CódigoPostal
		{
			get
			{
				return this._códigoPostal;
			}
			set
			{
				if ((value != this._códigoPostal))
				{
					this.OnPropertyChanging("CódigoPostal", this._códigoPostal);
					this._códigoPostal = value;
					this.OnPropertyChanged("CódigoPostal");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="WorkCity", Storage="_ciudad", FieldType="Text")]
		public string Ciudad
		{
			get
			{
				return this._ciudad;
			}
			set
			{
				if ((value != this._ciudad))
				{
					this.OnPropertyChanging("Ciudad", this._ciudad);
					this._ciudad = value;
					this.OnPropertyChanged("Ciudad");
				}
			}
		}
		
		[global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Activo", Storage="_activo", FieldType="Boolean")]
		public bool? Activo
		{
			get
			{
				return this._activo;
			}
			set
			{
				if ((value != this._activo))
				{
					this.OnPropertyChanging("Activo", this._activo);
					this._activo = value;
					this.OnPropertyChanged("Activo");
				}
			}
		}
		
		/// <summary>
		/// The value is held in the EntityRef rather than in a plain field. Reads and writes
		/// therefore go through GetEntity and SetEntity, and change notifications come from the
		/// handlers wired in the constructor.
		/// </summary>
		[global::Microsoft.SharePoint.Linq.AssociationAttribute(Name="Provincia", Storage="_provincia", MultivalueType=Microsoft.SharePoint.Linq.AssociationType.Single, List="Provincias")]
		public Elemento Provincia
		{
			get
			{
				return this._provincia.GetEntity();
			}
			set
			{
				this._provincia.SetEntity(value);
			}
		}
		
		/// <summary>
		/// Backward association: the Facturas items whose Cliente lookup points at this customer.
		/// The setter passes the incoming set to Assign and never replaces the EntitySet instance,
		/// so the handlers attached in the constructor stay attached.
		/// </summary>
		[global::Microsoft.SharePoint.Linq.AssociationAttribute(Name="Cliente", Storage="_facturasDocumento", ReadOnly=true, MultivalueType=Microsoft.SharePoint.Linq.AssociationType.Backward, List="Facturas")]
		public EntitySet<FacturasDocumento> FacturasDocumento
		{
			get
			{
				return this._facturasDocumento;
			}
			set
			{
				this._facturasDocumento.Assign(value);
			}
		}
		
		/// <summary>
		/// Records a clone of the reference container as the original value, not the live container
		/// that SetEntity goes on changing.
		/// </summary>
		private void OnProvinciaChanging(object sender, System.EventArgs e)
		{
			this.OnPropertyChanging("Provincia", this._provincia.Clone());
		}
		
		private void OnProvinciaChanged(object sender, System.EventArgs e)
		{
			this.OnPropertyChanged("Provincia");
		}
		
		/// <summary>
		/// Nothing to update, because Elemento has no reverse collection of customers.
		/// </summary>
		private void OnProvinciaSync(object sender, Microsoft.SharePoint.Linq.AssociationChangedEventArgs<Elemento> e)
		{
		}
		
		/// <summary>
		/// Same approach as the Provincia handler: the snapshot stored in the original values is a
		/// clone of the set.
		/// </summary>
		private void OnFacturasDocumentoChanging(object sender, System.EventArgs e)
		{
			this.OnPropertyChanging("FacturasDocumento", this._facturasDocumento.Clone());
		}
		
		private void OnFacturasDocumentoChanged(object sender, System.EventArgs e)
		{
			this.OnPropertyChanged("FacturasDocumento");
		}
		
		/// <summary>
		/// When invoice F is added to customer A's set, F.Cliente becomes A. Any other state, such
		/// as a removal, sets F.Cliente to null.
		/// </summary>
		private void OnFacturasDocumentoSync(object sender, Microsoft.SharePoint.Linq.AssociationChangedEventArgs<FacturasDocumento> e)
		{
			if ((Microsoft.SharePoint.Linq.AssociationChangedState.Added == e.State))
			{
				e.Item.Cliente = this;
			}
			else
			{
				e.Item.Cliente = null;
			}
		}
	}
	
	/// <summary>
	/// Document type for the Facturas library. It adds the Cliente lookup into Clientes, the
	/// association that Program's query follows to filter by CIF.
	/// </summary>
	[global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Documento", Id="0x0101", List="Facturas")]
	public class FacturasDocumento : Documento
	{
		
		private EntityRef<ClientesElemento> _cliente;
		
		/// <summary>
		/// Uses the same wiring as ClientesElemento: change tracking for the lookup, plus a Sync
		/// handler for the customer's side.
		/// </summary>
		public FacturasDocumento()
		{
			this._cliente = new EntityRef<ClientesElemento>();
			this._cliente.OnSync += new System.EventHandler<Microsoft.SharePoint.Linq.AssociationChangedEventArgs<ClientesElemento>>(this.OnClienteSync);
			this._cliente.OnChanged += new System.EventHandler(this.OnClienteChanged);
			this._cliente.OnChanging += new System.EventHandler(this.OnClienteChanging);
		}
		
		[global::Microsoft.SharePoint.Linq.AssociationAttribute(Name="Cliente", Storage="_cliente", MultivalueType=Microsoft.SharePoint.Linq.AssociationType.Single, List="Clientes")]
		public ClientesElemento Cliente
		{
			get
			{
				return this._cliente.GetEntity();
			}
			set
			{
				this._cliente.SetEntity(value);
			}
		}
		
		private void OnClienteChanging(object sender, System.EventArgs e)
		{
			this.OnPropertyChanging("Cliente", this._cliente.Clone());
		}
		
		private void OnClienteChanged(object sender, System.EventArgs e)
		{
			this.OnPropertyChanged("Cliente");
		}
		
		/// <summary>
		/// Mirrors ClientesElemento.OnFacturasDocumentoSync. Setting F.Cliente to A adds F to
		/// A.FacturasDocumento. Any other state removes F from the set of the customer named in
		/// e.Item.
		/// </summary>
		private void OnClienteSync(object sender, Microsoft.SharePoint.Linq.AssociationChangedEventArgs<ClientesElemento> e)
		{
			if ((Microsoft.SharePoint.Linq.AssociationChangedState.Added == e.State))
			{
				e.Item.FacturasDocumento.Add(this);
			}
			else
			{
				e.Item.FacturasDocumento.Remove(this);
			}
		}
	}
}
#pragma warning restore 1591
