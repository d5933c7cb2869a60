/*
 * Holds one row of V_InventarioLineas values, such as ids, Serie, Numero, Fecha, several Fk_ keys
 * with their Desc_ texts, and nullable quantities and Precio. It is a data-contract entity that
 * tracks its own state. Every setter skips equal values. A real change goes to OnPropertyChanged,
 * which marks the tracker Modified unless it is Added or Deleted and then notifies listeners. The
 * four Fk_ setters also pass the previous value to ChangeTracker.RecordOriginalValue before
 * overwriting. The tracker is built lazily, reacts to Deleted by calling
 * ClearNavigationProperties, and has tracking enabled once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_InventarioLineas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_InventarioLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid inequality compares all 16 bytes, so only a different identifier counts as
                // a change.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public Guid Id_linea
        {
            get { return _id_linea; }
            set
            {
                if (_id_linea != value)
                {
                    _id_linea = value;
                    OnPropertyChanged("Id_linea");
                }
            }
        }
        private Guid _id_linea;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String inequality is an ordinal value comparison: equal text from a different
                // instance is ignored, but null and an empty string differ, so replacing null with
                // "" marks the entity Modified.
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
                if (_numero != value)
                {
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
                // Nullable comparison treats two nulls as equal and null against a value as
                // different. DateTime equality compares ticks only, so a value differing just in
                // Kind is not a change.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // The old value is recorded before the field is overwritten; reversing the two
                    // steps would record the new value. Changing Fk_centro from 3 to 7 records 3
                    // under "Fk_centro" and then stores 7.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Same pattern as Fk_centro: the previous article key, possibly null, is
                    // handed to the tracker before it is replaced.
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
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    // Fk_almacen records its prior value, while the neighbouring Desc_almacen does
                    // not; only the Fk_ members go through RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        [DataMember]
        public string Fk_lote
        {
            get { return _fk_lote; }
            set
            {
                if (_fk_lote != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_lote", _fk_lote);
                    _fk_lote = value;
                    OnPropertyChanged("Fk_lote");
                }
            }
        }
        private string _fk_lote;

        [DataMember]
        public decimal? Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                // Lifted decimal comparison: null to 0 is a change, but 2.50 to 2.5 is not,
                // because the scale is ignored.
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
        private decimal? _cantidad_real;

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
        public short? Numero_linea
        {
            get { return _numero_linea; }
            set
            {
                // Nullable short compares by value, so clearing Numero_linea to null from any
                // number raises a change.
                if (_numero_linea != value)
                {
                    _numero_linea = value;
                    OnPropertyChanged("Numero_linea");
                }
            }
        }
        private short? _numero_linea;

        [DataMember]
        public int? Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private int? _añada;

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
        public bool Generada_automaticamente
        {
            get { return _generada_automaticamente; }
            set
            {
                // A bool has only two states, so only a real flip of Generada_automaticamente
                // reaches OnPropertyChanged.
                if (_generada_automaticamente != value)
                {
                    _generada_automaticamente = value;
                    OnPropertyChanged("Generada_automaticamente");
                }
            }
        }
        private bool _generada_automaticamente;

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
        public decimal? Cantidad_estoc_teorica
        {
            get { return _cantidad_estoc_teorica; }
            set
            {
                if (_cantidad_estoc_teorica != value)
                {
                    _cantidad_estoc_teorica = value;
                    OnPropertyChanged("Cantidad_estoc_teorica");
                }
            }
        }
        private decimal? _cantidad_estoc_teorica;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state is read through the getter, which creates a tracker if none exists yet. A
            // fresh tracker therefore gets set to Modified on the first real property change.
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
        /// Raises PropertyChanged without touching the tracker, so changes routed here are not
        /// counted as modifications.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribing requires a cast to INotifyPropertyChanged; the explicit accessors just add
        /// handlers to and remove them from _propertyChanged.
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
                // Lazy creation guarantees a non-null tracker and attaches the deletion handler
                // exactly once for it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the outgoing tracker and attaching to the incoming one keeps a
                // single subscription, and assigning null leaves no handler until the getter
                // creates a new tracker.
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
            // Only a transition to Deleted reacts; every other state change passes through with no
            // effect here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag stays true from this callback until OnDeserializedMethod, so subclass code
            // can tell serializer-driven assignments from user edits.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling runs last, after every member has been filled, and also creates a tracker
            // when the stream carried none.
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
        /// No navigation properties exist in this class body, so deletion clears nothing unless a
        /// subclass overrides this.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
