/*
 * Holds one row of V_SalidasAceiteGranelOPVentas as a serializable object that tracks its own
 * edits. Each setter ignores a value equal to the current one. Otherwise it stores the value and
 * calls OnPropertyChanged, which marks the lazily created ChangeTracker Modified unless it is
 * Added or Deleted, and then raises PropertyChanged. Only the seven Fk_ setters first pass the
 * previous value to RecordOriginalValue under their own property name. The deserialization
 * callbacks enable tracking after a DataContract read, and HandleCascadeDelete marks this entity
 * deleted when a principal it listens to is deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_SalidasAceiteGranelOPVentas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_SalidasAceiteGranelOPVentas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id marks the entity Modified when it changes, but unlike the Fk_ keys its previous value
        /// is not recorded.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid equality compares the whole value, so reassigning the same Guid neither
                // notifies listeners nor changes the state.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // Two nulls compare equal, and null against a date is a change. Dates with the
                // same ticks but a different Kind compare equal and are skipped.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public decimal? Litros
        {
            get { return _litros; }
            set
            {
                // decimal? equality ignores scale, so 2.50m over 2.5m is ignored, but null to 0 is
                // a change.
                if (_litros != value)
                {
                    _litros = value;
                    OnPropertyChanged("Litros");
                }
            }
        }
        private decimal? _litros;

        [DataMember]
        public decimal? Capacidad
        {
            get { return _capacidad; }
            set
            {
                // Nothing here relates Capacidad to Litros; each one is compared and stored on its
                // own, so a Litros larger than Capacidad is accepted.
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private decimal? _capacidad;

        [DataMember]
        public short? Fk_do
        {
            get { return _fk_do; }
            set
            {
                // The lifted short? comparison treats null to 0 as a change and null to null as no
                // change.
                if (_fk_do != value)
                {
                    // The old value is recorded before the overwrite; for example, going from 3 to
                    // 5 passes 3 here.
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private short? _fk_do;

        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;

        [DataMember]
        public string Fk_envase
        {
            get { return _fk_envase; }
            set
            {
                if (_fk_envase != value)
                {
                    // Captures the previous container key, which may be null, before the new value
                    // replaces it.
                    ChangeTracker.RecordOriginalValue("Fk_envase", _fk_envase);
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
        private string _fk_envase;

        [DataMember]
        public string Desc_envase
        {
            get { return _desc_envase; }
            set
            {
                if (_desc_envase != value)
                {
                    _desc_envase = value;
                    OnPropertyChanged("Desc_envase");
                }
            }
        }
        private string _desc_envase;

        [DataMember]
        public int? Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    // The same pattern applies to int?: the old brand key, null included, is
                    // recorded first.
                    ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca);
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private int? _fk_marca;

        [DataMember]
        public string Desc_marca
        {
            get { return _desc_marca; }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }
        private string _desc_marca;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Fk_articulo and Fk_articulo_op are recorded under separate names, so
                    // changing one leaves the other's original value untouched.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public string Fk_articulo_op
        {
            get { return _fk_articulo_op; }
            set
            {
                if (_fk_articulo_op != value)
                {
                    // The previous value is recorded before the assignment, so the tracker keeps
                    // the value from before this change.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_op", _fk_articulo_op);
                    _fk_articulo_op = value;
                    OnPropertyChanged("Fk_articulo_op");
                }
            }
        }
        private string _fk_articulo_op;

        [DataMember]
        public string Desc_articulo_op
        {
            get { return _desc_articulo_op; }
            set
            {
                if (_desc_articulo_op != value)
                {
                    _desc_articulo_op = value;
                    OnPropertyChanged("Desc_articulo_op");
                }
            }
        }
        private string _desc_articulo_op;

        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    // Lote and Lote_etiqueta are independent strings, and setting one never
                    // updates the other.
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;

        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    // Captures the previous warehouse key before it is overwritten, in the same
                    // order as the other Fk_ setters.
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        [DataMember]
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Numero is a non-nullable long that starts at 0, so assigning 0 to a new instance
                // raises nothing.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Changing Fk_persona records the old key but does not update NombreCompleto,
                    // which has to be set separately.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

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

        [DataMember]
        public string Num_sellos_utilizados
        {
            get { return _num_sellos_utilizados; }
            set
            {
                // Held as text and compared ordinally, so "010" over "10" is a change.
                if (_num_sellos_utilizados != value)
                {
                    _num_sellos_utilizados = value;
                    OnPropertyChanged("Num_sellos_utilizados");
                }
            }
        }
        private string _num_sellos_utilizados;

        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                // Hora is a string kept apart from Fecha; " 10:00" and "10:00" differ and count as
                // a change.
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;

        [DataMember]
        public decimal? Kilos
        {
            get { return _kilos; }
            set
            {
                // Kilos is stored independently of Litros, and no conversion between them happens
                // here.
                if (_kilos != value)
                {
                    _kilos = value;
                    OnPropertyChanged("Kilos");
                }
            }
        }
        private decimal? _kilos;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so an edit never turns a new or removed entity into
            // Modified; any other state becomes Modified. This happens before the event, so
            // handlers see the updated state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the field is null and no event is raised, but the state change
            // has already happened.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged only, leaving the tracker state alone, so relationship changes
        /// alone never mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers need an INotifyPropertyChanged
        /// reference. Both raise methods read the private field behind it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the entity under DataContract, while XmlSerializer skips it because of
        /// XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Creates the tracker on first access and hooks HandleObjectStateChanging to it, so
            // the Fk_ setters and OnPropertyChanged always get a tracker.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Detaches the handler from the old tracker before attaching it to the new one, so a
            // discarded tracker no longer reaches this entity. Assigning null is allowed, and the
            // next get builds a fresh tracker.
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
        /// On this entity's own move to Deleted it calls ClearNavigationProperties, which has
        /// nothing to clear here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; its private setter
        /// keeps other code from changing it.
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
            // Enables tracking once deserialization ends. If the data carried no tracker, the
            // getter creates one here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other state changes of the principal are ignored; only Deleted is forwarded to this
            // entity.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because there are no navigation properties; derived classes can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
