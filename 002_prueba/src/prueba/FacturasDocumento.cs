/*
 * Maps an item of the Facturas library: a Documento with an amount and a single Cliente lookup
 * into the Clientes list. The lookup is an EntityRef whose change events become Cliente
 * notifications. Its sync event adds this invoice to, or removes it from, the customer's
 * FacturasDocumento set, mirroring the ClientesElemento handler that sets Cliente.
 */
namespace prueba
{
	using Microsoft.SharePoint;
	using Microsoft.SharePoint.Linq;
	using System;
	using System.Collections.Generic;
	
	
	[ContentTypeAttribute(Name="Documento", Id="0x0101", List="Facturas")]
	public partial class FacturasDocumento : Documento
	{
		
		private System.Nullable<double> _importe;
		
		private EntityRef<ClientesElemento> _cliente;
		
		#region Extensibility Method Declarations
		partial void OnImporteChanging(double? value);
		partial void OnImporteChanged();
		partial void OnClienteAssigning();
		#endregion
		
		/// <summary>
		/// As in ClientesElemento, the Assigning hook runs after the EntityRef exists and before
		/// this class's handlers are attached.
		/// </summary>
		public FacturasDocumento()
		{
			this._cliente = new EntityRef<ClientesElemento>();
			this.OnClienteAssigning();
			this._cliente.OnSync += new System.EventHandler<AssociationChangedEventArgs<ClientesElemento>>(this.OnClienteSync);
			this._cliente.OnChanged += new System.EventHandler(this.OnClienteChanged);
			this._cliente.OnChanging += new System.EventHandler(this.OnClienteChanging);
		}
		
		/// <summary>
		/// Currency column held as a nullable double; the guarded setter treats null and any number
		/// as different values.
		/// </summary>
		[ColumnAttribute(Name="Importe", Storage="_importe", FieldType="Currency")]
		public System.Nullable<double> Importe
		{
			get
			{
				return this._importe;
			}
			set
			{
				if ((this._importe != value))
				{
					this.OnImporteChanging(value);
					this.OnPropertyChanging("Importe", this._importe);
					this._importe = value;
					this.OnPropertyChanged("Importe");
					this.OnImporteChanged();
				}
			}
		}
		
		[AssociationAttribute(Name="Cliente", Storage="_cliente", MultivalueType=AssociationType.Single, List="Clientes")]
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
		
		private void OnClienteChanging(object sender, EventArgs e)
		{
			this.OnPropertyChanging("Cliente", this._cliente.Clone());
		}
		
		private void OnClienteChanged(object sender, System.EventArgs e)
		{
			this.OnPropertyChanged("Cliente");
		}
		
		/// <summary>
		/// Added puts this invoice into the customer's set, and any other state takes it out;
		/// ClientesElemento.OnFacturasDocumentoSync does the reverse, setting or clearing Cliente.
		/// </summary>
		private void OnClienteSync(object sender, AssociationChangedEventArgs<ClientesElemento> e)
		{
			if ((AssociationChangedState.Added == e.State))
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
