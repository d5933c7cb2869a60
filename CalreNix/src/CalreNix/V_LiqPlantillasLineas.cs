/*
 * A change-tracked data row whose values (keys, descriptions, dates and numeric parameters) are
 * exposed as data-contract members. Each primitive property setter compares the incoming value
 * with its field and, only on a real change, stores it and calls OnPropertyChanged. That call
 * marks the shared ObjectChangeTracker Modified unless it is Added or Deleted, raises
 * PropertyChanged to subscribers and clears PuedeCerrar. Id_liq_plantillas_lineas is the only
 * property that guards against edits once tracking is on and the state is not Added. The tracker
 * is created lazily, switched on after deserialization, and a move to Deleted calls the
 * overridable ClearNavigationProperties.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace CalreNix
{
    #region Entities

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class V_LiqPlantillasLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after the first real change to any
        /// primitive property; nothing in this class sets it back to true. Its own setter raises no
        /// notification and leaves the tracker state alone. It has no DataMember attribute, so the
        /// data-contract serializer does not carry it.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// Unlike Id_liq_plantillas_lineas, this Guid has no key guard, so it can be reassigned in
        /// any tracker state, and doing so marks the object Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Guid comparison is by value, so assigning the current value is a no-op: no
                // event, no state change, and PuedeCerrar keeps its value.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                // The lifted != on int? treats null and null as equal and null and 5 as different.
                // Writing null over null therefore does nothing, while null to 0 counts as a
                // change.
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_seccion
        {
            get
            {
                return _desc_seccion;
            }
            set
            {
                // String != compares characters ordinally, so a different instance with the same
                // text is not a change. Null and the empty string are different, so swapping one
                // for the other fires a notification.
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_campaña
        {
            get
            {
                return _fk_campaña;
            }
            set
            {
                // The same lifted comparison as Fk_seccion applies, so only a real move between
                // null and a number, or between two numbers, marks the row Modified.
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_campaña
        {
            get
            {
                return _desc_campaña;
            }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_plantilla
        {
            get
            {
                return _desc_plantilla;
            }
            set
            {
                if (_desc_plantilla != value)
                {
                    _desc_plantilla = value;
                    OnPropertyChanged("Desc_plantilla");
                }
            }
        }
        private string _desc_plantilla;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_seccion
        {
            get
            {
                return _tipo_seccion;
            }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// The exception message names this Guid as the object's key. It is the one property whose
        /// setter consults the tracker before assigning.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id_liq_plantillas_lineas
        {
            get
            {
                return _id_liq_plantillas_lineas;
            }
            set
            {
                if (_id_liq_plantillas_lineas != value)
                {
                    // A key change is allowed only when tracking is off or the object is Added.
                    // For example, a row read back with tracking enabled and state Unchanged
                    // throws if it is given a different Guid. Reassigning the same Guid never
                    // reaches this check, because the outer comparison filters it out.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before assignment, so the field, the tracker state and
                        // PuedeCerrar are all left as they were.
                        throw new InvalidOperationException("The property 'Id_liq_plantillas_lineas' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_liq_plantillas_lineas = value;
                    OnPropertyChanged("Id_liq_plantillas_lineas");
                }
            }
        }
        private System.Guid _id_liq_plantillas_lineas;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                // Fk_articulo is a string key, so the ordinal string comparison decides whether a
                // change is recorded; "A1" and "a1" are different values.
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_parametro
        {
            get
            {
                return _fk_parametro;
            }
            set
            {
                // Like the other int? setters, this one stores a change and notifies, but it does
                // not check that the number refers to anything.
                if (_fk_parametro != value)
                {
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private Nullable<int> _fk_parametro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_liq_plantillas_lineas
        {
            get
            {
                return _desc_liq_plantillas_lineas;
            }
            set
            {
                if (_desc_liq_plantillas_lineas != value)
                {
                    _desc_liq_plantillas_lineas = value;
                    OnPropertyChanged("Desc_liq_plantillas_lineas");
                }
            }
        }
        private string _desc_liq_plantillas_lineas;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_parametro
        {
            get
            {
                return _desc_parametro;
            }
            set
            {
                if (_desc_parametro != value)
                {
                    _desc_parametro = value;
                    OnPropertyChanged("Desc_parametro");
                }
            }
        }
        private string _desc_parametro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_alb_desde
        {
            get
            {
                return _fecha_alb_desde;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind is treated as no change and is not recorded.
                if (_fecha_alb_desde != value)
                {
                    _fecha_alb_desde = value;
                    OnPropertyChanged("Fecha_alb_desde");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alb_desde;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_alb_hasta
        {
            get
            {
                return _fecha_alb_hasta;
            }
            set
            {
                // Nothing here checks that Fecha_alb_hasta is not earlier than Fecha_alb_desde;
                // each date is stored on its own.
                if (_fecha_alb_hasta != value)
                {
                    _fecha_alb_hasta = value;
                    OnPropertyChanged("Fecha_alb_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alb_hasta;
    
        /// <summary>
        /// A nullable byte holds null or 0 to 255. Callers with wider integers must cast, and an
        /// unchecked cast of 300 would wrap to 44 before reaching this setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Penal_bonif
        {
            get
            {
                return _penal_bonif;
            }
            set
            {
                // The byte? comparison works the same way as the int? ones: only a change of value
                // or of null-ness notifies.
                if (_penal_bonif != value)
                {
                    _penal_bonif = value;
                    OnPropertyChanged("Penal_bonif");
                }
            }
        }
        private Nullable<byte> _penal_bonif;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Quilos_importe
        {
            get
            {
                return _quilos_importe;
            }
            set
            {
                if (_quilos_importe != value)
                {
                    _quilos_importe = value;
                    OnPropertyChanged("Quilos_importe");
                }
            }
        }
        private Nullable<byte> _quilos_importe;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_valor
        {
            get
            {
                return _tipo_valor;
            }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private Nullable<byte> _tipo_valor;
    
        /// <summary>
        /// Decimal equality is numeric, so 1.0m and 1.00m are equal. Changing only the scale of
        /// Valor is ignored and the stored scale stays the old one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private Nullable<decimal> _valor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_aplicacion
        {
            get
            {
                return _tipo_aplicacion;
            }
            set
            {
                if (_tipo_aplicacion != value)
                {
                    _tipo_aplicacion = value;
                    OnPropertyChanged("Tipo_aplicacion");
                }
            }
        }
        private Nullable<byte> _tipo_aplicacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Param_desde
        {
            get
            {
                return _param_desde;
            }
            set
            {
                // Param_desde and Param_hasta are stored independently; no ordering between them
                // is enforced here.
                if (_param_desde != value)
                {
                    _param_desde = value;
                    OnPropertyChanged("Param_desde");
                }
            }
        }
        private Nullable<decimal> _param_desde;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Param_hasta
        {
            get
            {
                return _param_hasta;
            }
            set
            {
                if (_param_hasta != value)
                {
                    _param_hasta = value;
                    OnPropertyChanged("Param_hasta");
                }
            }
        }
        private Nullable<decimal> _param_hasta;
    
        /// <summary>
        /// Linea is a nullable short, limited to -32768 through 32767.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_param_cond_no_aplicar
        {
            get
            {
                return _fk_param_cond_no_aplicar;
            }
            set
            {
                if (_fk_param_cond_no_aplicar != value)
                {
                    _fk_param_cond_no_aplicar = value;
                    OnPropertyChanged("Fk_param_cond_no_aplicar");
                }
            }
        }
        private Nullable<int> _fk_param_cond_no_aplicar;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Param_condicion_operador
        {
            get
            {
                return _param_condicion_operador;
            }
            set
            {
                // Param_condicion_operador is a byte? code; this setter accepts any byte value
                // without checking it.
                if (_param_condicion_operador != value)
                {
                    _param_condicion_operador = value;
                    OnPropertyChanged("Param_condicion_operador");
                }
            }
        }
        private Nullable<byte> _param_condicion_operador;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Param_condicion_valor
        {
            get
            {
                return _param_condicion_valor;
            }
            set
            {
                if (_param_condicion_valor != value)
                {
                    _param_condicion_valor = value;
                    OnPropertyChanged("Param_condicion_valor");
                }
            }
        }
        private Nullable<decimal> _param_condicion_valor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Limite
        {
            get
            {
                return _limite;
            }
            set
            {
                // As with every decimal setter here, a value equal in amount but written with a
                // different number of decimal places does not count as an edit.
                if (_limite != value)
                {
                    _limite = value;
                    OnPropertyChanged("Limite");
                }
            }
        }
        private Nullable<decimal> _limite;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Coef_corrector
        {
            get
            {
                return _coef_corrector;
            }
            set
            {
                if (_coef_corrector != value)
                {
                    _coef_corrector = value;
                    OnPropertyChanged("Coef_corrector");
                }
            }
        }
        private Nullable<decimal> _coef_corrector;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo_transformacion
        {
            get
            {
                return _fk_articulo_transformacion;
            }
            set
            {
                if (_fk_articulo_transformacion != value)
                {
                    _fk_articulo_transformacion = value;
                    OnPropertyChanged("Fk_articulo_transformacion");
                }
            }
        }
        private string _fk_articulo_transformacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo_transformacion
        {
            get
            {
                return _desc_articulo_transformacion;
            }
            set
            {
                if (_desc_articulo_transformacion != value)
                {
                    _desc_articulo_transformacion = value;
                    OnPropertyChanged("Desc_articulo_transformacion");
                }
            }
        }
        private string _desc_articulo_transformacion;
    
        /// <summary>
        /// A three-state flag: null, true or false. Moving from null to false is a change and marks
        /// the object Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> No_bonificar_si_transforma
        {
            get
            {
                return _no_bonificar_si_transforma;
            }
            set
            {
                if (_no_bonificar_si_transforma != value)
                {
                    _no_bonificar_si_transforma = value;
                    OnPropertyChanged("No_bonificar_si_transforma");
                }
            }
        }
        private Nullable<bool> _no_bonificar_si_transforma;
    
        /// <summary>
        /// Orden is a nullable byte, so it can hold null or 0 through 255.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<byte> _orden;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_do
        {
            get
            {
                return _desc_do;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_color
        {
            get
            {
                return _desc_color;
            }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_color
        {
            get
            {
                return _fk_color;
            }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Param_texto
        {
            get
            {
                return _param_texto;
            }
            set
            {
                // Param_texto is the last primitive property and follows the same compare, store
                // and notify pattern as the others.
                if (_param_texto != value)
                {
                    _param_texto = value;
                    OnPropertyChanged("Param_texto");
                }
            }
        }
        private string _param_texto;

        #endregion
        
        #region ChangeTracking
    
        /// <summary>
        /// Every primitive setter funnels through here after storing its new value. The order
        /// matters: the state becomes Modified first, so handlers that read ChangeTracker.State
        /// already see it, and PuedeCerrar is cleared last, so handlers still see its earlier
        /// value. If a handler throws, the field and state are already updated but PuedeCerrar is
        /// not cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new row does not turn its
            // insert into an update and editing a deleted row does not undelete it. Reading
            // ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The backing event is null when nobody has subscribed, so the check avoids a
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// A notification path for derived classes. It only raises PropertyChanged and, unlike
        /// OnPropertyChanged, leaves the tracker state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so code must subscribe through an
        /// INotifyPropertyChanged reference; binding frameworks do this. Add and remove simply
        /// forward to the private backing event.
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
        /// The shared delegate behind the explicit interface event, read by both notification
        /// methods.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is carried by the data-contract serializer but skipped by XmlSerializer
        /// because of XmlIgnore, so XML round trips produce an object whose tracker is created
        /// fresh on first access.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any read, including from a setter or OnPropertyChanged,
                // produces a tracker, and the getter never returns null. The new tracker is
                // subscribed immediately, so a later move to Deleted still clears navigation
                // properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker stops it from calling back into this object
                // after replacement. Assigning null leaves the field null, and the next read
                // creates a new default tracker.
                if(_changeTracker != null)
                {
                     _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Any non-null tracker gets the handler. A tracker assigned to two objects would
                // call back into both.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted reacts; every other state change passes through with no
            // effect here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. Derived
        /// classes can read it, but only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before populating any data members of the instance.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all data members have been populated.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // IsDeserializing is cleared before tracking is enabled. If the stream carried no
            // tracker, reading ChangeTracker here creates one, so tracking is always switched on
            // once deserialization finishes.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
       
        /// <summary>
        /// Called when the tracker moves to Deleted. It does nothing in this class, so deleting
        /// this entity clears nothing unless a derived class overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion
    
}
