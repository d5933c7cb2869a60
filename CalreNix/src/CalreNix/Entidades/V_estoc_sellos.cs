/*
 * Holds one row with Articulo, Almacen, Lote and Centro columns, a quantity, several dates, Añada,
 * Grado, the label range fields, Id, Id_lote and Km0, as an entity that tracks its own edits and
 * serializes through data contracts. Most columns are nullable, and every setter compares the new
 * value with the stored one using the != of its type before assigning and calling
 * OnPropertyChanged. That method moves the lazily created ChangeTracker to Modified unless it is
 * Added or Deleted, and then notifies PropertyChanged listeners. HandleObjectStateChanging reacts
 * to deletion, and the deserialization callbacks bracket the reading of a copy and enable tracking
 * at its end.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_estoc_sellos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_estoc_sellos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Strings are stored as given. Setting null on a field that is already null is equal and
        /// does nothing, while going from null to "" is a tracked change.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;

        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;

        /// <summary>
        /// Lote is a plain string with no link to Id_lote; the two are set and tracked
        /// independently.
        /// </summary>
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;

        /// <summary>
        /// Centro is a non-nullable int, so it cannot be cleared to null: it starts at 0 and can
        /// only be replaced by another int.
        /// </summary>
        [DataMember]
        public int Centro
        {
            get { return _centro; }
            set
            {
                if (_centro != value)
                {
                    _centro = value;
                    OnPropertyChanged("Centro");
                }
            }
        }
        private int _centro;

        /// <summary>
        /// Lifted decimal? comparison: null against null is equal, while null against 0 is not.
        /// 2.5m and 2.50m are equal, so that assignment is ignored.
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

        /// <summary>
        /// DateTime? equality compares ticks only. The same tick count with a different
        /// DateTimeKind therefore counts as unchanged and does not mark the entity Modified.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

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

        /// <summary>
        /// Añada is an int? with no range check, and clearing it from a value to null is a tracked
        /// change.
        /// </summary>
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
        public DateTime? Fecha_ultimo_mov
        {
            get { return _fecha_ultimo_mov; }
            set
            {
                if (_fecha_ultimo_mov != value)
                {
                    _fecha_ultimo_mov = value;
                    OnPropertyChanged("Fecha_ultimo_mov");
                }
            }
        }
        private DateTime? _fecha_ultimo_mov;

        /// <summary>
        /// Grado follows the same decimal? rules as Cantidad, so a change of scale alone, such as
        /// 12.0m to 12.00m, is not tracked.
        /// </summary>
        [DataMember]
        public decimal? Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private decimal? _grado;

        /// <summary>
        /// Eti_disp_desde is a long?, while eti_origen_desde and eti_origen_hasta are strings. No
        /// ordering between a "desde" and a "hasta" value is checked here.
        /// </summary>
        [DataMember]
        public long? Eti_disp_desde
        {
            get { return _eti_disp_desde; }
            set
            {
                if (_eti_disp_desde != value)
                {
                    _eti_disp_desde = value;
                    OnPropertyChanged("Eti_disp_desde");
                }
            }
        }
        private long? _eti_disp_desde;

        /// <summary>
        /// The lower-case name is passed verbatim to PropertyChanged, so bindings and listeners
        /// must match "eti_origen_desde" exactly, including case.
        /// </summary>
        [DataMember]
        public string eti_origen_desde
        {
            get { return _eti_origen_desde; }
            set
            {
                if (_eti_origen_desde != value)
                {
                    _eti_origen_desde = value;
                    OnPropertyChanged("eti_origen_desde");
                }
            }
        }
        private string _eti_origen_desde;

        [DataMember]
        public string eti_origen_hasta
        {
            get { return _eti_origen_hasta; }
            set
            {
                if (_eti_origen_hasta != value)
                {
                    _eti_origen_hasta = value;
                    OnPropertyChanged("eti_origen_hasta");
                }
            }
        }
        private string _eti_origen_hasta;

        [DataMember]
        public DateTime? Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private DateTime? _fecha_lote;

        /// <summary>
        /// The date columns are independent: nothing compares Fecha_caducidad with
        /// Fecha_consumo_preferente or Fecha_lote.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private DateTime? _fecha_caducidad;

        [DataMember]
        public DateTime? Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private DateTime? _fecha_consumo_preferente;

        /// <summary>
        /// Id is a non-nullable Guid compared by value. Id_lote below is the nullable variant, so
        /// only Id_lote can hold null.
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
        /// Km0 has three states: null, true and false are distinct, so null to false is a tracked
        /// change.
        /// </summary>
        [DataMember]
        public bool? Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private bool? _km0;

        [DataMember]
        public Guid? Id_lote
        {
            get { return _id_lote; }
            set
            {
                if (_id_lote != value)
                {
                    _id_lote = value;
                    OnPropertyChanged("Id_lote");
                }
            }
        }
        private Guid? _id_lote;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Example: an Unchanged entity with Cantidad 10 that gets Cantidad = 12 becomes Modified
        /// and raises PropertyChanged("Cantidad"). Setting 12 again does nothing, because the
        /// setter filters it out. On an Added entity the same edit keeps Added and still raises the
        /// event.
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
        /// Only raises the event; the tracker state is left as it is, so nothing becomes Modified
        /// through this path.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit implementation hides the event from the class's public surface; handlers
        /// are stored in _propertyChanged and invoked by both raise methods.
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
                // On first read the tracker is created and immediately subscribed, so deletion
                // reaches HandleObjectStateChanging from the start.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before the new one is stored, so after a swap only
                // the current tracker can trigger this entity's handler. Null is accepted and is
                // replaced on the next get.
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
            // Deleted is the only state handled, and ClearNavigationProperties is empty here, so
            // deleting changes no other field.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // IsDeserializing is set here and cleared in OnDeserializedMethod, so it reads true
            // only while the serializer is filling this instance.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // The getter guarantees a tracker, creating one if none came with the data, before
            // ChangeTrackingEnabled is set to true.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Runs only for a Deleted transition of the entity this handler is attached to;
                // all other states are ignored.
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This virtual hook has an empty body; an override is called each time the tracker moves
        /// to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
