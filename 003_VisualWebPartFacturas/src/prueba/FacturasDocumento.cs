/*
 * Invoice document in the Facturas library. It extends Documento with an Importe currency column,
 * a Cliente lookup to Clientes, and a Descuento value derived from Importe in OnLoaded. The
 * Cliente EntityRef is wired in the constructor, so changes are tracked and mirrored into the
 * client's FacturasDocumento set.
 */
namespace prueba {
    using Microsoft.SharePoint.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    [global::Microsoft.SharePoint.Linq.ContentTypeAttribute(Name="Documento", Id="0x0101", List="Facturas")]
    public class FacturasDocumento : global::prueba.Documento {
        
        private System.Nullable<double> _importe;
        
        private Microsoft.SharePoint.Linq.EntityRef<prueba.ClientesElemento> _cliente;

        /// <summary>
        /// Not mapped to any column; it lives only in memory and is exposed read-only through
        /// Descuento.
        /// </summary>
        private double m_Descuento = 0;
        public double Descuento {
            get { return this.m_Descuento; }

        }

        /// <summary>
        /// Sets the discount from Importe: below 1000 gives 2, and 1000 or more gives 5. With no
        /// Importe the field keeps its current value, which is 0 on a new object. Example: 999.99
        /// gives 2; 1000 gives 5. It runs only when called, so later changes to Importe do not
        /// update Descuento by themselves.
        /// </summary>
        private void OnLoaded()
        {
            if (this.Importe.HasValue)
            {
                if (this.Importe.Value < 1000.0)
                     this.m_Descuento = 2;
                else
                     this.m_Descuento = 5;
            }

        }

        public FacturasDocumento() {
            this._cliente = new Microsoft.SharePoint.Linq.EntityRef<prueba.ClientesElemento>();
            this._cliente.OnSync += new System.EventHandler<Microsoft.SharePoint.Linq.AssociationChangedEventArgs<prueba.ClientesElemento>>(this.OnClienteSync);
            this._cliente.OnChanged += new System.EventHandler(this.OnClienteChanged);
            this._cliente.OnChanging += new System.EventHandler(this.OnClienteChanging);
        }
        
        [global::Microsoft.SharePoint.Linq.ColumnAttribute(Name="Importe", Storage="_importe", ReadOnly=false, Required=false, FieldType="Currency")]
        public System.Nullable<double> Importe {
            get {
                return this._importe;
            }
            set {
                if ((value != this._importe)) {
                    this.OnPropertyChanging("Importe", this._importe);
                    this._importe = value;
                    this.OnPropertyChanged("Importe");
                }
            }
        }
        
        /// <summary>
        /// Single lookup to Clientes, read and written through the EntityRef so the Changing,
        /// Changed and Sync handlers fire.
        /// </summary>
        [global::Microsoft.SharePoint.Linq.AssociationAttribute(Name="Cliente", Storage="_cliente", MultivalueType=Microsoft.SharePoint.Linq.AssociationType.Single, List="Clientes")]
        public prueba.ClientesElemento Cliente {
            get {
                return this._cliente.GetEntity();
            }
            set {
                this._cliente.SetEntity(value);
            }
        }
        
        private void OnClienteChanging(object sender, EventArgs e) {
            this.OnPropertyChanging("Cliente", this._cliente.Clone());
        }
        
        private void OnClienteChanged(object sender, EventArgs e) {
            this.OnPropertyChanged("Cliente");
        }
        
        /// <summary>
        /// Mirror of ClientesElemento.OnFacturasDocumentoSync: when this invoice is attached to a
        /// client it joins that client's set; otherwise it is removed from it.
        /// </summary>
        private void OnClienteSync(object sender, Microsoft.SharePoint.Linq.AssociationChangedEventArgs<prueba.ClientesElemento> e) {
            if ((Microsoft.SharePoint.Linq.AssociationChangedState.Added == e.State)) {
                e.Item.FacturasDocumento.Add(this);
            }
            else {
                e.Item.FacturasDocumento.Remove(this);
            }
        }
    }
}
