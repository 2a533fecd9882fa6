/*
 * Partial DataContext that exposes the Proveedores list as an EntityList of Proveedor, so LINQ
 * queries against it return supplier entities.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.Linq;
using System.Linq.Expressions;

namespace prueba2
{
	public partial class ProveedoresDataContext : DataContext
	{
		/// <summary>
		/// Obtener la lista Proveedores
		/// </summary>
        [ListAttribute(Name = "Proveedores")]
        public EntityList<global::prueba2.Proveedor> Proveedores
        {
            get
            {
                return base.GetList<global::prueba2.Proveedor>("Proveedores");
            }
        }
    }
}
