/*
 * Entity for the Entidad content type, adding CIF, address and main phone columns to Elemento. All
 * three are optional and tracked through the base setter pattern. Its content type Id begins with
 * the base item Id 0x01, and Proveedor, declared as its derived class, uses this same Id with 01
 * appended.
 */
namespace prueba2 {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Entidad", Id="0x0100CFCDD9A422EF6E489455F61C5AA444AD")]
    [global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(Proveedor))]
    public class Entidad : global::prueba2.Elemento {
        
        private string _cIF;
        
        private string _dirección;
        
        private string _teléfonoPrincipal;

        public Entidad() {
        }
        
        /// <summary>
        /// CIF is optional here and can be changed freely, unlike ClientesElemento in the prueba
        /// model; no override restricts it.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="CIF", Storage="_cIF", ReadOnly=false, Required=false, FieldType="Text")]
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
        
        /// <summary>
        /// Maps the WorkAddress column as a Note field, which is multi-line text held as a plain
        /// string.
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
        
        /// <summary>
        /// Maps the PrimaryNumber column as text.
        /// </summary>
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
    }
}
