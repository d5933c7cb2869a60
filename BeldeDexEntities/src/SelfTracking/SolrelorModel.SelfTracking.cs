using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    // Tipos de soporte de las entidades con seguimiento propio (self-tracking): cada entidad lleva
    // su ObjectChangeTracker, que guarda el estado, los valores originales y los objetos añadidos o
    // quitados de sus colecciones, para que los cambios viajen con ella y se apliquen al guardar.

    /// <summary>
    /// Entidad que lleva su propio registro de cambios.
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }

    /// <summary>
    /// Tipo complejo que avisa antes de cambiar una de sus propiedades, para que la entidad que lo
    /// contiene guarde sus valores originales.
    /// </summary>
    public interface INotifyComplexPropertyChanging
    {
        event EventHandler ComplexPropertyChanging;
    }

    /// <summary>
    /// Estado de una entidad respecto a la base de datos.
    /// </summary>
    [Flags]
    public enum ObjectState
    {
        Unchanged = 0x1,
        Added = 0x2,
        Modified = 0x4,
        Deleted = 0x8
    }

    /// <summary>
    /// Objetos añadidos a cada colección, por nombre de la propiedad de colección.
    /// </summary>
    [CollectionDataContract(Name = "ObjectsAddedToCollectionProperties",
        ItemName = "AddedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "AddedObjects")]
    public class ObjectsAddedToCollectionProperties : Dictionary<string, ObjectList> { }

    /// <summary>
    /// Objetos quitados de cada colección, por nombre de la propiedad de colección.
    /// </summary>
    [CollectionDataContract(Name = "ObjectsRemovedFromCollectionProperties",
        ItemName = "DeletedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "DeletedObjects")]
    public class ObjectsRemovedFromCollectionProperties : Dictionary<string, ObjectList> { }

    /// <summary>
    /// Valores originales de las propiedades cambiadas, por nombre de propiedad.
    /// </summary>
    [CollectionDataContract(Name = "OriginalValuesDictionary",
        ItemName = "OriginalValues", KeyName = "Name", ValueName = "OriginalValue")]
    public class OriginalValuesDictionary : Dictionary<string, object> { }

    /// <summary>
    /// Valores adicionales que acompañan a la entidad (por ejemplo, claves de relaciones sin
    /// propiedad de clave ajena).
    /// </summary>
    [CollectionDataContract(Name = "ExtendedPropertiesDictionary",
        ItemName = "ExtendedProperties", KeyName = "Name", ValueName = "ExtendedProperty")]
    public class ExtendedPropertiesDictionary : Dictionary<string, object> { }

    /// <summary>
    /// Lista de objetos de una colección.
    /// </summary>
    [CollectionDataContract(ItemName = "ObjectValue")]
    public class ObjectList : List<object> { }

    /// <summary>
    /// Datos del aviso de cambio de estado: el estado al que pasa la entidad.
    /// </summary>
    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// Registro de cambios de una entidad.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        private ObjectState _objectState = ObjectState.Added;
        private bool _isDeserializing;
        private bool _changeTrackingEnabled;
        private OriginalValuesDictionary _originalValues;
        private ExtendedPropertiesDictionary _extendedProperties;
        private ObjectsAddedToCollectionProperties _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
        private ObjectsRemovedFromCollectionProperties _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();

        /// <summary>
        /// Se lanza antes de que la entidad cambie de estado (las entidades lo usan para cortar sus
        /// relaciones y borrar en cascada al pasar a Deleted).
        /// </summary>
        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        protected virtual void OnObjectStateChanging(ObjectState newState)
        {
            if (ObjectStateChanging != null)
            {
                ObjectStateChanging(this, new ObjectStateChangingEventArgs() { NewState = newState });
            }
        }

        /// <summary>
        /// Estado de la entidad. Sólo cambia con el seguimiento activo o durante la deserialización;
        /// con el seguimiento parado la asignación no tiene efecto.
        /// </summary>
        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                if (_isDeserializing || _changeTrackingEnabled)
                {
                    OnObjectStateChanging(value);
                    _objectState = value;
                }
            }
        }

        /// <summary>
        /// Con el seguimiento activo se registran los valores originales y los cambios de las
        /// colecciones, y las claves ya no pueden cambiar salvo en estado Added.
        /// </summary>
        public bool ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }
            set { _changeTrackingEnabled = value; }
        }

        /// <summary>
        /// Objetos quitados de las propiedades de colección desde el último AcceptChanges.
        /// </summary>
        [DataMember]
        public ObjectsRemovedFromCollectionProperties ObjectsRemovedFromCollectionProperties
        {
            get
            {
                if (_objectsRemovedFromCollections == null)
                {
                    _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();
                }
                return _objectsRemovedFromCollections;
            }
        }

        /// <summary>
        /// Valores originales de las propiedades cambiadas desde el último AcceptChanges.
        /// </summary>
        [DataMember]
        public OriginalValuesDictionary OriginalValues
        {
            get
            {
                if (_originalValues == null)
                {
                    _originalValues = new OriginalValuesDictionary();
                }
                return _originalValues;
            }
        }

        /// <summary>
        /// Valores adicionales que viajan con la entidad.
        /// </summary>
        [DataMember]
        public ExtendedPropertiesDictionary ExtendedProperties
        {
            get
            {
                if (_extendedProperties == null)
                {
                    _extendedProperties = new ExtendedPropertiesDictionary();
                }
                return _extendedProperties;
            }
        }

        /// <summary>
        /// Objetos añadidos a las propiedades de colección desde el último AcceptChanges.
        /// </summary>
        [DataMember]
        public ObjectsAddedToCollectionProperties ObjectsAddedToCollectionProperties
        {
            get
            {
                if (_objectsAddedToCollections == null)
                {
                    _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
                }
                return _objectsAddedToCollections;
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        /// <summary>
        /// Da por guardados los cambios: la entidad pasa a Unchanged, se olvidan los valores
        /// originales y los cambios de colecciones, y el seguimiento queda activo.
        /// </summary>
        public void AcceptChanges()
        {
            OnObjectStateChanging(ObjectState.Unchanged);
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
            ChangeTrackingEnabled = true;
            _objectState = ObjectState.Unchanged;
        }

        /// <summary>
        /// Guarda el valor original de una propiedad la primera vez que cambia. No guarda nada con
        /// el seguimiento parado ni en una entidad nueva (Added), que no tiene valores originales.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            if (_changeTrackingEnabled && _objectState != ObjectState.Added)
            {
                if (!OriginalValues.ContainsKey(propertyName))
                {
                    OriginalValues[propertyName] = value;
                }
            }
        }

        /// <summary>
        /// Anota un objeto añadido a una colección. Si ese objeto constaba como quitado de la misma
        /// colección, sólo se anula la baja.
        /// </summary>
        public void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled)
            {
                ObjectList quitados;
                if (ObjectsRemovedFromCollectionProperties.TryGetValue(propertyName, out quitados)
                    && quitados.Contains(value))
                {
                    quitados.Remove(value);
                    if (quitados.Count == 0)
                    {
                        ObjectsRemovedFromCollectionProperties.Remove(propertyName);
                    }
                    return;
                }

                ObjectList anadidos;
                if (!ObjectsAddedToCollectionProperties.TryGetValue(propertyName, out anadidos))
                {
                    anadidos = new ObjectList();
                    ObjectsAddedToCollectionProperties[propertyName] = anadidos;
                }
                anadidos.Add(value);
            }
        }

        /// <summary>
        /// Anota un objeto quitado de una colección. Si ese objeto constaba como añadido a la misma
        /// colección, sólo se anula el alta.
        /// </summary>
        public void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled)
            {
                ObjectList anadidos;
                if (ObjectsAddedToCollectionProperties.TryGetValue(propertyName, out anadidos)
                    && anadidos.Contains(value))
                {
                    anadidos.Remove(value);
                    if (anadidos.Count == 0)
                    {
                        ObjectsAddedToCollectionProperties.Remove(propertyName);
                    }
                    return;
                }

                ObjectList quitados;
                if (!ObjectsRemovedFromCollectionProperties.TryGetValue(propertyName, out quitados))
                {
                    quitados = new ObjectList();
                    ObjectsRemovedFromCollectionProperties[propertyName] = quitados;
                }
                if (!quitados.Contains(value))
                {
                    quitados.Add(value);
                }
            }
        }
    }

    /// <summary>
    /// Operaciones sobre cualquier entidad con seguimiento propio.
    /// </summary>
    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>
        /// Marca la entidad para borrar. Al pasar a Deleted la entidad corta sus relaciones y las
        /// entidades que dependen de ella se borran en cascada.
        /// </summary>
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Deleted;
            return trackingItem;
        }

        /// <summary>
        /// Marca la entidad como nueva, para insertarla.
        /// </summary>
        public static T MarkAsAdded<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Added;
            return trackingItem;
        }

        /// <summary>
        /// Marca la entidad como modificada, para actualizarla.
        /// </summary>
        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Modified;
            return trackingItem;
        }

        /// <summary>
        /// Marca la entidad como sin cambios, con el seguimiento activo.
        /// </summary>
        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Unchanged;
            return trackingItem;
        }

        /// <summary>
        /// Activa el seguimiento de cambios de la entidad.
        /// </summary>
        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Para el seguimiento de cambios de la entidad: sus cambios dejan de anotarse.
        /// </summary>
        public static void StopTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.ChangeTrackingEnabled = false;
        }

        /// <summary>
        /// Da por guardados los cambios de la entidad (ver ObjectChangeTracker.AcceptChanges).
        /// </summary>
        public static void AcceptChanges(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }

            trackingItem.ChangeTracker.AcceptChanges();
        }
    }

    /// <summary>
    /// Colección de entidades relacionadas que avisa de cada alta y baja. No admite el mismo
    /// objeto dos veces, y Clear quita los elementos uno a uno para que cada baja se avise con su
    /// objeto (y las entidades corrijan sus relaciones y anoten la baja).
    /// </summary>
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems()
        {
            new List<T>(this).ForEach(t => Remove(t));
        }

        protected override void InsertItem(int index, T item)
        {
            if (!this.Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }
}
