using Microsoft.SharePoint;
using Microsoft.SharePoint.Linq;
using System.Linq.Expressions;

namespace prueba
{
	/// <summary>
	/// Typed access to the lists of the site at requestUrl. Each property fetches its list by
	/// title, so the string must match the list's display name exactly, spaces included.
	/// </summary>
	public class ClientesDataContext : DataContext
	{
		
		public ClientesDataContext(string requestUrl) : 
				base(requestUrl)
		{
		}

		/// <summary>
		/// Obtener la lista Provincias
		/// </summary>
        [ListAttribute(Name = "Provincias")]
		public EntityList<global::prueba.Elemento> Provincias
		{
			get
			{
				return base.GetList<global::prueba.Elemento>("Provincias");
			}
		}

		/// <summary>
		/// Obtener la lista Facturas
		/// </summary>
        [ListAttribute(Name = "Facturas")]
		public EntityList<global::prueba.FacturasDocumento> Facturas
		{
			get
			{
				return base.GetList<global::prueba.FacturasDocumento>("Facturas");
			}
		}

		/// <summary>
		/// Obtener la lista Clientes
		/// </summary>
        [ListAttribute(Name = "Clientes")]
		public EntityList<global::prueba.ClientesElemento> Clientes
		{
			get
			{
				return base.GetList<global::prueba.ClientesElemento>("Clientes");
			}
		}

		/// <summary>
		/// Obtener la lista Informes personalizados
		/// </summary>
        [ListAttribute(Name = "Informes personalizados")]
		public EntityList<global::prueba.Documento> InformesPersonalizados
		{
			// This library and Biblioteca de estilos have no class of their own and load as plain
			// Documento.
			get
			{
				return base.GetList<global::prueba.Documento>("Informes personalizados");
			}
		}

		/// <summary>
		/// Obtener la lista Biblioteca de estilos
		/// </summary>
        [ListAttribute(Name = "Biblioteca de estilos")]
		public EntityList<global::prueba.Documento> BibliotecaDeEstilos
		{
			get
			{
				return base.GetList<global::prueba.Documento>("Biblioteca de estilos");
			}
		}
	}
}
