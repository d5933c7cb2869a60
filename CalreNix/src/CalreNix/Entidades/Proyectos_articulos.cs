/*
 * A change-tracked entity holding a row of Proyectos_articulos: Guid, string key, quantity, price,
 * discount, notes and date columns, plus Persona and Articulo references. Every column setter goes
 * through OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted. Only
 * the three Fk_ setters also record their old value. Each reference setter runs a fixup that moves
 * this entity between the related Proyectos_articulos collections and records the original
 * reference. Deleting the entity clears Persona and Articulo through HandleObjectStateChanging.
 * The IsDeserializing flag keeps the fixups idle while DataContract deserialization rebuilds the
 * graph.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Proyectos_articulos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Proyectos_articulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// A change of Id marks the entity Modified, but unlike the Fk_ columns it passes no
        /// original value to the tracker.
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
        public string Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                if (_fk_proyecto != value)
                {
                    // The old key goes to RecordOriginalValue before the field is overwritten.
                    // Swapping these two lines would hand the tracker the new value as the
                    // original.
                    ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto);
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        private string _fk_proyecto;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        /// <summary>
        /// Nullable decimal comparison: null to 0 counts as a change, but 1.0 to 1.00 does not,
        /// because decimal equality ignores scale, so no notice is raised.
        /// </summary>
        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        [DataMember]
        public decimal? Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal? _precio;

        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        [DataMember]
        public decimal? Descuento
        {
            get { return _descuento; }
            set
            {
                if (_descuento != value)
                {
                    _descuento = value;
                    OnPropertyChanged("Descuento");
                }
            }
        }
        private decimal? _descuento;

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
        /// DateTime equality compares ticks only, so the same instant set again with a different
        /// Kind raises no notice.
        /// </summary>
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Excluded from XmlSerializer output but kept in the data contract. Because the class
        /// serializes by reference, an entity reached both here and through a parent's collection
        /// is written once.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Re-assigning the same instance is a no-op. Any other value, null included, runs
                // FixupPersona with the previous reference.
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are, and any other state becomes Modified. This means
        /// editing a new or deleted entity never turns it into an update. The state is set before
        /// listeners are called.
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
        /// Raises the notice without touching State. The reference change is recorded in
        /// OriginalValues by the fixup instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference.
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
                // Created on first read, so any setter or fixup that reaches ChangeTracker gets a
                // tracker with HandleObjectStateChanging already subscribed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The outgoing tracker is unsubscribed so its later state changes no longer clear
                // this entity's references. Assigning null leaves the field empty, and the next
                // read creates a fresh tracker.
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
            // On a switch to Deleted, the references are cleared, and each cleared setter removes
            // this entity from the Persona and Articulo collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the OnDeserializing callback and cleared by OnDeserialized. Every fixup returns
        /// early while it is true.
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
            // The flag is cleared first, then tracking is switched on, so the deserialized entity
            // records changes from this point on.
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
            // Assigned through the setters rather than the fields, so each fixup runs, leaves the
            // related collection, and records the old reference when tracking is on.
            Persona = null;
            Articulo = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Proyectos_articulos.Contains(this))
            {
                previousValue.Proyectos_articulos.Remove(this);
            }

            // The Contains check means an entity already in Persona's collection is not added a
            // second time.
            if (Persona != null)
            {
                if (!Persona.Proyectos_articulos.Contains(this))
                {
                    Persona.Proyectos_articulos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoing a change drops the entry. With original P1, setting P2 records P1.
                // Setting P1 again matches the stored instance, so OriginalValues loses its
                // Persona entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly linked Persona whose tracker is off gets StartTracking, so changes on
                // that side are tracked as well.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Follows the same order as FixupPersona: remove from the old Articulo's collection,
            // add to the new one if absent, then update the recorded original.
            if (previousValue != null && previousValue.Proyectos_articulos.Contains(this))
            {
                previousValue.Proyectos_articulos.Remove(this);
            }

            if (Articulo != null)
            {
                if (!Articulo.Proyectos_articulos.Contains(this))
                {
                    Articulo.Proyectos_articulos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the instance now set, the entry is removed.
                // Otherwise the previous Articulo, possibly null, is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion
    }
}
