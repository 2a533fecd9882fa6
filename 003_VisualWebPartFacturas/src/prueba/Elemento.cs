/*
 * Root entity for the prueba model: it maps the columns every list item has (ID, version, folder
 * path, title) and implements the change-tracking contracts that LINQ to SharePoint uses. Each
 * property setter calls OnPropertyChanging with the old value, assigns the field, then calls
 * OnPropertyChanged. OnPropertyChanging records that old value in the original-values dictionary
 * the first time a property changes and then raises PropertyChanging. DerivedEntityClass names
 * Documento and ClientesElemento so results can be materialized as those subclasses.
 */
namespace prueba {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Elemento", Id="0x01")]
    [global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(Documento))]
    [global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(ClientesElemento))]
    public class Elemento : Microsoft.SharePoint.Linq.ITrackEntityState, Microsoft.SharePoint.Linq.ITrackOriginalValues, INotifyPropertyChanged, INotifyPropertyChanging {
        
        private System.Nullable<int> _id;
        
        private System.Nullable<int> _version;
        
        private string _path;
        
        /// <summary>
        /// Reachable only through the explicit ITrackEntityState member below, whose setter assigns
        /// only when the value differs.
        /// </summary>
        private Microsoft.SharePoint.Linq.EntityState _entityState;
        
        /// <summary>
        /// Created lazily by either OriginalValues or OnPropertyChanging, so both always share the
        /// same dictionary; it stays null until one of them runs.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> _originalValues;
        
        private string _título;
        
        public Elemento() {
        }
        
        Microsoft.SharePoint.Linq.EntityState Microsoft.SharePoint.Linq.ITrackEntityState.EntityState {
            get {
                return this._entityState;
            }
            set {
                if ((this._entityState != value)) {
                    this._entityState = value;
                }
            }
        }
        
        /// <summary>
        /// Never returns null, because the dictionary is created on first access.
        /// </summary>
        System.Collections.Generic.IDictionary<string, object> Microsoft.SharePoint.Linq.ITrackOriginalValues.OriginalValues {
            get {
                if ((null == this._originalValues)) {
                    this._originalValues = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this._originalValues;
            }
        }

        /// <summary>
        /// Counter column, ReadOnly in the mapping; it is null until a value is set, as on a newly
        /// constructed entity.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="ID", Storage="_id", ReadOnly=true, Required=false, FieldType="Counter")]
        public System.Nullable<int> Id {
            get {
                return this._id;
            }
            set {
                if ((value != this._id)) {
                    this.OnPropertyChanging("Id", this._id);
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Maps the hidden owshiddenversion column and is ReadOnly in the mapping.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="owshiddenversion", Storage="_version", ReadOnly=true, Required=false, FieldType="Integer")]
        public System.Nullable<int> Version {
            get {
                return this._version;
            }
            set {
                if ((value != this._version)) {
                    this.OnPropertyChanging("Version", this._version);
                    this._version = value;
                    this.OnPropertyChanged("Version");
                }
            }
        }
        
        /// <summary>
        /// Lookup value of FileDirRef, the folder path that holds the item, read as a string.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="FileDirRef", Storage="_path", ReadOnly=true, Required=false, FieldType="Lookup", IsLookupValue=true)]
        public string Path {
            get {
                return this._path;
            }
            set {
                if ((value != this._path)) {
                    this.OnPropertyChanging("Path", this._path);
                    this._path = value;
                    this.OnPropertyChanged("Path");
                }
            }
        }
        
        /// <summary>
        /// Virtual, so subclasses may override how the Title column is read or written.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Title", Storage="_título", ReadOnly=false, Required=true, FieldType="Text")]
        public virtual string Título {
            get {
                return this._título;
            }
            set {
                if ((value != this._título)) {
                    this.OnPropertyChanging("Título", this._título);
                    this._título = value;
                    this.OnPropertyChanged("Título");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after the field is assigned; it does nothing when no handler is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((null != this.PropertyChanged)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Receives the value from before the change. Only the first value per property is kept:
        /// Título "A" to "B" to "C" leaves "A" recorded, because later calls find the key already
        /// present. The dictionary is updated before PropertyChanging is raised.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName, object value) {
            if ((null == this._originalValues)) {
                this._originalValues = new System.Collections.Generic.Dictionary<string, object>();
            }
            if ((this._originalValues.ContainsKey(propertyName) == false)) {
                this._originalValues.Add(propertyName, value);
            }
            if ((null != this.PropertyChanging)) {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
    }
}
