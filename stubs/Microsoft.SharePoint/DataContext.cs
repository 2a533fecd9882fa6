// Stand-in for LINQ to SharePoint's DataContext and EntityList (Microsoft.SharePoint.Linq), not
// SharePoint itself. Queries run over the list's items made into entities; changes are written
// back to the list files on SubmitChanges.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Microsoft.SharePoint.Linq
{
    /// <summary>
    /// Tracking is always on here, and the ObjectTrackingEnabled, DeferredLoadingEnabled and
    /// ChangeConflicts members of the library's DataContext are absent.
    /// </summary>
    public class DataContext : IDisposable
    {
        private const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly SPWeb web;

        private readonly Dictionary<string, LoadedList> lists = new Dictionary<string, LoadedList>();

        public DataContext(string requestUrl)
        {
            this.web = new SPWeb(new Uri(requestUrl));
        }

        public TextWriter Log { get; set; }

        public virtual EntityList<T> GetList<T>(string listName)
        {
            return new EntityList<T>(this, listName);
        }

        /// <summary>
        /// Inserts, then updates what changed since the load, then deletes, and saves each list that
        /// changed.
        /// </summary>
        public void SubmitChanges()
        {
            foreach (LoadedList loaded in this.lists.Values)
            {
                // No conflict check is made before writing: an item changed in the list since it
                // was loaded is simply overwritten, where LINQ to SharePoint detects the conflict
                // and throws ChangeConflictException.
                List<KeyValuePair<int, object>> updates = loaded.Entities
                    .Where(e => ((ITrackOriginalValues)e.Value).OriginalValues.Count > 0 && !loaded.Deletes.Contains(e.Value)).ToList();
                if (loaded.Inserts.Count + updates.Count + loaded.Deletes.Count == 0)
                {
                    continue;
                }
                foreach (object entity in loaded.Inserts)
                {
                    SPListItem item = loaded.List.AddItem();
                    item["ContentTypeId"] = ((ContentTypeAttribute)entity.GetType().GetCustomAttributes(typeof(ContentTypeAttribute), false)[0]).Id;
                    this.Write(entity, item);
                    SetColumn(entity, "ID", item.ID);
                    loaded.Entities[item.ID] = entity;
                }
                foreach (KeyValuePair<int, object> pair in updates)
                {
                    this.Write(pair.Value, loaded.List.Items.First(i => i.ID == pair.Key));
                }
                foreach (object entity in loaded.Deletes)
                {
                    int id = (int)GetColumn(entity, "ID");
                    loaded.List.DeleteItem(loaded.List.Items.First(i => i.ID == id));
                    loaded.Entities.Remove(id);
                    ((ITrackEntityState)entity).EntityState = EntityState.Deleted;
                }
                loaded.Inserts.Clear();
                loaded.Deletes.Clear();
                loaded.List.Update();
            }
        }

        public void Dispose()
        {
        }

        internal void InsertOnSubmit(string listName, object entity)
        {
            this.Load(listName).Inserts.Add(entity);
            ((ITrackEntityState)entity).EntityState = EntityState.ToBeInserted;
        }

        internal void DeleteOnSubmit(string listName, object entity)
        {
            this.Load(listName).Deletes.Add(entity);
            ((ITrackEntityState)entity).EntityState = EntityState.ToBeDeleted;
        }

        internal List<T> Entities<T>(string listName)
        {
            LoadedList loaded = this.Load(listName);
            return loaded.List.Items.Select(i => (T)this.Entity(loaded, i, typeof(T))).ToList();
        }

        private LoadedList Load(string listName)
        {
            LoadedList loaded;
            if (!this.lists.TryGetValue(listName, out loaded))
            {
                loaded = new LoadedList(this.web.Lists[listName]);
                this.lists.Add(listName, loaded);
            }
            return loaded;
        }

        /// <summary>
        /// Makes an item into an entity as SharePoint does: the class by content type and list,
        /// values set into the Storage fields so that no setter rule runs, lookups loaded from
        /// their lists, then MapFrom and OnLoaded.
        /// </summary>
        private object Entity(LoadedList loaded, SPListItem item, Type root)
        {
            object entity;
            if (loaded.Entities.TryGetValue(item.ID, out entity))
            {
                return entity;
            }
            entity = Activator.CreateInstance(EntityClass(root, item.ContentTypeId, loaded.List.Title));
            loaded.Entities.Add(item.ID, entity);
            foreach (Type type in Hierarchy(entity.GetType()))
            {
                foreach (PropertyInfo property in type.GetProperties(Declared))
                {
                    ColumnAttribute column = Attribute.GetCustomAttribute(property, typeof(ColumnAttribute)) as ColumnAttribute;
                    if (column != null && item[column.Name] != null)
                    {
                        FieldInfo storage = type.GetField(column.Storage, Declared);
                        storage.SetValue(entity, FromText((string)item[column.Name], storage.FieldType));
                    }
                    // Lookups are loaded at once, when the entity is made, together with every
                    // entity they reach; the library defers loading an association until it is
                    // first read.
                    AssociationAttribute association = Attribute.GetCustomAttribute(property, typeof(AssociationAttribute)) as AssociationAttribute;
                    if (association != null)
                    {
                        IAssociation storage = (IAssociation)type.GetField(association.Storage, Declared).GetValue(entity);
                        Type target = storage.GetType().GetGenericArguments()[0];
                        LoadedList other = this.Load(association.List);
                        IEnumerable<SPListItem> related = association.MultivalueType == AssociationType.Backward
                            ? other.List.Items.Where(i => (string)i[association.Name] == item.ID.ToString(CultureInfo.InvariantCulture))
                            : other.List.Items.Where(i => i.ID.ToString(CultureInfo.InvariantCulture) == (string)item[association.Name]);
                        storage.Load(related.ToList().Select(i => this.Entity(other, i, target)).ToList());
                    }
                }
            }
            ICustomMapping mapping = entity as ICustomMapping;
            if (mapping != null)
            {
                mapping.MapFrom(item);
            }
            foreach (Type type in Hierarchy(entity.GetType()))
            {
                MethodInfo onLoaded = type.GetMethod("OnLoaded", Declared, null, Type.EmptyTypes, null);
                if (onLoaded != null && onLoaded.IsPrivate)
                {
                    onLoaded.Invoke(entity, null);
                }
            }
            ((ITrackEntityState)entity).EntityState = EntityState.Unchanged;
            return entity;
        }

        /// <summary>
        /// Writes the entity's writable columns, its lookups and its custom-mapped columns.
        /// </summary>
        private void Write(object entity, SPListItem item)
        {
            foreach (Type type in Hierarchy(entity.GetType()))
            {
                foreach (PropertyInfo property in type.GetProperties(Declared))
                {
                    ColumnAttribute column = Attribute.GetCustomAttribute(property, typeof(ColumnAttribute)) as ColumnAttribute;
                    if (column != null && !column.ReadOnly)
                    {
                        item[column.Name] = ToText(type.GetField(column.Storage, Declared).GetValue(entity));
                    }
                    AssociationAttribute association = Attribute.GetCustomAttribute(property, typeof(AssociationAttribute)) as AssociationAttribute;
                    if (association != null && !association.ReadOnly)
                    {
                        object target = ((IAssociation)type.GetField(association.Storage, Declared).GetValue(entity)).Entities.FirstOrDefault();
                        item[association.Name] = target == null ? null : GetColumn(target, "ID");
                    }
                }
            }
            ICustomMapping mapping = entity as ICustomMapping;
            if (mapping != null)
            {
                mapping.MapTo(item);
            }
            ((ITrackOriginalValues)entity).OriginalValues.Clear();
            ((ITrackEntityState)entity).EntityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Of the root class and the classes derived from it by DerivedEntityClassAttribute, the one
        /// whose content type id starts the item's longest, a class tied to this list first.
        /// </summary>
        private static Type EntityClass(Type root, string contentTypeId, string listName)
        {
            List<Type> classes = new List<Type> { root };
            for (int i = 0; i < classes.Count; i++)
            {
                foreach (DerivedEntityClassAttribute derived in classes[i].GetCustomAttributes(typeof(DerivedEntityClassAttribute), false))
                {
                    if (!classes.Contains(derived.Type))
                    {
                        classes.Add(derived.Type);
                    }
                }
            }
            Type chosen = root;
            int best = -1;
            foreach (Type type in classes)
            {
                ContentTypeAttribute contentType = (ContentTypeAttribute)Attribute.GetCustomAttribute(type, typeof(ContentTypeAttribute), false);
                if (contentType == null || !contentTypeId.StartsWith(contentType.Id, StringComparison.OrdinalIgnoreCase)
                    || (contentType.List != null && contentType.List != listName))
                {
                    continue;
                }
                int score = contentType.Id.Length * 2 + (contentType.List == null ? 0 : 1);
                if (score > best)
                {
                    best = score;
                    chosen = type;
                }
            }
            return chosen;
        }

        private static IEnumerable<Type> Hierarchy(Type type)
        {
            for (; type != typeof(object); type = type.BaseType)
            {
                yield return type;
            }
        }

        private static FieldInfo ColumnStorage(object entity, string columnName)
        {
            foreach (Type type in Hierarchy(entity.GetType()))
            {
                foreach (PropertyInfo property in type.GetProperties(Declared))
                {
                    ColumnAttribute column = Attribute.GetCustomAttribute(property, typeof(ColumnAttribute)) as ColumnAttribute;
                    if (column != null && column.Name == columnName)
                    {
                        return type.GetField(column.Storage, Declared);
                    }
                }
            }
            throw new InvalidOperationException(entity.GetType() + " has no column " + columnName);
        }

        private static object GetColumn(object entity, string columnName)
        {
            return ColumnStorage(entity, columnName).GetValue(entity);
        }

        private static void SetColumn(object entity, string columnName, object value)
        {
            ColumnStorage(entity, columnName).SetValue(entity, value);
        }

        /// <summary>
        /// The list's text as the Storage field's type; a choice through its ChoiceAttribute.
        /// </summary>
        private static object FromText(string text, Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (plain.IsEnum)
            {
                return plain.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Where(f => f.GetCustomAttributes(typeof(ChoiceAttribute), false).Cast<ChoiceAttribute>().Any(c => c.Value == text))
                    .Select(f => f.GetValue(null)).FirstOrDefault();
            }
            return Convert.ChangeType(text, plain, CultureInfo.InvariantCulture);
        }

        private static object ToText(object value)
        {
            if (value is Enum)
            {
                FieldInfo choice = value.GetType().GetField(value.ToString());
                return choice == null ? null : choice.GetCustomAttributes(typeof(ChoiceAttribute), false).Cast<ChoiceAttribute>().Select(c => c.Value).FirstOrDefault();
            }
            return value;
        }

        private sealed class LoadedList
        {
            public readonly SPList List;

            public readonly Dictionary<int, object> Entities = new Dictionary<int, object>();

            public readonly List<object> Inserts = new List<object>();

            public readonly List<object> Deletes = new List<object>();

            public LoadedList(SPList list)
            {
                this.List = list;
            }
        }
    }
}
