// Stand-in for the entity types of LINQ to SharePoint (Microsoft.SharePoint.Linq), not
// SharePoint itself: the attributes, interfaces and association holders the entity classes name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.SharePoint.Linq
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentTypeAttribute : Attribute
    {
        public string Name { get; set; }

        public string Id { get; set; }

        public string List { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DerivedEntityClassAttribute : Attribute
    {
        public Type Type { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ListAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ColumnAttribute : Attribute
    {
        public string Name { get; set; }

        public string Storage { get; set; }

        public bool ReadOnly { get; set; }

        public bool Required { get; set; }

        public string FieldType { get; set; }

        public bool IsLookupId { get; set; }

        public bool IsLookupValue { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AssociationAttribute : Attribute
    {
        public string Name { get; set; }

        public string Storage { get; set; }

        public bool ReadOnly { get; set; }

        public AssociationType MultivalueType { get; set; }

        public string List { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ChoiceAttribute : Attribute
    {
        public string Value { get; set; }
    }

    public enum AssociationType
    {
        Single,
        Multi,
        Backward
    }

    /// <summary>
    /// The library's ToBeRecycled and Recycled states are absent, as nothing here recycles an item.
    /// </summary>
    public enum EntityState
    {
        Unchanged,
        ToBeInserted,
        ToBeUpdated,
        ToBeDeleted,
        Deleted
    }

    public enum ChangeAction
    {
        None,
        Update,
        Insert,
        Delete
    }

    public enum RefreshMode
    {
        KeepChanges,
        KeepCurrentValues,
        OverwriteCurrentValues
    }

    public enum AssociationChangedState
    {
        Added,
        Removed
    }

    public interface ITrackEntityState
    {
        EntityState EntityState { get; set; }
    }

    public interface ITrackOriginalValues
    {
        IDictionary<string, object> OriginalValues { get; }
    }

    /// <summary>
    /// An entity that reads and writes columns of its own: MapFrom and MapTo are handed the item.
    /// </summary>
    public interface ICustomMapping
    {
        void MapFrom(object listItem);

        void MapTo(object listItem);

        void Resolve(RefreshMode mode, object originalListItem, object databaseListItem);
    }

    public sealed class AssociationChangedEventArgs<T> : EventArgs
    {
        public AssociationChangedEventArgs(T item, AssociationChangedState state)
        {
            this.Item = item;
            this.State = state;
        }

        public T Item { get; private set; }

        public AssociationChangedState State { get; private set; }
    }

    /// <summary>
    /// How the data context loads and reads an association without raising its events.
    /// </summary>
    internal interface IAssociation
    {
        void Load(IEnumerable<object> entities);

        IEnumerable<object> Entities { get; }
    }

    /// <summary>
    /// The one entity a lookup points at.
    /// </summary>
    public sealed class EntityRef<T> : IAssociation where T : class
    {
        private T entity;

        public event EventHandler OnChanging;

        public event EventHandler OnChanged;

        public event EventHandler<AssociationChangedEventArgs<T>> OnSync;

        public T GetEntity()
        {
            return this.entity;
        }

        /// <summary>
        /// The entity is set before OnSync runs, so the other side, syncing back, finds no change.
        /// </summary>
        public void SetEntity(T value)
        {
            if (value == this.entity)
            {
                return;
            }
            if (this.OnChanging != null)
            {
                this.OnChanging(this, EventArgs.Empty);
            }
            T previous = this.entity;
            this.entity = value;
            if (previous != null && this.OnSync != null)
            {
                this.OnSync(this, new AssociationChangedEventArgs<T>(previous, AssociationChangedState.Removed));
            }
            if (value != null && this.OnSync != null)
            {
                this.OnSync(this, new AssociationChangedEventArgs<T>(value, AssociationChangedState.Added));
            }
            if (this.OnChanged != null)
            {
                this.OnChanged(this, EventArgs.Empty);
            }
        }

        public EntityRef<T> Clone()
        {
            EntityRef<T> clone = new EntityRef<T>();
            clone.entity = this.entity;
            return clone;
        }

        void IAssociation.Load(IEnumerable<object> entities)
        {
            this.entity = (T)entities.FirstOrDefault();
        }

        IEnumerable<object> IAssociation.Entities
        {
            get { return this.entity == null ? new object[0] : new object[] { this.entity }; }
        }
    }

    /// <summary>
    /// The entities on the other side of a lookup.
    /// </summary>
    public sealed class EntitySet<T> : IEnumerable<T>, IAssociation where T : class
    {
        private readonly List<T> entities = new List<T>();

        public event EventHandler OnChanging;

        public event EventHandler OnChanged;

        public event EventHandler<AssociationChangedEventArgs<T>> OnSync;

        public void Add(T entity)
        {
            if (this.entities.Contains(entity))
            {
                return;
            }
            this.Change(delegate { this.entities.Add(entity); this.Sync(entity, AssociationChangedState.Added); });
        }

        public bool Remove(T entity)
        {
            if (!this.entities.Contains(entity))
            {
                return false;
            }
            this.Change(delegate { this.entities.Remove(entity); this.Sync(entity, AssociationChangedState.Removed); });
            return true;
        }

        /// <summary>
        /// Replaces the contents, syncing each entity that leaves and each that comes in.
        /// </summary>
        public void Assign(IEnumerable<T> newEntities)
        {
            List<T> incoming = newEntities.ToList();
            this.Change(delegate
            {
                List<T> outgoing = this.entities.ToList();
                this.entities.Clear();
                foreach (T entity in outgoing)
                {
                    this.Sync(entity, AssociationChangedState.Removed);
                }
                foreach (T entity in incoming)
                {
                    this.entities.Add(entity);
                    this.Sync(entity, AssociationChangedState.Added);
                }
            });
        }

        public EntitySet<T> Clone()
        {
            EntitySet<T> clone = new EntitySet<T>();
            clone.entities.AddRange(this.entities);
            return clone;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.entities.GetEnumerator();
        }

        private void Change(Action change)
        {
            if (this.OnChanging != null)
            {
                this.OnChanging(this, EventArgs.Empty);
            }
            change();
            if (this.OnChanged != null)
            {
                this.OnChanged(this, EventArgs.Empty);
            }
        }

        private void Sync(T entity, AssociationChangedState state)
        {
            if (this.OnSync != null)
            {
                this.OnSync(this, new AssociationChangedEventArgs<T>(entity, state));
            }
        }

        void IAssociation.Load(IEnumerable<object> loaded)
        {
            this.entities.AddRange(loaded.Cast<T>());
        }

        IEnumerable<object> IAssociation.Entities
        {
            get { return this.entities; }
        }
    }
}
