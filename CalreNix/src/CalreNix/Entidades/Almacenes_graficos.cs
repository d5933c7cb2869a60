/*
 * Self-tracking entity for Almacenes_graficos rows: four scalar columns plus a many-to-one link to
 * Centro, with every change routed into its own ObjectChangeTracker. Scalar setters skip equal
 * values, then call OnPropertyChanged, which marks the entity Modified unless it is Added or
 * Deleted, and raises PropertyChanged. Setting Centro runs FixupCentro, which moves this entity
 * from the old Centro's Almacenes_graficos collection to the new one's and keeps the original
 * reference in the tracker. Deserialization suspends fixups until OnDeserializedMethod turns
 * tracking on, and a switch to Deleted clears Centro through ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Almacenes_graficos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [Serializable]
    public partial class Almacenes_graficos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Guid key. Its setter only notifies and passes no original value to the tracker.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // The old key goes to RecordOriginalValue before it is overwritten. Changing
                    // the key leaves the Centro reference untouched.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // On strings != compares contents, so assigning an equal string (or null over
                // null) neither marks the entity Modified nor raises PropertyChanged.
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public string Grafico
        {
            get { return _grafico; }
            set
            {
                if (_grafico != value)
                {
                    _grafico = value;
                    OnPropertyChanged("Grafico");
                }
            }
        }
        private string _grafico;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from walking into Centro, whose collection points back
        /// here. The DataContract serializer still carries it, and IsReference keeps that cycle as
        /// shared references.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference comparison, not Equals: only a different instance triggers the fixup,
                // so re-assigning the same Centro does nothing.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs after the field is set, because it reads Centro for the new
                    // value and gets the old one as an argument.
                    FixupCentro(previousValue);
                    // Navigation changes notify listeners without moving the entity to Modified.
                    // The fixup records the reference change instead.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept, so a new row stays an insert and a deleted row stays a
        /// delete. Any other state becomes Modified on the first scalar change. Reading
        /// ChangeTracker creates the tracker if needed, so it is never null here.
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
        /// Explicit implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, as binding frameworks do.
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
                // The tracker is created lazily and hooked to HandleObjectStateChanging, so the
                // entity reacts to its own state changes from the first access.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before it is replaced, so a discarded tracker can no
                // longer clear this entity's references. Assigning null leaves no tracker, and the
                // next read creates a fresh one.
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
            // Only the switch to Deleted matters. ClearNavigationProperties drops Centro, and
            // through FixupCentro that takes this entity out of the Centro's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod. FixupCentro returns early
        /// while it is set, so a half-built graph is not rewired.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole object has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Once added to a principal's ObjectStateChanging, this makes the deletion of this
                // entity follow the principal's.
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the setter, so the fixup and the notification run as for any other
            // change.
            Centro = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCentro(Centro previousValue)
        {
            // While deserializing, both ends of the link come from the stream, so touching
            // collections or originals here would add entries twice.
            if (IsDeserializing)
            {
                return;
            }

            // Checking Contains before Remove and Add keeps each entity at most once in a Centro's
            // collection, however often the fixup runs.
            if (previousValue != null && previousValue.Almacenes_graficos.Contains(this))
            {
                previousValue.Almacenes_graficos.Remove(this);
            }

            if (Centro != null)
            {
                if (!Centro.Almacenes_graficos.Contains(this))
                {
                    Centro.Almacenes_graficos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the row was loaded with Centro A. Setting B passes A to
                // RecordOriginalValue. If OriginalValues then holds A, setting A again finds it
                // equal to the current Centro and removes the entry, so the round trip leaves no
                // pending reference change.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Centro"], Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached Centro whose tracking is off gets StartTracking called on it.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }

        #endregion
    }
}
