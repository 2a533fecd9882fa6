/*
 * Supplier entity and the most derived class in prueba2. It adds an active flag, a payment method
 * choice and a responsible user to the Entidad columns. The responsible user is mapped twice from
 * the same Responsable column: once as the numeric user id, which is writable, and once as the
 * display value, which is ReadOnly. All properties use the base setter pattern, so every change is
 * recorded in the original values before it is applied.
 */
namespace prueba2 {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Proveedor", Id="0x0100CFCDD9A422EF6E489455F61C5AA444AD01")]
    public class Proveedor : global::prueba2.Entidad {
        
        private System.Nullable<bool> _activo;
        
        /// <summary>
        /// Choice column held as a nullable FormaDePago; null means no choice is set.
        /// </summary>
        private System.Nullable<FormaDePago> _formaDePago;
        
        private System.Nullable<int> _responsableId;
        
        private string _responsableImnName;

        public Proveedor() {
        }
        
        /// <summary>
        /// The internal column name is lowercase "activo", unlike the Activo column used by
        /// ClientesElemento.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="activo", Storage="_activo", ReadOnly=false, Required=false, FieldType="Boolean")]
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
        
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Forma_x0020_de_x0020_pago", Storage="_formaDePago", ReadOnly=false, Required=false, FieldType="Choice")]
        public System.Nullable<FormaDePago> FormaDePago {
            get {
                return this._formaDePago;
            }
            set {
                if ((value != this._formaDePago)) {
                    this.OnPropertyChanging("FormaDePago", this._formaDePago);
                    this._formaDePago = value;
                    this.OnPropertyChanged("FormaDePago");
                }
            }
        }
        
        /// <summary>
        /// Writable side of the Responsable user column; assigning a user id here is how the
        /// responsible person is changed.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Responsable", Storage="_responsableId", ReadOnly=false, Required=false, FieldType="User", IsLookupId=true)]
        public System.Nullable<int> ResponsableId {
            get {
                return this._responsableId;
            }
            set {
                if ((value != this._responsableId)) {
                    this.OnPropertyChanging("ResponsableId", this._responsableId);
                    this._responsableId = value;
                    this.OnPropertyChanged("ResponsableId");
                }
            }
        }
        
        /// <summary>
        /// Read side of the same column. It is ReadOnly in the mapping, so changes should go
        /// through ResponsableId.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Responsable", Storage="_responsableImnName", ReadOnly=true, Required=false, FieldType="User", IsLookupValue=true)]
        public string ResponsableImnName {
            get {
                return this._responsableImnName;
            }
            set {
                if ((value != this._responsableImnName)) {
                    this.OnPropertyChanging("ResponsableImnName", this._responsableImnName);
                    this._responsableImnName = value;
                    this.OnPropertyChanged("ResponsableImnName");
                }
            }
        }
    }
}
