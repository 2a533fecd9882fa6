/*
 * Maps an item of the Clientes list onto typed properties, building on Elemento's change tracking.
 * Each column setter runs a partial hook, records the old value through OnPropertyChanging, stores
 * the new value and raises PropertyChanged, and it does nothing when the value is unchanged.
 * Provincia holds a single link to a Provincias item, while FacturasDocumento collects the
 * invoices whose Cliente points here; the sync handlers on this class and on FacturasDocumento
 * keep the link and the set in step. The e-mail has no ColumnAttribute and is copied by hand
 * between the field and the item's EMail column through ICustomMapping.
 */
namespace prueba
{
	using Microsoft.SharePoint;
	using Microsoft.SharePoint.Linq;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	
	[ContentTypeAttribute(Name="Elemento", Id="0x01", List="Clientes")]
	public partial class ClientesElemento : Elemento, ICustomMapping
	{
		
		/// <summary>
		/// Backs CorreoElectronico; MapFrom, MapTo and Resolve below are what connect it to the
		/// list's EMail column.
		/// </summary>
		private string correoElectronico;
		
		private string _códigoCliente;
		
		private string _cIF;
		
		private string _teléfonoPrincipal;
		
		private string _dirección;
		
		private string _códigoPostal;
		
		private string _ciudad;
		
		private System.Nullable<bool> _activo;

        /// <summary>
        /// Single-valued lookup into the Provincias list; handlers wired in the constructor turn
        /// its change events into Provincia property notifications.
        /// </summary>
        private EntityRef<Elemento> _provincia;
        
        /// <summary>
        /// Backward association: the link is stored in each invoice's Cliente column, not on this
        /// item, which is why the property over it is ReadOnly.
        /// </summary>
        private EntitySet<FacturasDocumento> _facturasDocumento;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks that another part of this partial class can implement: Changing ones
		/// receive the new value before it is stored, Changed ones run after it is stored, and
		/// Assigning ones run while the constructor sets up the associations.
		/// </summary>
		partial void OnCódigoClienteChanging(string value);
		partial void OnCódigoClienteChanged();
		partial void OnCIFChanging(string value);
		partial void OnCIFChanged();
		partial void OnTeléfonoPrincipalChanging(string value);
		partial void OnTeléfonoPrincipalChanged();
		partial void OnDirecciónChanging(string value);
		partial void OnDirecciónChanged();
		partial void OnCódigoPostalChanging(string value);
		partial void OnCódigoPostalChanged();
		partial void OnCiudadChanging(string value);
		partial void OnCiudadChanged();
		partial void OnActivoChanging(bool? value);
		partial void OnActivoChanged();
		partial void OnProvinciaAssigning();
		partial void OnFacturasDocumentoAssigning();
		partial void OnCorreoElectronicoChanging(string value);
		partial void OnCorreoElectronicoChanged();
		#endregion
		
		/// <summary>
		/// Creates both association holders and subscribes to them. Each Assigning hook runs after
		/// its holder exists but before the handlers are attached, so nothing it does to the holder
		/// reaches this class's handlers.
		/// </summary>
		public ClientesElemento()
		{
			this._provincia = new EntityRef<Elemento>();
			this.OnProvinciaAssigning();
			this._provincia.OnSync += new System.EventHandler<AssociationChangedEventArgs<Elemento>>(this.OnProvinciaSync);
			this._provincia.OnChanged += new System.EventHandler(this.OnProvinciaChanged);
			this._provincia.OnChanging += new System.EventHandler(this.OnProvinciaChanging);
			this._facturasDocumento = new EntitySet<FacturasDocumento>();
			this.OnFacturasDocumentoAssigning();
			this._facturasDocumento.OnSync += new System.EventHandler<AssociationChangedEventArgs<FacturasDocumento>>(this.OnFacturasDocumentoSync);
			this._facturasDocumento.OnChanged += new System.EventHandler(this.OnFacturasDocumentoChanged);
			this._facturasDocumento.OnChanging += new System.EventHandler(this.OnFacturasDocumentoChanging);
		}
		
		/// <summary>
		/// Setter pattern shared by every column below: an equal value skips everything; otherwise
		/// the Changing hook sees the new value, OnPropertyChanging stores the old one, and after
		/// the field is set PropertyChanged and the Changed hook follow. Name is the list's
		/// internal column name, which can differ from the property name.
		/// </summary>
		[ColumnAttribute(Name="C_x00f3_digo_x0020_cliente", Storage="_códigoCliente", Required=true, FieldType="Text")]
		public string CódigoCliente
		{
			get
			{
				return this._códigoCliente;
			}
			set
			{
				if ((this._códigoCliente != value))
				{
					this.OnCódigoClienteChanging(value);
					this.OnPropertyChanging("CódigoCliente", this._códigoCliente);
					this._códigoCliente = value;
					this.OnPropertyChanged("CódigoCliente");
					this.OnCódigoClienteChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="CIF", Storage="_cIF", Required=true, FieldType="Text")]
		public string CIF
		{
			get
			{
				return this._cIF;
			}
			set
			{
				if ((this._cIF != value))
				{
					this.OnCIFChanging(value);
					this.OnPropertyChanging("CIF", this._cIF);
					this._cIF = value;
					this.OnPropertyChanged("CIF");
					this.OnCIFChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="PrimaryNumber", Storage="_teléfonoPrincipal", FieldType="Text")]
		public string TeléfonoPrincipal
		{
			get
			{
				return this._teléfonoPrincipal;
			}
			set
			{
				if ((this._teléfonoPrincipal != value))
				{
					this.OnTeléfonoPrincipalChanging(value);
					this.OnPropertyChanging("TeléfonoPrincipal", this._teléfonoPrincipal);
					this._teléfonoPrincipal = value;
					this.OnPropertyChanged("TeléfonoPrincipal");
					this.OnTeléfonoPrincipalChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="WorkAddress", Storage="_dirección", FieldType="Note")]
		public string Dirección
		{
			get
			{
				return this._dirección;
			}
			set
			{
				if ((this._dirección != value))
				{
					this.OnDirecciónChanging(value);
					this.OnPropertyChanging("Dirección", this._dirección);
					this._dirección = value;
					this.OnPropertyChanged("Dirección");
					this.OnDirecciónChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="WorkZip", Storage="_códigoPostal", FieldType="Text")]
		public string CódigoPostal
		{
			get
			{
				return this._códigoPostal;
			}
			set
			{
				if ((this._códigoPostal != value))
				{
					this.OnCódigoPostalChanging(value);
					this.OnPropertyChanging("CódigoPostal", this._códigoPostal);
					this._códigoPostal = value;
					this.OnPropertyChanged("CódigoPostal");
					this.OnCódigoPostalChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="WorkCity", Storage="_ciudad", FieldType="Text")]
		public string Ciudad
		{
			get
			{
				return this._ciudad;
			}
			set
			{
				if ((this._ciudad != value))
				{
					this.OnCiudadChanging(value);
					this.OnPropertyChanging("Ciudad", this._ciudad);
					this._ciudad = value;
					this.OnPropertyChanged("Ciudad");
					this.OnCiudadChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison: going from null to false counts as a change and raises the events,
		/// while null to null does not.
		/// </summary>
		[ColumnAttribute(Name="Activo", Storage="_activo", FieldType="Boolean")]
		public System.Nullable<bool> Activo
		{
			get
			{
				return this._activo;
			}
			set
			{
				if ((this._activo != value))
				{
					this.OnActivoChanging(value);
					this.OnPropertyChanging("Activo", this._activo);
					this._activo = value;
					this.OnPropertyChanged("Activo");
					this.OnActivoChanged();
				}
			}
		}
		
		/// <summary>
		/// Getter and setter go straight through the EntityRef; any OnChanging or OnChanged it
		/// raises is forwarded by the handlers below as Provincia notifications.
		/// </summary>
		[AssociationAttribute(Name="Provincia", Storage="_provincia", MultivalueType=AssociationType.Single, List="Provincias")]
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
		/// The setter calls Assign on the existing EntitySet instead of replacing the field, so the
		/// handlers subscribed in the constructor stay attached.
		/// </summary>
		[AssociationAttribute(Name="Cliente", Storage="_facturasDocumento", ReadOnly=true, MultivalueType=AssociationType.Backward, List="Facturas")]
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
		/// Stores the result of Clone() on the reference as Provincia's original value, before the
		/// link moves.
		/// </summary>
		private void OnProvinciaChanging(object sender, EventArgs e)
		{
			this.OnPropertyChanging("Provincia", this._provincia.Clone());
		}
		
		private void OnProvinciaChanged(object sender, System.EventArgs e)
		{
			this.OnPropertyChanged("Provincia");
		}
		
		private void OnProvinciaSync(object sender, AssociationChangedEventArgs<Elemento> e)
		{
		}
		
		/// <summary>
		/// Same pattern as Provincia, recording the result of Clone() on the invoice set as its
		/// original value.
		/// </summary>
		private void OnFacturasDocumentoChanging(object sender, EventArgs e)
		{
			this.OnPropertyChanging("FacturasDocumento", this._facturasDocumento.Clone());
		}
		
		private void OnFacturasDocumentoChanged(object sender, System.EventArgs e)
		{
			this.OnPropertyChanged("FacturasDocumento");
		}
		
		/// <summary>
		/// Keeps each invoice pointing back here: an item added to this set gets its Cliente set to
		/// this customer, and any other state, such as a removal, sets its Cliente to null.
		/// </summary>
		private void OnFacturasDocumentoSync(object sender, AssociationChangedEventArgs<FacturasDocumento> e)
		{
			if ((AssociationChangedState.Added == e.State))
			{
				e.Item.Cliente = this;
			}
			else
			{
				e.Item.Cliente = null;
			}
		}

        /// <summary>
        /// Tracking for the e-mail is keyed under EMail, the list column's name, not the property
        /// name, so OriginalValues and PropertyChanged subscribers see EMail.
        /// </summary>
        public string CorreoElectronico
        {
            get
            {
                return correoElectronico;
            }
            set
            {
                if (value != correoElectronico)
                {
                    this.OnCorreoElectronicoChanging(value);
                    this.OnPropertyChanging("EMail", this.correoElectronico);
                    this.correoElectronico = value;
                    this.OnPropertyChanged("EMail");
                    this.OnCorreoElectronicoChanged();
                }
            }
        }

		/// <summary>
		/// Reads the e-mail from the list's EMail column into the field, so loading records no change.
		/// </summary>
		public void MapFrom(object listItem)
		{
			SPListItem item = (SPListItem)listItem;
			this.correoElectronico = (string)item["EMail"];
		}

		/// <summary>
		/// Writes the field into the item's EMail column; listItem must be an SPListItem, or the
		/// cast throws InvalidCastException.
		/// </summary>
		public void MapTo(object listItem)
		{
			SPListItem item = (SPListItem)listItem;
			item["EMail"] = this.correoElectronico;
		}

		/// <summary>
		/// Settles a conflict on EMail: KeepChanges keeps a local change and otherwise takes the
		/// list's value, KeepCurrentValues keeps the local value, OverwriteCurrentValues takes the
		/// list's value.
		/// </summary>
		public void Resolve(RefreshMode mode, object originalListItem, object databaseListItem)
		{
			// Worked case under KeepChanges: with original a, local a and list b there is no local
			// edit, so the local value becomes b; with local c instead, the else branch writes c
			// into the list-side item and the local edit wins.
			SPListItem originalItem = (SPListItem)originalListItem;
			SPListItem databaseItem = (SPListItem)databaseListItem;
			string originalValue = (string)originalItem["EMail"];
			string databaseValue = (string)databaseItem["EMail"];
			if (mode == RefreshMode.OverwriteCurrentValues
				|| (mode == RefreshMode.KeepChanges && this.CorreoElectronico == originalValue))
			{
				// Assigns through the property rather than the field, so a differing value passes
				// through OnPropertyChanging and raises PropertyChanged under EMail.
				this.CorreoElectronico = databaseValue;
			}
			else
			{
				databaseItem["EMail"] = this.CorreoElectronico;
			}
		}
	}
}
