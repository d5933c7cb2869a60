/*
 * Holds one row's two short group codes and an optional Codigo_iva, plus single references to an
 * Iva and an Ivas_grupos_articulos, and keeps its own change state. Scalar setters raise
 * PropertyChanged and move the state to Modified. Reference setters call a Fixup method that moves
 * this object from the old owner's Ivas_personas_articulos collection to the new owner's. While
 * tracking is on, that Fixup also records or drops the original reference. The ChangeTracker is
 * created on first access, and a switch to Deleted nulls both references; during deserialization
 * fixups are skipped, and tracking is turned on once the graph is filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Ivas_personas_articulos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ivas_grupos_articulos))]
    [Serializable]
    public partial class Ivas_personas_articulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Assigning the value the property already holds does nothing: no event is raised and the
        /// state is not changed.
        /// </summary>
        [DataMember]
        public short Grupo_persona
        {
            get { return _grupo_persona; }
            set
            {
                if (_grupo_persona != value)
                {
                    _grupo_persona = value;
                    // No original value is recorded for this column; only the state and the
                    // notification change.
                    OnPropertyChanged("Grupo_persona");
                }
            }
        }
        private short _grupo_persona;

        [DataMember]
        public short Grupo_articulo
        {
            get { return _grupo_articulo; }
            set
            {
                if (_grupo_articulo != value)
                {
                    _grupo_articulo = value;
                    OnPropertyChanged("Grupo_articulo");
                }
            }
        }
        private short _grupo_articulo;

        /// <summary>
        /// Nullable comparison is lifted, so null to null is no change, while null to any number,
        /// including 0, counts as a change.
        /// </summary>
        [DataMember]
        public short? Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private short? _codigo_iva;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from following the reference, while the data contract
        /// still carries it; IsReference on the class lets a shared Iva be written once and
        /// referred to again.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Compared by reference, so assigning an equal but distinct Iva instance still
                // counts as a change and runs the fixup.
                if (!ReferenceEquals(_iva, value))
                {
                    // The old value is kept before the field is overwritten because FixupIva needs
                    // it both to take this object out of the old Iva's collection and to record it
                    // as the original.
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    // Only notifies; a reference change does not set the state to Modified here.
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_articulos Ivas_grupos_articulos
        {
            get { return _ivas_grupos_articulos; }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_articulos, value))
                {
                    // Same sequence as Iva: the previous value is kept, the field is set, the
                    // collections are fixed, and then listeners are notified.
                    var previousValue = _ivas_grupos_articulos;
                    _ivas_grupos_articulos = value;
                    FixupIvas_grupos_articulos(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_articulos");
                }
            }
        }
        private Ivas_grupos_articulos _ivas_grupos_articulos;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Any scalar edit on an Unchanged or Modified entity makes it Modified; Added stays Added
        /// and Deleted stays Deleted. Reading ChangeTracker here creates one if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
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
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so listeners subscribe through the INotifyPropertyChanged
        /// interface and the private event holds them.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed at once, so the delete handler is attached however
                // the tracker is first reached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the tracker being replaced stops its later state changes from
                // clearing this entity's references.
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
            // Only the switch to Deleted matters; it breaks both links, so the entity leaves the
            // Iva and group collections it was listed in.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, both Fixup methods return at once, so references the serializer
            // assigns neither add to collections nor record originals.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been read, so restored values
            // are not logged as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its Fixup, so leaving the owner's collection is handled
            // like any other reference change.
            Iva = null;
            Ivas_grupos_articulos = null;
        }

        #endregion

        #region Association Fixup

        private void FixupIva(Iva previousValue)
        {
            // Returning here leaves both ends exactly as the serializer rebuilt them.
            if (IsDeserializing)
            {
                return;
            }

            // Detaching from the old owner first keeps the object from being listed under two Iva
            // instances.
            if (previousValue != null && previousValue.Ivas_personas_articulos.Contains(this))
            {
                previousValue.Ivas_personas_articulos.Remove(this);
            }

            if (Iva != null)
            {
                // The Contains check stops a second entry when the collection already lists this
                // object.
                if (!Iva.Ivas_personas_articulos.Contains(this))
                {
                    Iva.Ivas_personas_articulos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: Iva goes from A to B with no "Iva" entry yet, so RecordOriginalValue is
                // called with A. If A is what got stored and Iva is later set back to A, the
                // stored entry equals the new value and is removed, leaving no recorded change for
                // the reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // A related Iva reached while this entity tracks gets StartTracking called if its
                // own tracking is off.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupIva for the group reference, using the key "Ivas_grupos_articulos" in
        /// OriginalValues.
        /// </summary>
        private void FixupIvas_grupos_articulos(Ivas_grupos_articulos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ivas_personas_articulos.Contains(this))
            {
                previousValue.Ivas_personas_articulos.Remove(this);
            }

            if (Ivas_grupos_articulos != null)
            {
                if (!Ivas_grupos_articulos.Ivas_personas_articulos.Contains(this))
                {
                    Ivas_grupos_articulos.Ivas_personas_articulos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_articulos")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ivas_grupos_articulos"], Ivas_grupos_articulos))
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_articulos", previousValue);
                }
                if (Ivas_grupos_articulos != null && !Ivas_grupos_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ivas_grupos_articulos.StartTracking();
                }
            }
        }

        #endregion
    }
}
