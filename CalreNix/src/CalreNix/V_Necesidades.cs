/*
 * Holds one row of quantities keyed by Articulo and Fk_centro as a change-tracked entity that
 * supports data contract serialization. Each property setter does nothing when given an equal
 * value. Otherwise it stores the value and calls OnPropertyChanged, which marks the ChangeTracker
 * Modified unless the row is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Once
 * tracking is enabled and the row is not Added, changing a key property throws. The tracker is
 * created on first access, and the deserialization callbacks enable tracking only after the object
 * has been fully rebuilt.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write object identity, so an instance
    /// referenced twice in one graph is rebuilt as a single instance rather than two copies.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_Necesidades: IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Private Fields
    
        /// <summary>
        /// Backing fields, each written only through its property so that every change passes
        /// through OnPropertyChanged. The Nullable fields may hold null, and their setters treat
        /// null replaced by null as no change.
        /// </summary>
        private string _articulo;
        private string _descripcion;
        private decimal _cantidad;
        private decimal _c_reservada_venta;
        private Nullable<decimal> _c_pedida_a_prov;
        private Nullable<decimal> _c_reservada_produccion;
        private decimal _c_prevista_prod;
        private decimal _estoc_minimo;
        private decimal _estoc_maximo;
        private Nullable<decimal> _cantidad_disponible;
        private Nullable<decimal> _cantidad_virtual_futura;
        private int _fk_centro;
        private string _desc_centro;
        private Nullable<decimal> _bultos;
        private Nullable<byte> _provisionamiento_habitual;
        private string _fk_articulo_agrupacion;
        private string _desc_articulo_agrupacion;
        private Nullable<short> _fk_do;
        private string _desc_do;
        private decimal _cantidad_alm_excluidos;
        private Nullable<decimal> _cantidad_alm_excluidos_futura;
        private decimal _c_reservada_venta_excluidos;
        private Nullable<decimal> _c_futura_menos_estoc_minimo;

        #endregion

        /// <summary>
        /// Starts true (see _PuedeCerrar) and becomes false once any primitive property takes a new
        /// value. Navigation notifications and tracker state changes leave it alone. Setting it
        /// directly raises no event. It is not a DataMember, so data contract serialization does
        /// not carry it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; } 
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// First part of the key, together with Fk_centro.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // returns without touching tracker state or raising the event.
                if (_articulo != value)
                {
                    // Key guard: with tracking enabled, the key may change only in the Added
                    // state. A row in Unchanged or Modified state throws here and keeps its old
                    // value. With tracking disabled, it may change in any state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                      throw new InvalidOperationException("The property 'Articulo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
    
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
    
        /// <summary>
        /// Same shape as every non-key setter: compare, store, then notify. Storing first means
        /// PropertyChanged handlers that read the property see the new value.
        /// </summary>
        [DataMember]
        public decimal Cantidad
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
    
        [DataMember]
        public decimal C_reservada_venta
        {
            get { return _c_reservada_venta; }
            set
            {
                if (_c_reservada_venta != value)
                {
                    _c_reservada_venta = value;
                    OnPropertyChanged("C_reservada_venta");
                }
            }
        }
    
        /// <summary>
        /// Nullable&lt;decimal&gt; uses lifted !=. Going from null to 0 is a change and notifies,
        /// going from 3 to 3 is not, and going from null to null is not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> C_pedida_a_prov
        {
            get { return _c_pedida_a_prov; }
            set
            {
                if (_c_pedida_a_prov != value)
                {
                    _c_pedida_a_prov = value;
                    OnPropertyChanged("C_pedida_a_prov");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> C_reservada_produccion
        {
            get { return _c_reservada_produccion; }
            set
            {
                if (_c_reservada_produccion != value)
                {
                    _c_reservada_produccion = value;
                    OnPropertyChanged("C_reservada_produccion");
                }
            }
        }
    
        [DataMember]
        public decimal C_prevista_prod
        {
            get { return _c_prevista_prod; }
            set
            {
                if (_c_prevista_prod != value)
                {
                    _c_prevista_prod = value;
                    OnPropertyChanged("C_prevista_prod");
                }
            }
        }
    
        [DataMember]
        public decimal Estoc_minimo
        {
            get { return _estoc_minimo; }
            set
            {
                if (_estoc_minimo != value)
                {
                    _estoc_minimo = value;
                    OnPropertyChanged("Estoc_minimo");
                }
            }
        }
    
        [DataMember]
        public decimal Estoc_maximo
        {
            get { return _estoc_maximo; }
            set
            {
                if (_estoc_maximo != value)
                {
                    _estoc_maximo = value;
                    OnPropertyChanged("Estoc_maximo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_disponible
        {
            get { return _cantidad_disponible; }
            set
            {
                if (_cantidad_disponible != value)
                {
                    _cantidad_disponible = value;
                    OnPropertyChanged("Cantidad_disponible");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_virtual_futura
        {
            get { return _cantidad_virtual_futura; }
            set
            {
                if (_cantidad_virtual_futura != value)
                {
                    _cantidad_virtual_futura = value;
                    OnPropertyChanged("Cantidad_virtual_futura");
                }
            }
        }
    
        /// <summary>
        /// Second part of the key, with the same guard as Articulo. Changing the centre of a
        /// tracked row that is not Added throws InvalidOperationException before anything is
        /// stored.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                      throw new InvalidOperationException("The property 'Fk_centro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<decimal> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
    
        /// <summary>
        /// Holds 0 to 255 or null. Going from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<byte> Provisionamiento_habitual
        {
            get { return _provisionamiento_habitual; }
            set
            {
                if (_provisionamiento_habitual != value)
                {
                    _provisionamiento_habitual = value;
                    OnPropertyChanged("Provisionamiento_habitual");
                }
            }
        }
    
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
    
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
    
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
    
        [DataMember]
        public decimal Cantidad_alm_excluidos
        {
            get { return _cantidad_alm_excluidos; }
            set
            {
                if (_cantidad_alm_excluidos != value)
                {
                    _cantidad_alm_excluidos = value;
                    OnPropertyChanged("Cantidad_alm_excluidos");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_alm_excluidos_futura
        {
            get { return _cantidad_alm_excluidos_futura; }
            set
            {
                if (_cantidad_alm_excluidos_futura != value)
                {
                    _cantidad_alm_excluidos_futura = value;
                    OnPropertyChanged("Cantidad_alm_excluidos_futura");
                }
            }
        }
    
        [DataMember]
        public decimal C_reservada_venta_excluidos
        {
            get { return _c_reservada_venta_excluidos; }
            set
            {
                if (_c_reservada_venta_excluidos != value)
                {
                    _c_reservada_venta_excluidos = value;
                    OnPropertyChanged("C_reservada_venta_excluidos");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> C_futura_menos_estoc_minimo
        {
            get { return _c_futura_menos_estoc_minimo; }
            set
            {
                if (_c_futura_menos_estoc_minimo != value)
                {
                    _c_futura_menos_estoc_minimo = value;
                    OnPropertyChanged("C_futura_menos_estoc_minimo");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Shared notification path for every primitive setter. The state becomes Modified only
        /// from states other than Added and Deleted. An Unchanged row becomes Modified, an Added
        /// row stays Added, and a Deleted row stays Deleted. The event fires after the state
        /// update. PuedeCerrar is cleared last, even when no handler is subscribed.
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
            PuedeCerrar = false;
        }



        /// <summary>
        /// Raises the event only. Unlike OnPropertyChanged, it neither changes tracker state nor
        /// clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must reach it through an INotifyPropertyChanged
        /// reference. The class raises it through the private _propertyChanged field.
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

        /// <summary>
        /// Null until the first handler is added, which is why both raising methods check it before
        /// invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// XmlIgnore keeps the tracker out of XmlSerializer output, while DataMember keeps it in
        /// data contract serialization. The getter creates a tracker on first read and never
        /// returns null, which the key guards and OnPropertyChanged rely on.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return _changeTracker;
            }
            // Moves the state-change subscription from the old tracker to the new one, so only the
            // current tracker's transitions reach HandleObjectStateChanging. Assigning null just
            // detaches, and the next read creates a fresh tracker.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }
        /// <summary>
        /// Acts only on a transition into Deleted; any other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, which are the only
        /// places that set it.
        /// </summary>
        protected bool IsDeserializing
        {
            get;
            private set;
        }
        /// <summary>
        /// Runs before members are read, flagging the object as mid-rebuild.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Tracking is enabled only after all members have been read, so the key guards apply to
        /// edits made afterwards.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here. It is protected virtual so a derived class can drop references when the row
        /// moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// The field initializer makes PuedeCerrar true on a newly constructed object.
        /// </summary>
        private bool _PuedeCerrar = true;
    #endregion
    }
}
