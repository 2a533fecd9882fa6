/*
 * Root entity for every list item type here. It holds ID, version, folder path and title, and
 * implements the change tracking the LINQ to SharePoint DataContext relies on. Each column setter
 * calls OnPropertyChanging with the old value, which keeps the first value seen per property in a
 * dictionary created on demand and exposed as ITrackOriginalValues.OriginalValues, then raises
 * PropertyChanged. The entity state is a plain value set from outside, and the DerivedEntityClass
 * attributes name ClientesElemento and Documento as subtypes.
 */
namespace prueba
{
	using Microsoft.SharePoint;
	using Microsoft.SharePoint.Linq;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	
	[ContentTypeAttribute(Name="Elemento", Id="0x01")]
	[DerivedEntityClassAttribute(Type=typeof(ClientesElemento))]
	[DerivedEntityClassAttribute(Type=typeof(Documento))]
	public partial class Elemento : ITrackEntityState, ITrackOriginalValues, INotifyPropertyChanged, INotifyPropertyChanging
	{
		
		/// <summary>
		/// Id and Version are nullable, so a new entity has null for both until a value is set.
		/// </summary>
		private System.Nullable<int> _id;
		
		private System.Nullable<int> _version;
		
		private string _path;
		
		private string _título;
		
		private EntityState _entityState;
		
		private IDictionary<string, object> _originalValues;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int? value);
		partial void OnIdChanged();
		partial void OnVersionChanging(int? value);
		partial void OnVersionChanged();
		partial void OnPathChanging(string value);
		partial void OnPathChanged();
		partial void OnTítuloChanging(string value);
		partial void OnTítuloChanged();
		#endregion


		/// <summary>
		/// OnCreated runs before any derived constructor body, so when it runs the subclasses'
		/// association holders do not exist yet.
		/// </summary>
		public Elemento()
		{
			this.OnCreated();
		}
		
		[ColumnAttribute(Name="ID", Storage="_id", ReadOnly=true, FieldType="Counter")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnIdChanging(value);
					this.OnPropertyChanging("Id", this._id);
					this._id = value;
					this.OnPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// owshiddenversion is the item's hidden version counter; it is ReadOnly like ID and
		/// FileDirRef, so the DataContext does not write it back.
		/// </summary>
		[ColumnAttribute(Name="owshiddenversion", Storage="_version", ReadOnly=true, FieldType="Integer")]
		public System.Nullable<int> Version
		{
			get
			{
				return this._version;
			}
			set
			{
				if ((this._version != value))
				{
					this.OnVersionChanging(value);
					this.OnPropertyChanging("Version", this._version);
					this._version = value;
					this.OnPropertyChanged("Version");
					this.OnVersionChanged();
				}
			}
		}
		
		[ColumnAttribute(Name="FileDirRef", Storage="_path", ReadOnly=true, FieldType="Lookup", IsLookupValue=true)]
		public string Path
		{
			get
			{
				return this._path;
			}
			set
			{
				if ((this._path != value))
				{
					this.OnPathChanging(value);
					this.OnPropertyChanging("Path", this._path);
					this._path = value;
					this.OnPropertyChanged("Path");
					this.OnPathChanged();
				}
			}
		}
		
		/// <summary>
		/// Virtual, so a subtype can override the title property; the Title column is Required.
		/// </summary>
		[ColumnAttribute(Name="Title", Storage="_título", Required=true, FieldType="Text")]
		public virtual string Título
		{
			get
			{
				return this._título;
			}
			set
			{
				if ((this._título != value))
				{
					this.OnTítuloChanging(value);
					this.OnPropertyChanging("Título", this._título);
					this._título = value;
					this.OnPropertyChanged("Título");
					this.OnTítuloChanged();
				}
			}
		}
		
		/// <summary>
		/// Only stores whatever state it is given; unlike the column properties, it raises no
		/// notification and records no original value.
		/// </summary>
		EntityState ITrackEntityState.EntityState
		{
			get
			{
				return this._entityState;
			}
			set
			{
				if ((this._entityState != value))
				{
					this._entityState = value;
				}
			}
		}
		
		/// <summary>
		/// Created on first read if OnPropertyChanging has not created it yet, so this getter never
		/// returns null.
		/// </summary>
		IDictionary<string, object> ITrackOriginalValues.OriginalValues
		{
			get
			{
				if ((this._originalValues == null))
				{
					this._originalValues = new Dictionary<string, object>();
				}
				return this._originalValues;
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Only the first old value per property is kept: Título changed from A to B to C leaves
		/// OriginalValues["Título"] as A. PropertyChanging then fires with just the property name.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName, object value)
		{
			if ((this._originalValues == null))
			{
				this._originalValues = new Dictionary<string, object>();
			}
			if ((this._originalValues.ContainsKey(propertyName) == false))
			{
				this._originalValues.Add(propertyName, value);
			}
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
	}
}
