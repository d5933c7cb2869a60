/*
 * Represents one Tipos_expediente_tareas row with self-tracked state. When set, Fk_tipo_expediente
 * and Fk_expediente_tarea record their previous values, while Orden only goes through
 * OnPropertyChanged. The row owns a collection of Tipo_expediente_tarea_seccion watched by
 * FixupTipo_expediente_tarea_seccion. That handler points added sections back at this task,
 * detaches removed ones that still point here, and records additions and removals while tracking
 * is on. A move to Deleted clears that collection, and Tipos_expediente writes Fk_tipo_expediente
 * when a task joins its collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Tipos_expediente_tareas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Tipo_expediente_tarea_seccion))]
    [Serializable]
    public partial class Tipos_expediente_tareas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public short Fk_tipo_expediente
        {
            get { return _fk_tipo_expediente; }
            set
            {
                if (_fk_tipo_expediente != value)
                {
                    // Tipos_expediente's fixup assigns this property when the task is added to its
                    // collection. If the Id differs, that path also records an original value here
                    // and raises the state change.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_expediente", _fk_tipo_expediente);
                    _fk_tipo_expediente = value;
                    OnPropertyChanged("Fk_tipo_expediente");
                }
            }
        }
        private short _fk_tipo_expediente;

        [DataMember]
        public long Fk_expediente_tarea
        {
            get { return _fk_expediente_tarea; }
            set
            {
                if (_fk_expediente_tarea != value)
                {
                    // The previous value is recorded before it is replaced, so the tracker keeps
                    // the value the row had.
                    ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea);
                    _fk_expediente_tarea = value;
                    OnPropertyChanged("Fk_expediente_tarea");
                }
            }
        }
        private long _fk_expediente_tarea;

        [DataMember]
        public short? Orden
        {
            get { return _orden; }
            set
            {
                // Lifted comparison on short?: setting 0 on a null Orden counts as a change, while
                // null to null does not.
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private short? _orden;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Tipo_expediente_tarea_seccion> Tipo_expediente_tarea_seccion
        {
            get
            {
                // Created on first access with the fixup attached, so sections added through this
                // getter always get their back reference.
                if (_tipo_expediente_tarea_seccion == null)
                {
                    _tipo_expediente_tarea_seccion = new TrackableCollection<Tipo_expediente_tarea_seccion>();
                    _tipo_expediente_tarea_seccion.CollectionChanged += FixupTipo_expediente_tarea_seccion;
                }
                return _tipo_expediente_tarea_seccion;
            }
            set
            {
                if (!ReferenceEquals(_tipo_expediente_tarea_seccion, value))
                {
                    // A different collection instance may be assigned only while tracking is off,
                    // as during deserialization. With tracking on it throws, and the same instance
                    // is ignored.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tipo_expediente_tarea_seccion != null)
                    {
                        _tipo_expediente_tarea_seccion.CollectionChanged -= FixupTipo_expediente_tarea_seccion;
                    }
                    _tipo_expediente_tarea_seccion = value;
                    if (_tipo_expediente_tarea_seccion != null)
                    {
                        _tipo_expediente_tarea_seccion.CollectionChanged += FixupTipo_expediente_tarea_seccion;
                    }
                    OnNavigationPropertyChanged("Tipo_expediente_tarea_seccion");
                }
            }
        }
        private TrackableCollection<Tipo_expediente_tarea_seccion> _tipo_expediente_tarea_seccion;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // New and deleted tasks keep their state; every other state becomes Modified on any
            // primitive change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Reference and collection changes only notify and leave the tracker state as it is.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The lazy tracker subscribes to HandleObjectStateChanging as it is created, so
                // deleting the task clears its sections.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves with the tracker, so a replaced tracker can no longer
                // trigger ClearNavigationProperties.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts only to the move to Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are read. The section fixup returns early while it is set.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Fixup is re-enabled first and tracking second, so the rebuilt task starts out
            // tracked.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other state changes of the principal do not cascade.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing on delete lets FixupTipo_expediente_tarea_seccion null the back reference
            // of each section it is told was removed.
            Tipo_expediente_tarea_seccion.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupTipo_expediente_tarea_seccion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Sections the serializer fills in keep their references and add no tracking records.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Tipo_expediente_tarea_seccion item in e.NewItems)
                {
                    // The back reference is set before the tracking check, so it is set whether or
                    // not tracking is on. With tracking on, an untracked section starts tracking
                    // before the addition is recorded.
                    item.Tipos_expediente_tareas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tipo_expediente_tarea_seccion", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Tipo_expediente_tarea_seccion item in e.OldItems)
                {
                    // A section that already points to another task keeps that reference; only
                    // sections still pointing here are detached.
                    if (ReferenceEquals(item.Tipos_expediente_tareas, this))
                    {
                        item.Tipos_expediente_tareas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A removal is recorded only while this task tracks changes.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tipo_expediente_tarea_seccion", item);
                    }
                }
            }
        }

        #endregion
    }
}
