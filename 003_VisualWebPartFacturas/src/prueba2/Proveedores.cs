/*
 * Declares the LINQ to SharePoint context for a site URL, whose constructor ends by calling the
 * OnCreated partial hook, and the FormaDePago choice enum.
 */
using System;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Linq;
namespace prueba2
{
	public partial class ProveedoresDataContext : Microsoft.SharePoint.Linq.DataContext
	{
		#region Extensiblity Method Definitions
		partial void OnCreated();
		#endregion
		public ProveedoresDataContext(string requestUrl) : 
				base(requestUrl)
		{
			this.OnCreated();
		}
	}
	#region Content Type Wrappers

	#endregion
	
	public enum FormaDePago : int
	{
		
		None = 0,
		
		Invalid = 1,
		
		/// <summary>
		/// ChoiceAttribute ties each member to the choice text stored in SharePoint; None and
		/// Invalid carry no such text.
		/// </summary>
		[Microsoft.SharePoint.Linq.ChoiceAttribute(Value="Efectivo")]
		Efectivo = 2,
		
		[Microsoft.SharePoint.Linq.ChoiceAttribute(Value="Transferencia")]
		Transferencia = 4,
		
		[Microsoft.SharePoint.Linq.ChoiceAttribute(Value="Cheque")]
		Cheque = 8,
	}
}
