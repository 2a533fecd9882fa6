/*
 * Base entity for document items (content type 0x0101) built on Elemento, adding the file name and
 * the creator and last-editor columns. FacturasDocumento is declared as its derived class through
 * DerivedEntityClass, so queries over document lists can materialize invoices with their extra
 * columns.
 */
namespace prueba {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Documento", Id="0x0101")]
    [global::Microsoft.SharePoint.Linq.DerivedEntityClassAttribute(Type=typeof(FacturasDocumento))]
    public class Documento : prueba.Elemento {
        
        private string _nombre;
        
        private string _documentoModificadoPor;
        
        private string _documentoCreadoPor;
        
        public Documento() {
        }
        
        /// <summary>
        /// FileLeafRef is the file's leaf name and is required; renaming goes through the same
        /// change tracking as any other column.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="FileLeafRef", Storage="_nombre", ReadOnly=false, Required=true, FieldType="File")]
        public string Nombre {
            get {
                return this._nombre;
            }
            set {
                if ((value != this._nombre)) {
                    this.OnPropertyChanging("Nombre", this._nombre);
                    this._nombre = value;
                    this.OnPropertyChanged("Nombre");
                }
            }
        }
        
        /// <summary>
        /// ReadOnly in the mapping, so the value comes from the list; the setter still records an
        /// original value and raises events like every other property.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Modified_x0020_By", Storage="_documentoModificadoPor", ReadOnly=true, Required=false, FieldType="Text")]
        public string DocumentoModificadoPor {
            get {
                return this._documentoModificadoPor;
            }
            set {
                if ((value != this._documentoModificadoPor)) {
                    this.OnPropertyChanging("DocumentoModificadoPor", this._documentoModificadoPor);
                    this._documentoModificadoPor = value;
                    this.OnPropertyChanged("DocumentoModificadoPor");
                }
            }
        }
        
        /// <summary>
        /// Follows the same read-only pattern as DocumentoModificadoPor, mapped to the Created By
        /// column.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Created_x0020_By", Storage="_documentoCreadoPor", ReadOnly=true, Required=false, FieldType="Text")]
        public string DocumentoCreadoPor {
            get {
                return this._documentoCreadoPor;
            }
            set {
                if ((value != this._documentoCreadoPor)) {
                    this.OnPropertyChanging("DocumentoCreadoPor", this._documentoCreadoPor);
                    this._documentoCreadoPor = value;
                    this.OnPropertyChanged("DocumentoCreadoPor");
                }
            }
        }
    }
}
