/*
 * Maps items of the document content type onto typed properties, on top of Elemento's id, version,
 * path, title and change tracking. It names FacturasDocumento as a subtype the query layer may
 * create instead. Its three columns use the same guarded setter as Elemento, so each first change
 * lands in OriginalValues.
 */
namespace prueba
{
	using Microsoft.SharePoint;
	using Microsoft.SharePoint.Linq;
	using System;
	using System.ComponentModel;
	
	
	[ContentTypeAttribute(Name="Documento", Id="0x0101")]
	[DerivedEntityClassAttribute(Type=typeof(FacturasDocumento))]
	public partial class Documento : Elemento
	{
		
		private string _documentoCreadoPor;
		
		private string _documentoModificadoPor;
		
		private string _nombre;
		
		#region Extensibility Method Declarations
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnDocumentoCreadoPorChanging(string value);
		partial void OnDocumentoCreadoPorChanged();
		partial void OnDocumentoModificadoPorChanging(string value);
		partial void OnDocumentoModificadoPorChanged();
		#endregion
		
		/// <summary>
		/// Empty body; Elemento's constructor still runs first and calls its OnCreated hook.
		/// </summary>
		public Documento()
		{
		}
		
		/// <summary>
		/// FileLeafRef holds the document's file name in the library and is marked Required.
		/// </summary>
		[ColumnAttribute(Name="FileLeafRef", Storage="_nombre", Required=true, FieldType="File")]
		public string Nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((this._nombre != value))
				{
					this.OnNombreChanging(value);
					this.OnPropertyChanging("Nombre", this._nombre);
					this._nombre = value;
					this.OnPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		/// <summary>
		/// ReadOnly marks this column as one the DataContext does not write back, though the
		/// property keeps a setter that tracks changes like any other.
		/// </summary>
		[ColumnAttribute(Name="Created_x0020_By", Storage="_documentoCreadoPor", ReadOnly=true, FieldType="Text")]
		public string DocumentoCreadoPor
		{
			get
			{
				return this._documentoCreadoPor;
			}
			set
			{
				if ((this._documentoCreadoPor != value))
				{
					this.OnDocumentoCreadoPorChanging(value);
					this.OnPropertyChanging("DocumentoCreadoPor", this._documentoCreadoPor);
					this._documentoCreadoPor = value;
					this.OnPropertyChanged("DocumentoCreadoPor");
					this.OnDocumentoCreadoPorChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="Modified_x0020_By", Storage="_documentoModificadoPor", ReadOnly=true, FieldType="Text")]
		public string DocumentoModificadoPor
		{
			get
			{
				return this._documentoModificadoPor;
			}
			set
			{
				if ((this._documentoModificadoPor != value))
				{
					this.OnDocumentoModificadoPorChanging(value);
					this.OnPropertyChanging("DocumentoModificadoPor", this._documentoModificadoPor);
					this._documentoModificadoPor = value;
					this.OnPropertyChanged("DocumentoModificadoPor");
					this.OnDocumentoModificadoPorChanged();
				}
			}
		}
	}
}
