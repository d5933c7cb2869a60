/*
 * Holds one row of scalar columns (a Guid key, several strings, a nullable double, a nullable Guid
 * and a nullable DateTime) as a self-tracking entity that can travel through data-contract or
 * binary serialization. Each property setter compares the incoming value with the stored one. Only
 * when they differ does it store the value and call OnPropertyChanged. That call moves the lazily
 * created ObjectChangeTracker to Modified unless the tracker is Added or Deleted, then raises
 * PropertyChanged. When the tracker turns Deleted, ClearNavigationProperties runs, and its body is
 * empty in this class. Once deserialization finishes, OnDeserializedMethod switches tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_Declaracio_resum_collita_entitats: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_Declaracio_resum_collita_entitats : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a Guid, so a new instance starts at Guid.Empty. Assigning Guid.Empty to it
        /// compares equal, so nothing is stored, no event fires and the state stays as it was.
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

        /// <summary>
        /// String inequality compares contents. Assigning a new string with the same text is
        /// ignored. Going from null to "" counts as a change and marks the entity Modified.
        /// </summary>
        [DataMember]
        public string Entitat
        {
            get { return _entitat; }
            set
            {
                if (_entitat != value)
                {
                    _entitat = value;
                    OnPropertyChanged("Entitat");
                }
            }
        }
        private string _entitat;

        /// <summary>
        /// The comparison is lifted over null: null to null is no change, while 2.5 to null is a
        /// change. NaN compares unequal to itself, so assigning NaN while NaN is stored still
        /// stores it and raises the event.
        /// </summary>
        [DataMember]
        public double? Quantitat
        {
            get { return _quantitat; }
            set
            {
                if (_quantitat != value)
                {
                    _quantitat = value;
                    OnPropertyChanged("Quantitat");
                }
            }
        }
        private double? _quantitat;

        /// <summary>
        /// Nullable Guid follows the same lifted rule: null and Guid.Empty are different values, so
        /// moving between them counts as a change.
        /// </summary>
        [DataMember]
        public Guid? Declaracio_resum_collita
        {
            get { return _declaracio_resum_collita; }
            set
            {
                if (_declaracio_resum_collita != value)
                {
                    _declaracio_resum_collita = value;
                    OnPropertyChanged("Declaracio_resum_collita");
                }
            }
        }
        private Guid? _declaracio_resum_collita;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        /// <summary>
        /// DateTime equality looks only at ticks, not at Kind. A value with the same ticks but a
        /// different Kind (UTC versus local) counts as unchanged, and the stored Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Data
        {
            get { return _data; }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged("Data");
                }
            }
        }
        private DateTime? _data;

        [DataMember]
        public string Seccio
        {
            get { return _seccio; }
            set
            {
                if (_seccio != value)
                {
                    _seccio = value;
                    OnPropertyChanged("Seccio");
                }
            }
        }
        private string _seccio;

        [DataMember]
        public string Nom_entitat
        {
            get { return _nom_entitat; }
            set
            {
                if (_nom_entitat != value)
                {
                    _nom_entitat = value;
                    OnPropertyChanged("Nom_entitat");
                }
            }
        }
        private string _nom_entitat;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every primitive setter funnels through here after storing the new value. Reading
        /// ChangeTracker creates the tracker on first use, so the first real edit of a fresh
        /// instance also creates its tracker.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified. Added and Deleted are kept so that an edit
            // never replaces them.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so a handler that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only notifies listeners and leaves the tracker state
        /// untouched, so a relationship change alone does not mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so a listener can subscribe only through an
        /// INotifyPropertyChanged reference. It forwards to the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is written by the data-contract serializer but skipped by XmlSerializer
        /// because of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null, even on an instance built
                // without a tracker. The new tracker is hooked to this entity's state-change
                // handler at once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker before replacing it keeps a discarded tracker from
                // still calling into this entity.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next get then builds a fresh tracker, so any state held by
                // the old one is not carried over.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Only a change to Deleted does anything here. Every other transition passes through
        /// without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below. It is true from the start of
        /// deserialization until its end.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is read from the stream.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If the stream carried no tracker, this getter call creates one before tracking is
            // enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the principal is ignored, and the sender is not read.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The body is empty here. Because it is virtual, a derived class can override it to clear
        /// its own references when the entity is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
