/*
 * Maps items of the Clientes list for LINQ to SharePoint. Text, note and Boolean columns are plain
 * properties whose setters feed the base class change tracking, Provincia is a single lookup to
 * Provincias, and FacturasDocumento is the reverse set of Facturas items whose Cliente points
 * here. The constructor wires the EntityRef and EntitySet events, so each change is recorded as an
 * original value and announced, and the set's sync handler keeps each invoice's Cliente consistent
 * with its membership in the set. CIF may be set only once, because the OnPropertyChanging
 * override rejects any change after it holds a value.
 */
namespace prueba {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Elemento", Id="0x01", List="Clientes")]
    public class ClientesElemento : prueba.Elemento {
        
        private string _códigoCliente;
        
        private string _cIF;
        
        private string _teléfonoPrincipal;
        
        private string _dirección;
        
        private string _códigoPostal;
        
        private string _ciudad;
        
        private System.Nullable<bool> _activo;
        
        private Microsoft.SharePoint.Linq.EntityRef<prueba.Elemento> _provincia;
        
        /// <summary>
        /// Backward side of FacturasDocumento.Cliente; its members are the invoices whose Cliente
        /// lookup refers to this client.
        /// </summary>
        private Microsoft.SharePoint.Linq.EntitySet<prueba.FacturasDocumento> _facturasDocumento;

        /// <summary>
        /// Each setter calls this before it assigns, so it runs ahead of any tracked change. For
        /// CIF it throws when the current value is non-null, so the first assignment from null
        /// succeeds and any later different value fails. A failed change leaves the field, the
        /// recorded original values and the PropertyChanging event untouched. Example: CIF null to
        /// "B1" passes; "B1" to "B2" throws. Setting the same value again never reaches this method
        /// because the setter compares first.
        /// </summary>
        protected override void OnPropertyChanging(System.String propertyName, System.Object value) {
            if ((propertyName == "CIF")) {
                if ((CIF != null)) {
                    throw new Exception("No puede modificar el cif una vez asignado");

                }
            }
            base.OnPropertyChanging(propertyName, value);
        }
        
        /// <summary>
        /// The handlers must be attached here, before either association is used, or changes to
        /// Provincia and to the invoice set would not be tracked or mirrored.
        /// </summary>
        public ClientesElemento() {
            this._provincia = new Microsoft.SharePoint.Linq.EntityRef<prueba.Elemento>();
            this._provincia.OnSync += new System.EventHandler<Microsoft.SharePoint.Linq.AssociationChangedEventArgs<prueba.Elemento>>(this.OnProvinciaSync);
            this._provincia.OnChanged += new System.EventHandler(this.OnProvinciaChanged);
            this._provincia.OnChanging += new System.EventHandler(this.OnProvinciaChanging);
            this._facturasDocumento = new Microsoft.SharePoint.Linq.EntitySet<prueba.FacturasDocumento>();
            this._facturasDocumento.OnSync += new System.EventHandler<Microsoft.SharePoint.Linq.AssociationChangedEventArgs<prueba.FacturasDocumento>>(this.OnFacturasDocumentoSync);
            this._facturasDocumento.OnChanged += new System.EventHandler(this.OnFacturasDocumentoChanged);
            this._facturasDocumento.OnChanging += new System.EventHandler(this.OnFacturasDocumentoChanging);
        }
        
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="C_x00f3_digo_x0020_cliente", Storage="_códigoCliente", ReadOnly=false, Required=true, FieldType="Text")]
        public string CódigoCliente {
            get {
                return this._códigoCliente;
            }
            set {
                if ((value != this._códigoCliente)) {
                    this.OnPropertyChanging("CódigoCliente", this._códigoCliente);
                    this._códigoCliente = value;
                    this.OnPropertyChanged("CódigoCliente");
                }
            }
        }
        
        /// <summary>
        /// The setter only reaches OnPropertyChanging on a real change, and that is where the
        /// once-only rule is applied.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="CIF", Storage="_cIF", ReadOnly=false, Required=true, FieldType="Text")]
        public string CIF {
            get {
                return this._cIF;
            }
            set {
                if ((value != this._cIF)) {
                    this.OnPropertyChanging("CIF", this._cIF);
                    this._cIF = value;
                    this.OnPropertyChanged("CIF");
                }
            }
        }
        
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="PrimaryNumber", Storage="_teléfonoPrincipal", ReadOnly=false, Required=false, FieldType="Text")]
        public string TeléfonoPrincipal {
            get {
                return this._teléfonoPrincipal;
            }
            set {
                if ((value != this._teléfonoPrincipal)) {
                    this.OnPropertyChanging("TeléfonoPrincipal", this._teléfonoPrincipal);
                    this._teléfonoPrincipal = value;
                    this.OnPropertyChanged("TeléfonoPrincipal");
                }
            }
        }
        
        /// <summary>
        /// Note field, meaning multi-line text, held as a plain string.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="WorkAddress", Storage="_dirección", ReadOnly=false, Required=false, FieldType="Note")]
        public string Dirección {
            get {
                return this._dirección;
            }
            set {
                if ((value != this._dirección)) {
                    this.OnPropertyChanging("Dirección", this._dirección);
                    this._dirección = value;
                    this.OnPropertyChanged("Dirección");
                }
            }
        }
        
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="WorkZip", Storage="_códigoPostal", ReadOnly=false, Required=false, FieldType="Text")]
        public string CódigoPostal {
            get {
                return this._códigoPostal;
            }
            set {
                if ((value != this._códigoPostal)) {
                    this.OnPropertyChanging("CódigoPostal", this._códigoPostal);
                    this._códigoPostal = value;
                    this.OnPropertyChanged("CódigoPostal");
                }
            }
        }
        
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="WorkCity", Storage="_ciudad", ReadOnly=false, Required=false, FieldType="Text")]
        public string Ciudad {
            get {
                return this._ciudad;
            }
            set {
                if ((value != this._ciudad)) {
                    this.OnPropertyChanging("Ciudad", this._ciudad);
                    this._ciudad = value;
                    this.OnPropertyChanged("Ciudad");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null means the item has no value for the column, which is distinct from
        /// false.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Activo", Storage="_activo", ReadOnly=false, Required=false, FieldType="Boolean")]
        public System.Nullable<bool> Activo {
            get {
                return this._activo;
            }
            set {
                if ((value != this._activo)) {
                    this.OnPropertyChanging("Activo", this._activo);
                    this._activo = value;
                    this.OnPropertyChanged("Activo");
                }
            }
        }
        
        /// <summary>
        /// Lookup to Provincias, typed as the base Elemento. The getter and setter go through the
        /// EntityRef, so assignment raises the Changing and Changed events wired in the
        /// constructor.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.AssociationAttribute(Name="Provincia", Storage="_provincia", MultivalueType=Microsoft.SharePoint.Linq.AssociationType.Single, List="Provincias")]
        public prueba.Elemento Provincia {
            get {
                return this._provincia.GetEntity();
            }
            set {
                this._provincia.SetEntity(value);
            }
        }
        
        /// <summary>
        /// ReadOnly reverse association whose set is filled from Facturas items that point here.
        /// The setter calls Assign on the existing EntitySet instead of replacing the field, which
        /// keeps the constructor's event handlers attached.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.AssociationAttribute(Name="Cliente", Storage="_facturasDocumento", MultivalueType=Microsoft.SharePoint.Linq.AssociationType.Backward, List="Facturas", ReadOnly=true)]
        public Microsoft.SharePoint.Linq.EntitySet<prueba.FacturasDocumento> FacturasDocumento {
            get {
                return this._facturasDocumento;
            }
            set {
                this._facturasDocumento.Assign(value);
            }
        }
        
        /// <summary>
        /// Stores a clone of the EntityRef as the original value. The base class keeps only the
        /// first value per property, so repeated changes before saving keep the earliest state.
        /// </summary>
        private void OnProvinciaChanging(object sender, EventArgs e) {
            this.OnPropertyChanging("Provincia", this._provincia.Clone());
        }
        
        private void OnProvinciaChanged(object sender, EventArgs e) {
            this.OnPropertyChanged("Provincia");
        }
        
        /// <summary>
        /// Left empty because Elemento has no collection pointing back at clients, so there is
        /// nothing to mirror.
        /// </summary>
        private void OnProvinciaSync(object sender, Microsoft.SharePoint.Linq.AssociationChangedEventArgs<prueba.Elemento> e) {
        }
        
        private void OnFacturasDocumentoChanging(object sender, EventArgs e) {
            this.OnPropertyChanging("FacturasDocumento", this._facturasDocumento.Clone());
        }
        
        private void OnFacturasDocumentoChanged(object sender, EventArgs e) {
            this.OnPropertyChanged("FacturasDocumento");
        }
        
        /// <summary>
        /// Mirrors set membership onto the invoice: the Added state sets the invoice's Cliente to
        /// this client, and any other state clears it to null. FacturasDocumento.OnClienteSync does
        /// the reverse by adding to or removing from this set, so the two sides stay in step
        /// whichever one is changed.
        /// </summary>
        private void OnFacturasDocumentoSync(object sender, Microsoft.SharePoint.Linq.AssociationChangedEventArgs<prueba.FacturasDocumento> e) {
            if ((Microsoft.SharePoint.Linq.AssociationChangedState.Added == e.State)) {
                e.Item.Cliente = this;
            }
            else {
                e.Item.Cliente = null;
            }
        }
    }
}
