/*
 * Holds one Doc_transporte row as a self-tracking, serializable entity with scalar columns, a
 * child collection of Alb_venta and a single Empresa reference. Scalar setters mark the entity
 * Modified; Numero and the two foreign-key columns also record their previous values. The
 * Alb_venta collection and the Empresa reference each have a fixup that keeps the other side in
 * step: children point back through Doc_transporte, and the Empresa's Doc_transporte collection
 * gains or loses this instance. Tracking starts after deserialization, and a move to Deleted
 * clears both links.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Doc_transporte: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Empresa))]
    [Serializable]
    public partial class Doc_transporte : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Numero, Fk_empresa and Fk_persona record their old value before assignment; for example,
        /// changing Numero from 10 to 11 records 10 under "Numero".
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        /// <summary>
        /// Null is a distinct value here, so changing 5 to null, or null to 5, passes the lifted !=
        /// test and records the old value.
        /// </summary>
        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private int? _fk_empresa;

        /// <summary>
        /// String inequality compares by value, so assigning an equal string held in a different
        /// instance is a no-op.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        /// <summary>
        /// Usuario_creacion and Fecha_creacion only set the state and notify; their previous values
        /// are not recorded.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private DateTime? _fecha_creacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read, so the getter never returns null. It can be
        /// replaced only while tracking is off, because a swapped instance raises no per-item
        /// events for the tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta != null)
                    {
                        // The handler is removed from the outgoing collection so that later edits
                        // to it no longer touch its items' Doc_transporte.
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private TrackableCollection<Alb_venta> _alb_venta;

        /// <summary>
        /// The field is stored before FixupEmpresa runs, because the fixup reads the new value
        /// through the property and receives the old one as an argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Unchanged or Modified becomes Modified, while Added and Deleted are kept; for example,
        /// editing Fecha on a newly added document leaves it Added.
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

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access with the delete handler attached. The
                // setter moves that handler to any tracker assigned later, for example by
                // deserialization.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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

        /// <summary>
        /// This runs before the new state applies; only a move to Deleted clears the navigation
        /// links.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While true, FixupEmpresa and FixupAlb_venta return at once, so the deserializer can set
        /// links without side effects.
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
            // Tracking is always on once deserialization ends, after which replacing Alb_venta
            // through its setter throws.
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

        /// <summary>
        /// Setting Empresa to null runs FixupEmpresa, which removes this document from that
        /// Empresa's collection and, with tracking on, records the old Empresa as the original
        /// value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_venta.Clear();
            Empresa = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after the field already holds the new Empresa. It unlinks this document from the
        /// previous Empresa's collection, links it to the new one, then updates the original value
        /// and tracking.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks stop a repeated Remove or Add when the Empresa side's fixup
            // calls back into the setter.
            if (previousValue != null && previousValue.Doc_transporte.Contains(this))
            {
                previousValue.Doc_transporte.Remove(this);
            }

            if (Empresa != null)
            {
                if (!Empresa.Doc_transporte.Contains(this))
                {
                    Empresa.Doc_transporte.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the original drops the entry. For example, with original E1,
                // setting E2 records E1; setting E1 again finds E1 stored and removes "Empresa",
                // so no change is left.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Empresa"], Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A newly linked Empresa is brought under tracking so that its own edits are
                // captured alongside this document's.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Items added to Alb_venta get their Doc_transporte set to this. With tracking on, each
        /// untracked item starts tracking before its addition is recorded under "Alb_venta".
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Doc_transporte = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // Only a back reference that still points here is cleared, so an item already
                    // moved to another Doc_transporte keeps that link.
                    if (ReferenceEquals(item.Doc_transporte, this))
                    {
                        item.Doc_transporte = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }

        #endregion
    }
}
