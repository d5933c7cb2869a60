/*
 * Holds one industrial-yield row (an Id, a Desde_data to Fins_data date range and a decimal
 * Rendiment_industrial) with a reference to a Persona, and tracks its own changes. Every primitive
 * setter goes through OnPropertyChanged, which moves the tracker to Modified unless the entity is
 * Added or Deleted. The Persona setter runs FixupPersona, which keeps the Persona's
 * Rendimientos_industriales collection and the tracker's original values in step. The tracker is
 * created on first read with HandleObjectStateChanging attached, so marking the entity Deleted
 * clears Persona. Fixup is skipped while deserializing, and tracking is switched on once that
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Rendimientos_industriales: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Rendimientos_industriales : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                // Assigning the current value changes nothing: the state stays the same and no
                // event is raised.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;

        [DataMember]
        public DateTime Desde_data
        {
            get { return _desde_data; }
            set
            {
                if (_desde_data != value)
                {
                    _desde_data = value;
                    OnPropertyChanged("Desde_data");
                }
            }
        }
        private DateTime _desde_data;

        [DataMember]
        public DateTime Fins_data
        {
            get { return _fins_data; }
            set
            {
                if (_fins_data != value)
                {
                    _fins_data = value;
                    OnPropertyChanged("Fins_data");
                }
            }
        }
        private DateTime _fins_data;

        [DataMember]
        public decimal Rendiment_industrial
        {
            get { return _rendiment_industrial; }
            set
            {
                if (_rendiment_industrial != value)
                {
                    _rendiment_industrial = value;
                    OnPropertyChanged("Rendiment_industrial");
                }
            }
        }
        private decimal _rendiment_industrial;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    // The old reference is kept so that FixupPersona can take this entity out of
                    // its collection and record it as the original value.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Unchanged entity whose Fins_data is set becomes Modified, while an Added or
            // Deleted one keeps its state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// No state change happens here; reference changes are recorded through original values in
        /// FixupPersona instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit implementation, so listeners must subscribe through an
        /// INotifyPropertyChanged reference.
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
                // The tracker is built on first read with the hook attached, so a deletion reaches
                // HandleObjectStateChanging whichever code touches the tracker first.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the outgoing tracker stops its later state changes from reaching this
                // entity.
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
            // Deletion sets Persona to null, and through FixupPersona that takes this entity out
            // of the Persona's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, FixupPersona returns at once, so restored references are neither
            // pushed into collections nor recorded as changes.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            Persona = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The entity is removed from the previous Persona only if it is present there.
            if (previousValue != null && previousValue.Rendimientos_industriales.Contains(this))
            {
                previousValue.Rendimientos_industriales.Remove(this);
            }

            if (Persona != null)
            {
                // The Contains test keeps this entity in the new Persona's collection at most
                // once.
                if (!Persona.Rendimientos_industriales.Contains(this))
                {
                    Persona.Rendimientos_industriales.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to its recorded original undoes the change: with
                // original A, going to B records A, and returning to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly attached Persona that is not tracked is started, so its own changes get
                // recorded too.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
