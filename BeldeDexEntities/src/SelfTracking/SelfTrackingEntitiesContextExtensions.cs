using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Lleva al contexto los cambios que una entidad con seguimiento propio (y las entidades
    /// relacionadas con ella) trae anotados en su ChangeTracker, para guardarlos con SaveChanges.
    /// </summary>
    public static class SelfTrackingEntitiesContextExtensions
    {
        /// <summary>
        /// Añade al contexto la entidad con todo su grafo (las entidades a las que llegan sus
        /// propiedades de navegación y las quitadas de sus colecciones) y deja cada una en el estado
        /// que indica su ChangeTracker: Added se inserta, Modified se actualiza, Deleted se borra y
        /// Unchanged queda como está.
        /// </summary>
        public static void ApplyChanges<TEntity>(this ObjectSet<TEntity> objectSet, TEntity entity)
            where TEntity : class, IObjectWithChangeTracker
        {
            if (objectSet == null)
            {
                throw new ArgumentNullException("objectSet");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            ObjectContext context = objectSet.Context;
            EntityContainer container = objectSet.EntitySet.EntityContainer;
            bool lazyLoading = context.ContextOptions.LazyLoadingEnabled;
            try
            {
                // Sin carga diferida, recorrer el grafo no trae nada de la base de datos.
                context.ContextOptions.LazyLoadingEnabled = false;

                // Principales antes que dependientes: en el orden del recorrido desde la raíz.
                List<IObjectWithChangeTracker> grafo = RecorreGrafo(entity);

                // El grafo entra como Added (claves temporales, sin choques entre entidades nuevas
                // con la misma clave) y luego cada entidad pasa a su estado.
                context.AddObject(objectSet.EntitySet.EntityContainer.Name + "." + objectSet.EntitySet.Name, entity);
                var quitadas = new List<IObjectWithChangeTracker>();
                foreach (IObjectWithChangeTracker item in grafo)
                {
                    ObjectStateEntry entry;
                    if (!context.ObjectStateManager.TryGetObjectStateEntry(item, out entry))
                    {
                        quitadas.Add(item);
                    }
                }

                foreach (IObjectWithChangeTracker item in grafo)
                {
                    if (quitadas.Contains(item))
                    {
                        // Quitada de una colección: ya no cuelga del grafo. Una nueva no se inserta;
                        // las demás se adjuntan tal como están en la base de datos (sin cambios).
                        if (item.ChangeTracker.State == ObjectState.Added)
                        {
                            continue;
                        }
                        context.AttachTo(container.Name + "." + EntitySetDe(container, item.GetType()).Name, item);
                    }
                    switch (item.ChangeTracker.State)
                    {
                        case ObjectState.Added:
                            break;
                        case ObjectState.Modified:
                            context.ObjectStateManager.ChangeObjectState(item, EntityState.Unchanged);
                            context.ObjectStateManager.ChangeObjectState(item, EntityState.Modified);
                            break;
                        case ObjectState.Deleted:
                            context.ObjectStateManager.ChangeObjectState(item, EntityState.Unchanged);
                            context.DeleteObject(item);
                            break;
                        default:
                            context.ObjectStateManager.ChangeObjectState(item, EntityState.Unchanged);
                            break;
                    }
                }
            }
            finally
            {
                context.ContextOptions.LazyLoadingEnabled = lazyLoading;
            }
        }

        /// <summary>
        /// Guarda en ChangeTracker.ExtendedProperties los valores de clave de las referencias sin
        /// clave ajena (asociaciones independientes) de una entidad del contexto, con el nombre
        /// "Navegación.Clave", para que viajen con la entidad aunque la referencia no se cargue.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            ObjectStateEntry entry;
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry) || entry.IsRelationship)
            {
                return;
            }

            EntityType tipo = (EntityType)entry.EntitySet.ElementType;
            foreach (NavigationProperty navegacion in tipo.NavigationProperties)
            {
                AssociationType asociacion = navegacion.RelationshipType as AssociationType;
                if (asociacion == null || asociacion.IsForeignKey || navegacion.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many)
                {
                    continue;
                }

                EntityReference referencia = entry.RelationshipManager.GetRelatedEnd(navegacion.RelationshipType.FullName, navegacion.ToEndMember.Name) as EntityReference;
                if (referencia != null && referencia.EntityKey != null && referencia.EntityKey.EntityKeyValues != null)
                {
                    foreach (EntityKeyMember miembro in referencia.EntityKey.EntityKeyValues)
                    {
                        entity.ChangeTracker.ExtendedProperties[navegacion.Name + "." + miembro.Key] = miembro.Value;
                    }
                }
            }
        }

        private static EntitySet EntitySetDe(EntityContainer container, Type tipo)
        {
            for (Type t = tipo; t != null && t != typeof(object); t = t.BaseType)
            {
                EntitySet set = container.BaseEntitySets.OfType<EntitySet>().FirstOrDefault(s => s.ElementType.Name == t.Name);
                if (set != null)
                {
                    return set;
                }
            }
            throw new InvalidOperationException("No entity set in container '" + container.Name + "' holds type '" + tipo.Name + "'.");
        }

        /// <summary>
        /// Entidades del grafo, a lo ancho desde la raíz: las que dan sus propiedades de navegación
        /// (referencias y colecciones) y las anotadas como quitadas de sus colecciones.
        /// </summary>
        private static List<IObjectWithChangeTracker> RecorreGrafo(IObjectWithChangeTracker raiz)
        {
            var vistas = new HashSet<IObjectWithChangeTracker>(new ReferenceComparer());
            var orden = new List<IObjectWithChangeTracker>();
            var pendientes = new Queue<IObjectWithChangeTracker>();
            vistas.Add(raiz);
            pendientes.Enqueue(raiz);
            while (pendientes.Count > 0)
            {
                IObjectWithChangeTracker actual = pendientes.Dequeue();
                orden.Add(actual);

                var relacionadas = new List<object>();
                foreach (var propiedad in actual.GetType().GetProperties())
                {
                    if (propiedad.GetIndexParameters().Length > 0 || propiedad.Name == "ChangeTracker")
                    {
                        continue;
                    }
                    if (typeof(IObjectWithChangeTracker).IsAssignableFrom(propiedad.PropertyType))
                    {
                        relacionadas.Add(propiedad.GetValue(actual, null));
                    }
                    else if (propiedad.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(propiedad.PropertyType)
                        && propiedad.PropertyType.IsGenericType
                        && typeof(IObjectWithChangeTracker).IsAssignableFrom(propiedad.PropertyType.GetGenericArguments()[0]))
                    {
                        var coleccion = propiedad.GetValue(actual, null) as IEnumerable;
                        if (coleccion != null)
                        {
                            relacionadas.AddRange(coleccion.Cast<object>());
                        }
                    }
                }
                foreach (ObjectList quitados in actual.ChangeTracker.ObjectsRemovedFromCollectionProperties.Values)
                {
                    relacionadas.AddRange(quitados);
                }

                foreach (object o in relacionadas)
                {
                    var item = o as IObjectWithChangeTracker;
                    if (item != null && vistas.Add(item))
                    {
                        pendientes.Enqueue(item);
                    }
                }
            }
            return orden;
        }

        private sealed class ReferenceComparer : IEqualityComparer<IObjectWithChangeTracker>
        {
            public bool Equals(IObjectWithChangeTracker x, IObjectWithChangeTracker y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(IObjectWithChangeTracker obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
