// Stand-in for the Entity Framework object services that the model calls: Mono's System.Data.Entity
// lacks its schema resources and loads no model, and no served package has an Entity Framework 4
// provider for SQLite. It reads the tables of a SQLite database through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.Objects.DataClasses;
using Mono.Data.Sqlite;

namespace System.Data.Objects.DataClasses
{
    public class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName;
        public string Name;
    }

    public class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty;
        public bool IsNullable;
    }

    public class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        /// <summary>
        /// This stub ignores all three arguments, unlike Entity Framework, whose attribute keeps
        /// them as properties.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
        }
    }

    public abstract class StructuralObject : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void ReportPropertyChanging(string property) =>
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(property));

        protected void ReportPropertyChanged(string property) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));

        protected static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
            {
                throw new ConstraintException("The value cannot be null.");
            }
            return value;
        }

        protected static int SetValidValue(int value) => value;
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        RelationshipManager IEntityWithRelationships.RelationshipManager { get; } = new RelationshipManager();
    }

    /// <summary>Keeps each related end of an entity by relationship and role.</summary>
    public class RelationshipManager
    {
        private readonly Dictionary<string, object> _ends = new Dictionary<string, object>();

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) =>
            GetEnd<EntityReference<T>>(relationshipName + "/" + targetRoleName);

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) =>
            GetEnd<EntityCollection<T>>(relationshipName + "/" + targetRoleName);

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) =>
            _ends[relationshipName + "/" + targetRoleName] = entityReference;

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) =>
            _ends[relationshipName + "/" + targetRoleName] = entityCollection;

        private TEnd GetEnd<TEnd>(string key) where TEnd : new()
        {
            object end;
            if (!_ends.TryGetValue(key, out end))
            {
                _ends[key] = end = new TEnd();
            }
            return (TEnd)end;
        }
    }

    public class EntityReference<TEntity>
    {
        public TEntity Value { get; set; }
    }

    public class EntityCollection<TEntity> : Collections.ObjectModel.Collection<TEntity>
    {
    }
}

namespace System.Data.Objects
{
    public class ObjectContext
    {
        /// <summary>
        /// This holds the configured string named after the "name=" prefix, and
        /// defaultContainerName is ignored. Entity Framework also accepts a full connection string
        /// and sets DefaultContainerName from that argument.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>connectionString is "name=" and a configured connection string's name.</summary>
        public ObjectContext(string connectionString, string defaultContainerName) =>
            _connectionString = ConfigurationManager.ConnectionStrings[connectionString.Substring(5)].ConnectionString;

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) =>
            new ObjectSet<TEntity> { ConnectionString = _connectionString, EntitySetName = entitySetName };
    }

    /// <summary>An entity set, read from the table of its name each time it is enumerated.</summary>
    public class ObjectSet<TEntity> : IEnumerable<TEntity>
    {
        internal string ConnectionString, EntitySetName;

        /// <summary>
        /// Each enumeration opens a new connection and builds fresh, untracked instances. Entity
        /// Framework's context tracks entities instead and returns the instance it already holds
        /// for a loaded key.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            using (var connection = new SqliteConnection(ConnectionString))
            using (var command = new SqliteCommand("SELECT * FROM \"" + EntitySetName + "\"", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = Activator.CreateInstance<TEntity>();
                        foreach (var property in typeof(TEntity).GetProperties())
                        {
                            if (property.IsDefined(typeof(EdmScalarPropertyAttribute), true))
                            {
                                property.SetValue(entity, Convert.ChangeType(reader[property.Name], property.PropertyType));
                            }
                        }
                        yield return entity;
                    }
                }
            }
        }

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
