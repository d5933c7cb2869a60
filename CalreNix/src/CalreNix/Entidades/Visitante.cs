/*
 * Holds a visitor record as a self-tracking entity with a one-to-many relation to Visita. Scalar
 * setters store a value only when it differs, then call OnPropertyChanged, which marks the entity
 * Modified unless it is Added or Deleted. The Visitas collection is created on first read and
 * wired to FixupVisitas. FixupVisitas points each added visit back at this visitor, detaches
 * removed ones and logs both moves while tracking is on. When the tracker reports a move to
 * Deleted, the collection is cleared. The serializer callbacks bracket loading with
 * IsDeserializing, which silences fixup, and switch tracking on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Visitante: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Visita))]
    [Serializable]
    public partial class Visitante : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Unlike the other setters below, this one passes the old value to RecordOriginalValue
        /// before overwriting it, so the tracker keeps the previous identifier.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    ChangeTracker.RecordOriginalValue("Id", _id);
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        /// <summary>
        /// String != compares content ordinally, so changing "Ana" to "ana" counts as an edit and
        /// marks the entity Modified.
        /// </summary>
        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;

        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;

        [DataMember]
        public string Contacto
        {
            get { return _contacto; }
            set
            {
                if (_contacto != value)
                {
                    _contacto = value;
                    OnPropertyChanged("Contacto");
                }
            }
        }
        private string _contacto;

        [DataMember]
        public string Motivo
        {
            get { return _motivo; }
            set
            {
                if (_motivo != value)
                {
                    _motivo = value;
                    OnPropertyChanged("Motivo");
                }
            }
        }
        private string _motivo;

        [DataMember]
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _telefono;

        [DataMember]
        public string Empresa
        {
            get { return _empresa; }
            set
            {
                if (_empresa != value)
                {
                    _empresa = value;
                    OnPropertyChanged("Empresa");
                }
            }
        }
        private string _empresa;

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. A value with the same ticks but a
        /// different Kind is treated as unchanged and is not stored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private DateTime? _fecha_alta;

        /// <summary>
        /// Three states are possible: null, false and true. Moving from null to false is a real
        /// change and marks the entity Modified.
        /// </summary>
        [DataMember]
        public bool? Salida_obligada
        {
            get { return _salida_obligada; }
            set
            {
                if (_salida_obligada != value)
                {
                    _salida_obligada = value;
                    OnPropertyChanged("Salida_obligada");
                }
            }
        }
        private bool? _salida_obligada;

        [DataMember]
        public string Plantilla_huella
        {
            get { return _plantilla_huella; }
            set
            {
                if (_plantilla_huella != value)
                {
                    _plantilla_huella = value;
                    OnPropertyChanged("Plantilla_huella");
                }
            }
        }
        private string _plantilla_huella;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        [DataMember]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }
        private string _email;

        [DataMember]
        public DateTime? Fecha_firma_LOPD
        {
            get { return _fecha_firma_LOPD; }
            set
            {
                if (_fecha_firma_LOPD != value)
                {
                    _fecha_firma_LOPD = value;
                    OnPropertyChanged("Fecha_firma_LOPD");
                }
            }
        }
        private DateTime? _fecha_firma_LOPD;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read, and its CollectionChanged event is hooked to
        /// FixupVisitas so every add and remove updates the other side of the relation.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Visita> Visitas
        {
            get
            {
                if (_visitas == null)
                {
                    _visitas = new TrackableCollection<Visita>();
                    _visitas.CollectionChanged += FixupVisitas;
                }
                return _visitas;
            }
            set
            {
                if (!ReferenceEquals(_visitas, value))
                {
                    // The whole collection may be replaced only while tracking is off. Once
                    // tracking is on, changes must go through Add and Remove so that FixupVisitas
                    // can log them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one. Otherwise edits to
                    // the discarded collection would still fix up this visitor, and edits to the
                    // new one would go unseen.
                    if (_visitas != null)
                    {
                        _visitas.CollectionChanged -= FixupVisitas;
                    }
                    _visitas = value;
                    if (_visitas != null)
                    {
                        _visitas.CollectionChanged += FixupVisitas;
                    }
                    OnNavigationPropertyChanged("Visitas");
                }
            }
        }
        private TrackableCollection<Visita> _visitas;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are. Any other state becomes Modified, so the first
        /// real edit to an Unchanged visitor turns it Modified, and a new visitor stays Added.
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

        /// <summary>
        /// Raises PropertyChanged without altering state. Relation edits are logged by FixupVisitas
        /// instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribers reach this event only through an INotifyPropertyChanged reference.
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
                // The tracker is created lazily. Any effective property set creates it, because
                // OnPropertyChanged reads its State.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the outgoing tracker stops it from clearing Visitas later.
                // Assigning null is allowed, and the next read builds a new tracker.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // A visitor moving to Deleted drops its visits, so the deleted entity keeps no
                // links.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks, while
        /// FixupVisitas stays idle.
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
            // Tracking starts once loading ends. This also makes the Visitas setter refuse a
            // whole-collection replacement from then on.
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
            // Empties the collection whose CollectionChanged event is hooked to FixupVisitas.
            Visitas.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the visitor–visit link in step with the collection. New items are
        /// dealt with before old ones, so a replace event attaches the incoming visit before the
        /// outgoing one is detached.
        /// </summary>
        private void FixupVisitas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer is filling the collection, links are not rewritten and nothing
            // is logged as added or removed.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Visita item in e.NewItems)
                {
                    // Sets the back-reference on the visit, so the visit and this visitor's
                    // collection agree.
                    item.Visitante = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A visit added to a tracked visitor is made to track too, so its later
                        // edits are recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logs the addition under the "Visitas" key only while tracking is on.
                        // Before that, additions are treated as the initial state.
                        ChangeTracker.RecordAdditionToCollectionProperties("Visitas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Visita item in e.OldItems)
                {
                    // A removed visit is detached only if it still points here. Suppose visit v
                    // has been added to visitor Y and a removal from visitor X arrives afterwards.
                    // Then v.Visitante is Y, so it is left as it is.
                    if (ReferenceEquals(item.Visitante, this))
                    {
                        item.Visitante = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logs the removal under the same key used for additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Visitas", item);
                    }
                }
            }
        }

        #endregion
    }
}
