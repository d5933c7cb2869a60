/*
 * Extends Tipos_expediente with its collection of Tipos_expediente_tareas, kept in step by
 * FixupTipos_expediente_tareas, and with a PuedeCerrar flag. Each task added to the collection
 * receives this type's Id as its Fk_tipo_expediente. While this type tracks changes, every
 * addition and removal is recorded on its ChangeTracker. The handler relies on IsDeserializing,
 * ChangeTracker and Id from the main part of the class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Las tareas de Tipos_expediente (Tipos_expediente_tareas, por Fk_tipo_expediente), que edita la
    // pantalla de tipos de expediente, y la marca PuedeCerrar de sus pantallas.
    public partial class Tipos_expediente
    {
        /// <summary>
        /// No es miembro de datos: una copia deserializada empieza con false.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain flag: its setter raises no notification and never touches the tracker, so
        /// changing it does not mark the entity Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Tipos_expediente_tareas> Tipos_expediente_tareas
        {
            get
            {
                // The collection is created lazily with the fixup handler attached, so items added
                // through the getter always receive the key and the tracking records.
                if (_tipos_expediente_tareas == null)
                {
                    _tipos_expediente_tareas = new TrackableCollection<Tipos_expediente_tareas>();
                    _tipos_expediente_tareas.CollectionChanged += FixupTipos_expediente_tareas;
                }
                return _tipos_expediente_tareas;
            }
            set
            {
                if (!ReferenceEquals(_tipos_expediente_tareas, value))
                {
                    // Replacing the collection with another instance is allowed only while
                    // tracking is off; with tracking on it throws. Assigning the same instance
                    // does nothing.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tipos_expediente_tareas != null)
                    {
                        _tipos_expediente_tareas.CollectionChanged -= FixupTipos_expediente_tareas;
                    }
                    _tipos_expediente_tareas = value;
                    if (_tipos_expediente_tareas != null)
                    {
                        _tipos_expediente_tareas.CollectionChanged += FixupTipos_expediente_tareas;
                    }
                    OnNavigationPropertyChanged("Tipos_expediente_tareas");
                }
            }
        }
        private TrackableCollection<Tipos_expediente_tareas> _tipos_expediente_tareas;

        // Una tarea que entra toma el tipo por su código; las altas y bajas quedan anotadas mientras
        // el tipo lleva el seguimiento.
        private void FixupTipos_expediente_tareas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Tasks filled in during deserialization keep the keys they arrived with and add no
            // tracking records.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Tipos_expediente_tareas item in e.NewItems)
                {
                    // The task is linked by key only. For example, Id 7 gives every added task
                    // Fk_tipo_expediente 7. A later change of Id does not reach tasks already in
                    // the collection.
                    item.Fk_tipo_expediente = Id;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A task that joins a tracked type starts tracking itself before the
                        // addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tipos_expediente_tareas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Tipos_expediente_tareas item in e.OldItems)
                {
                    // A removed task keeps its Fk_tipo_expediente. The only effect is the removal
                    // record, and only while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tipos_expediente_tareas", item);
                    }
                }
            }
        }
    }
}
