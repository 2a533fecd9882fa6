/*
 * Exposes five SharePoint lists of the site at the given URL as typed LINQ entity lists. Each
 * property asks the base DataContext for the list by the same title its ListAttribute names, and
 * both document libraries share the Documento type.
 */
namespace prueba
{
	using Microsoft.SharePoint;
	using Microsoft.SharePoint.Linq;
	
	
	public partial class ClientesDataContext : DataContext
	{
		
		/// <summary>
		/// requestUrl is handed unchanged to DataContext, which opens the site it names; every
		/// query on the list properties below runs against that site.
		/// </summary>
		public ClientesDataContext(string requestUrl) : 
				base(requestUrl)
		{
		}
		
		[ListAttribute(Name="Biblioteca de estilos")]
		public EntityList<Documento> BibliotecaDeEstilos
		{
			get
			{
				return this.GetList<Documento>("Biblioteca de estilos");
			}
		}
		
		[ListAttribute(Name="Clientes")]
		public EntityList<ClientesElemento> Clientes
		{
			get
			{
				return this.GetList<ClientesElemento>("Clientes");
			}
		}
		
		[ListAttribute(Name="Facturas")]
		public EntityList<FacturasDocumento> Facturas
		{
			get
			{
				return this.GetList<FacturasDocumento>("Facturas");
			}
		}
		
		[ListAttribute(Name="Informes personalizados")]
		public EntityList<Documento> InformesPersonalizados
		{
			get
			{
				return this.GetList<Documento>("Informes personalizados");
			}
		}
		
		[ListAttribute(Name="Provincias")]
		public EntityList<Elemento> Provincias
		{
			get
			{
				return this.GetList<Elemento>("Provincias");
			}
		}
	}
}
