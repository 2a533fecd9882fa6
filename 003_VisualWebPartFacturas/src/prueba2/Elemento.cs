/*
 * Base entity of the prueba2 model. It holds the columns shared by every list item and the
 * change-tracking state that LINQ to SharePoint reads, namely the entity state and a dictionary of
 * original values. Setters run a fixed sequence, only when the new value differs:
 * OnPropertyChanging with the old value, field assignment, then OnPropertyChanged. Entidad is
 * declared as the derived class, with Proveedor below it.
 */
namespace prueba2 {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Elemento", Id="0x01")]
    [global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(Entidad))]
    public class Elemento : Microsoft.SharePoint.Linq.ITrackEntityState, Microsoft.SharePoint.Linq.ITrackOriginalValues, INotifyPropertyChanged, INotifyPropertyChanging {
        
        private System.Nullable<int> _id;
        
        private System.Nullable<int> _version;
        
        private string _path;
        
        /// <summary>
        /// Reachable only through the explicit ITrackEntityState member; that setter assigns only
        /// when the value differs.
        /// </summary>
        private Microsoft.SharePoint.Linq.EntityState _entityState;
        
        /// <summary>
        /// Null until first needed. Both OriginalValues and OnPropertyChanging create it on demand,
        /// so they work on one shared instance.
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
        /// Always returns a dictionary, creating an empty one on first read.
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
        /// ReadOnly counter column; it is null until set, as on a newly constructed entity.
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
        /// Hidden version column, ReadOnly in the mapping.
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
        /// FileDirRef read as its lookup value, which gives the folder as a string.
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
        /// Required Title column; it is virtual so a subclass can override it.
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
        /// Called after assignment; it does nothing without subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((null != this.PropertyChanged)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Records the pre-change value once per property name, so the first original survives
        /// later edits: Id null to 5 to 7 keeps null under "Id". Storing a null original works
        /// because the check is on the key, not the value. PropertyChanging is raised only after
        /// the value is recorded.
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
