/*
 * Holds one article's stock figures for a centre: quantities, reservations, orders, stock limits
 * and package counts. It is a self-tracking, data-contract-serialisable entity. Every property
 * setter does nothing when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged. OnPropertyChanged moves the ChangeTracker to Modified unless the object is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Articulo and Fk_centro are key
 * properties: once tracking is enabled, they can change only while the state is Added. The tracker
 * is created on first use and listens for the Deleted state. Finishing deserialisation switches
 * tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Globales;



namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_estoc_articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        /// <summary>
        /// Starts true and turns false on the first real property change. Nothing in this class
        /// sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Sums the production and sale reservations, for example 5 + 3 = 8. It has no DataMember,
        /// so it is recomputed after deserialisation rather than sent.
        /// </summary>
        public decimal? CReservadaTotal
        {
            get { return C_reservada_produccion.ToDecimal() + C_reservada_venta.ToDecimal(); }
        }

        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties

        /// <summary>
        /// Part of the key, with Fk_centro.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (_articulo != value)
                {
                    // Setting the same value never throws, because of the equality check above. A
                    // different value throws while tracking is on and the state is anything other
                    // than Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Articulo" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;

        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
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

        /// <summary>
        /// Nullable: null to null is not a change. Null to 0 is a change and marks the object
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;

        /// <summary>
        /// Non-nullable, so it defaults to 0 and feeds CReservadaTotal directly.
        /// </summary>
        [DataMember]
        public decimal C_reservada_venta
        {
            get
            {
                return _c_reservada_venta;
            }
            set
            {
                if (_c_reservada_venta != value)
                {
                    _c_reservada_venta = value;
                    OnPropertyChanged("C_reservada_venta");
                }
            }
        }
        private decimal _c_reservada_venta;

        [DataMember]
        public decimal C_pedida_a_prov
        {
            get
            {
                return _c_pedida_a_prov;
            }
            set
            {
                if (_c_pedida_a_prov != value)
                {
                    _c_pedida_a_prov = value;
                    OnPropertyChanged("C_pedida_a_prov");
                }
            }
        }
        private decimal _c_pedida_a_prov;

        [DataMember]
        public decimal C_reservada_produccion
        {
            get
            {
                return _c_reservada_produccion;
            }
            set
            {
                if (_c_reservada_produccion != value)
                {
                    _c_reservada_produccion = value;
                    OnPropertyChanged("C_reservada_produccion");
                }
            }
        }
        private decimal _c_reservada_produccion;

        [DataMember]
        public decimal C_prevista_prod
        {
            get
            {
                return _c_prevista_prod;
            }
            set
            {
                if (_c_prevista_prod != value)
                {
                    _c_prevista_prod = value;
                    OnPropertyChanged("C_prevista_prod");
                }
            }
        }
        private decimal _c_prevista_prod;

        /// <summary>
        /// Stored as supplied; this class derives it from no other property.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_disponible
        {
            get
            {
                return _cantidad_disponible;
            }
            set
            {
                if (_cantidad_disponible != value)
                {
                    _cantidad_disponible = value;
                    OnPropertyChanged("Cantidad_disponible");
                }
            }
        }
        private Nullable<decimal> _cantidad_disponible;

        [DataMember]
        public Nullable<decimal> Cantidad_virtual_futura
        {
            get
            {
                return _cantidad_virtual_futura;
            }
            set
            {
                if (_cantidad_virtual_futura != value)
                {
                    _cantidad_virtual_futura = value;
                    OnPropertyChanged("Cantidad_virtual_futura");
                }
            }
        }
        private Nullable<decimal> _cantidad_virtual_futura;

        /// <summary>
        /// Estoc_minimo and Estoc_maximo are stored independently; the setters check no ordering
        /// between them.
        /// </summary>
        [DataMember]
        public decimal Estoc_minimo
        {
            get
            {
                return _estoc_minimo;
            }
            set
            {
                if (_estoc_minimo != value)
                {
                    _estoc_minimo = value;
                    OnPropertyChanged("Estoc_minimo");
                }
            }
        }
        private decimal _estoc_minimo;

        [DataMember]
        public decimal Estoc_maximo
        {
            get
            {
                return _estoc_maximo;
            }
            set
            {
                if (_estoc_maximo != value)
                {
                    _estoc_maximo = value;
                    OnPropertyChanged("Estoc_maximo");
                }
            }
        }
        private decimal _estoc_maximo;

        /// <summary>
        /// The other key property, under the same Added-only rule as Articulo.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Fk_centro" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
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

        /// <summary>
        /// The three package counts are nullable and are set independently of the quantity fields.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Bultos_disponible
        {
            get
            {
                return _bultos_disponible;
            }
            set
            {
                if (_bultos_disponible != value)
                {
                    _bultos_disponible = value;
                    OnPropertyChanged("Bultos_disponible");
                }
            }
        }
        private Nullable<decimal> _bultos_disponible;

        [DataMember]
        public Nullable<decimal> Bultos_actual
        {
            get
            {
                return _bultos_actual;
            }
            set
            {
                if (_bultos_actual != value)
                {
                    _bultos_actual = value;
                    OnPropertyChanged("Bultos_actual");
                }
            }
        }
        private Nullable<decimal> _bultos_actual;

        [DataMember]
        public Nullable<decimal> Bultos_futura
        {
            get
            {
                return _bultos_futura;
            }
            set
            {
                if (_bultos_futura != value)
                {
                    _bultos_futura = value;
                    OnPropertyChanged("Bultos_futura");
                }
            }
        }
        private Nullable<decimal> _bultos_futura;

        [DataMember]
        public string Desc_tipo_articulo
        {
            get
            {
                return _desc_tipo_articulo;
            }
            set
            {
                if (_desc_tipo_articulo != value)
                {
                    _desc_tipo_articulo = value;
                    OnPropertyChanged("Desc_tipo_articulo");
                }
            }
        }
        private string _desc_tipo_articulo;

        #endregion




        #region ChangeTracking

        /// <summary>
        /// Reading ChangeTracker here creates a tracker if none exists yet. Added and Deleted are
        /// kept, so a new or removed object is not turned into Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Handlers run before PuedeCerrar is cleared, so during the event they still see
                // its earlier value.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, it leaves both the tracker state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must hold the object as INotifyPropertyChanged to
        /// attach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The ChangeTracker property is used to set or retrieve the object tracker to be
        /// used to track changes made to an object.  An object tracker instance needs
        /// to be set before any changes are made to the object and is used to track any
        /// changes made to the scalar and navigation properties of an object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Never returns null: a missing tracker is created and subscribed on demand.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before switching, so a replaced tracker no
                // longer triggers this object. Assigning null is allowed; the next get then
                // creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted reacts; other state changes pass through.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the two serialisation callbacks below; no code in this class reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Enabling tracking after load means that changing Articulo or Fk_centro on a received
        /// object throws unless its state is Added.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here because the class has no navigation properties; an override can clear them on
        /// delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
