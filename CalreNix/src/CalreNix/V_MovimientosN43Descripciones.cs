/*
 * Holds one flat record of bank-movement data (account codes, dates, an amount, a debit/credit
 * marker, references, concept texts and search settings) as a serializable, self-tracking object.
 * Every property setter stores the value only when it differs, then calls OnPropertyChanged, which
 * marks the ChangeTracker as Modified unless it is Added or Deleted, raises PropertyChanged and
 * clears PuedeCerrar. Five properties (Codigo, Entidad, Oficina, Numero_cuenta,
 * fk_control_importacion) are key values: they refuse changes once tracking is enabled, unless the
 * object is in the Added state. The tracker is created on first use and is subscribed to so that a
 * move to Deleted calls ClearNavigationProperties. The deserialization callbacks turn tracking on,
 * so key values must be assigned before that point or while the object is Added.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class V_MovimientosN43Descripciones : object, System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Backing fields map one to one onto the public properties below. Only the five key fields
        /// are guarded against change; all others accept any value, including null.
        /// </summary>
        private long _codigo;

        private string _entidad;

        private string _oficina;

        private string _numero_cuenta;

        private string _fk_cuenta_contable;

        private string _fk_contrapartida;

        private string _clave_oficina_origen;

        /// <summary>
        /// Both dates are nullable, so a missing date is null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_operacion;

        private System.Nullable<System.DateTime> _fecha_valor;

        private string _concepto_comun;

        private string _concepto_propio;

        private string _debe_haber;

        /// <summary>
        /// Nullable so an absent amount is distinct from zero; the sign and the Debe_haber text are
        /// stored independently and nothing here ties them together.
        /// </summary>
        private System.Nullable<decimal> _importe;

        private string _num_documento;

        private string _referencia1;

        private string _referencia2;

        private string _concepto1_1;

        private string _concepto2_1;

        private string _concepto1_2;

        private string _concepto2_2;

        private string _concepto1_3;

        private string _concepto2_3;

        private string _concepto1_4;

        private string _concepto2_4;

        private string _concepto1_5;

        private string _concepto2_5;

        private System.Nullable<bool> _pendiente_saldar;

        /// <summary>
        /// A non-nullable long and part of the key, so its default before assignment is 0, not
        /// null.
        /// </summary>
        private long _fk_control_importacion;

        private string _nuestroConcepto;

        private string _descripcionCuentaContable;

        private string _codigoCuentaContable;

        /// <summary>
        /// These nullable shorts hold values in the range -32768 to 32767. No setter checks a lower
        /// bound against an upper bound or rejects negative values.
        /// </summary>
        private System.Nullable<short> _nif_reg23_desde;

        private System.Nullable<short> _nif_reg23_hasta;

        private System.Nullable<short> _busquedas_dias_atras;

        private System.Nullable<short> _busquedas_dias_adelante;

        private System.Nullable<short> _fk_concepto_agrocoop;

        private string _descripcion;

        /// <summary>
        /// A plain flag with no notification. Setting it does not call OnPropertyChanged, so it
        /// never changes the tracker state. It starts true and every property change resets it to
        /// false. It carries no DataMember attribute, so data-contract serialization does not
        /// transmit it.
        /// </summary>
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

        /// <summary>
        /// A key property. Writing an equal value is a no-op even when tracking is on. Writing a
        /// different value throws while tracking is enabled and the state is anything but Added.
        /// For example, a tracked Unchanged object going from 5 to 6 throws, and 5 to 5 does
        /// nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The equality check comes before the key guard, so re-assigning the same value
                // never throws and never marks the object Modified.
                if ((_codigo != value))
                {
                    // Tracking is off until OnDeserializedMethod or other code enables it. Before
                    // then, and for newly Added objects, key values can be set freely.
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'Codigo\' is part of the object\'s key and cannot be changed. " +
                                "Changes to key properties can only be made when the object is not being tracked" +
                                " or is in the Added state.");
                    }
                    _codigo = value;
                    // Notification follows the assignment, so handlers that read Codigo see the
                    // new value.
                    OnPropertyChanged("Codigo");
                }
            }
        }

        /// <summary>
        /// Same key guard as Codigo. String != compares contents, so assigning an equal string held
        /// in another instance neither throws nor notifies, while null versus "" counts as a
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Entidad
        {
            get
            {
                return _entidad;
            }
            set
            {
                if ((_entidad != value))
                {
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'Entidad\' is part of the object\'s key and cannot be changed. " +
                                "Changes to key properties can only be made when the object is not being tracked" +
                                " or is in the Added state.");
                    }
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }

        /// <summary>
        /// Key property with the same guard. Changing it on a tracked, non-Added object throws
        /// InvalidOperationException before the field is touched, so the old value stays.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Oficina
        {
            get
            {
                return _oficina;
            }
            set
            {
                if ((_oficina != value))
                {
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'Oficina\' is part of the object\'s key and cannot be changed. " +
                                "Changes to key properties can only be made when the object is not being tracked" +
                                " or is in the Added state.");
                    }
                    _oficina = value;
                    OnPropertyChanged("Oficina");
                }
            }
        }

        /// <summary>
        /// Last of the four string key parts. The exception text differs from the others only in
        /// how it is split across lines, not in content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_cuenta
        {
            get
            {
                return _numero_cuenta;
            }
            set
            {
                if ((_numero_cuenta != value))
                {
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'Numero_cuenta\' is part of the object\'s key and cannot be " +
                                "changed. Changes to key properties can only be made when the object " +
                                "is not being tracked or is in the Added state.");
                    }
                    _numero_cuenta = value;
                    OnPropertyChanged("Numero_cuenta");
                }
            }
        }

        /// <summary>
        /// From here on, non-key properties have no guard. Any differing value, including null, is
        /// stored, and the tracked state becomes Modified unless it is Added or Deleted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                if ((_fk_cuenta_contable != value))
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }

        /// <summary>
        /// Plain string property; no link to Fk_cuenta_contable or any other field is checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_contrapartida
        {
            get
            {
                return _fk_contrapartida;
            }
            set
            {
                if ((_fk_contrapartida != value))
                {
                    _fk_contrapartida = value;
                    OnPropertyChanged("Fk_contrapartida");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clave_oficina_origen
        {
            get
            {
                return _clave_oficina_origen;
            }
            set
            {
                if ((_clave_oficina_origen != value))
                {
                    _clave_oficina_origen = value;
                    OnPropertyChanged("Clave_oficina_origen");
                }
            }
        }

        /// <summary>
        /// Lifted != on Nullable&lt;DateTime&gt;: null to null is no change, and null to a date (or
        /// the reverse) is a change. Two dates differing only in Kind compare equal because only
        /// ticks are compared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                if ((_fecha_operacion != value))
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }

        /// <summary>
        /// Same nullable date rules as Fecha_operacion; no ordering between the two dates is
        /// enforced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_valor
        {
            get
            {
                return _fecha_valor;
            }
            set
            {
                if ((_fecha_valor != value))
                {
                    _fecha_valor = value;
                    OnPropertyChanged("Fecha_valor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto_comun
        {
            get
            {
                return _concepto_comun;
            }
            set
            {
                if ((_concepto_comun != value))
                {
                    _concepto_comun = value;
                    OnPropertyChanged("Concepto_comun");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto_propio
        {
            get
            {
                return _concepto_propio;
            }
            set
            {
                if ((_concepto_propio != value))
                {
                    _concepto_propio = value;
                    OnPropertyChanged("Concepto_propio");
                }
            }
        }

        /// <summary>
        /// Stored as free text; no check limits it to particular values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Debe_haber
        {
            get
            {
                return _debe_haber;
            }
            set
            {
                if ((_debe_haber != value))
                {
                    _debe_haber = value;
                    OnPropertyChanged("Debe_haber");
                }
            }
        }

        /// <summary>
        /// Decimal equality is numeric. If the stored value is 1.0m and 1.00m is assigned, != is
        /// false, so the field keeps 1.0m (and its scale) and nothing is raised.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                if ((_importe != value))
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }

        /// <summary>
        /// Plain string property with the common compare, store and notify pattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Num_documento
        {
            get
            {
                return _num_documento;
            }
            set
            {
                if ((_num_documento != value))
                {
                    _num_documento = value;
                    OnPropertyChanged("Num_documento");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia1
        {
            get
            {
                return _referencia1;
            }
            set
            {
                if ((_referencia1 != value))
                {
                    _referencia1 = value;
                    OnPropertyChanged("Referencia1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia2
        {
            get
            {
                return _referencia2;
            }
            set
            {
                if ((_referencia2 != value))
                {
                    _referencia2 = value;
                    OnPropertyChanged("Referencia2");
                }
            }
        }

        /// <summary>
        /// Ten concept properties follow, named in pairs with a suffix from 1 to 5. Each pair is
        /// independent, and nothing requires lower-numbered ones to be filled first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto1_1
        {
            get
            {
                return _concepto1_1;
            }
            set
            {
                if ((_concepto1_1 != value))
                {
                    _concepto1_1 = value;
                    OnPropertyChanged("Concepto1_1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto2_1
        {
            get
            {
                return _concepto2_1;
            }
            set
            {
                if ((_concepto2_1 != value))
                {
                    _concepto2_1 = value;
                    OnPropertyChanged("Concepto2_1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto1_2
        {
            get
            {
                return _concepto1_2;
            }
            set
            {
                if ((_concepto1_2 != value))
                {
                    _concepto1_2 = value;
                    OnPropertyChanged("Concepto1_2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto2_2
        {
            get
            {
                return _concepto2_2;
            }
            set
            {
                if ((_concepto2_2 != value))
                {
                    _concepto2_2 = value;
                    OnPropertyChanged("Concepto2_2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto1_3
        {
            get
            {
                return _concepto1_3;
            }
            set
            {
                if ((_concepto1_3 != value))
                {
                    _concepto1_3 = value;
                    OnPropertyChanged("Concepto1_3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto2_3
        {
            get
            {
                return _concepto2_3;
            }
            set
            {
                if ((_concepto2_3 != value))
                {
                    _concepto2_3 = value;
                    OnPropertyChanged("Concepto2_3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto1_4
        {
            get
            {
                return _concepto1_4;
            }
            set
            {
                if ((_concepto1_4 != value))
                {
                    _concepto1_4 = value;
                    OnPropertyChanged("Concepto1_4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto2_4
        {
            get
            {
                return _concepto2_4;
            }
            set
            {
                if ((_concepto2_4 != value))
                {
                    _concepto2_4 = value;
                    OnPropertyChanged("Concepto2_4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto1_5
        {
            get
            {
                return _concepto1_5;
            }
            set
            {
                if ((_concepto1_5 != value))
                {
                    _concepto1_5 = value;
                    OnPropertyChanged("Concepto1_5");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concepto2_5
        {
            get
            {
                return _concepto2_5;
            }
            set
            {
                if ((_concepto2_5 != value))
                {
                    _concepto2_5 = value;
                    OnPropertyChanged("Concepto2_5");
                }
            }
        }

        /// <summary>
        /// A three-state flag: true, false or null. Moving between null and false counts as a
        /// change and marks the object Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Pendiente_saldar
        {
            get
            {
                return _pendiente_saldar;
            }
            set
            {
                if ((_pendiente_saldar != value))
                {
                    _pendiente_saldar = value;
                    OnPropertyChanged("Pendiente_saldar");
                }
            }
        }

        /// <summary>
        /// A key property despite its lowercase name. The string passed to OnPropertyChanged
        /// matches the property name exactly, so binding by name still resolves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long fk_control_importacion
        {
            get
            {
                return _fk_control_importacion;
            }
            set
            {
                // The same order as the other key setters: compare, then guard, then assign, then
                // notify. A rejected change leaves the field untouched.
                if ((_fk_control_importacion != value))
                {
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'fk_control_importacion\' is part of the object\'s key and cannot" +
                                " be changed. Changes to key properties can only be made when the o" +
                                "bject is not being tracked or is in the Added state.");
                    }
                    _fk_control_importacion = value;
                    OnPropertyChanged("fk_control_importacion");
                }
            }
        }

        /// <summary>
        /// Non-key string properties follow, using the same pattern as the earlier ones.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NuestroConcepto
        {
            get
            {
                return _nuestroConcepto;
            }
            set
            {
                if ((_nuestroConcepto != value))
                {
                    _nuestroConcepto = value;
                    OnPropertyChanged("NuestroConcepto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionCuentaContable
        {
            get
            {
                return _descripcionCuentaContable;
            }
            set
            {
                if ((_descripcionCuentaContable != value))
                {
                    _descripcionCuentaContable = value;
                    OnPropertyChanged("DescripcionCuentaContable");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoCuentaContable
        {
            get
            {
                return _codigoCuentaContable;
            }
            set
            {
                if ((_codigoCuentaContable != value))
                {
                    _codigoCuentaContable = value;
                    OnPropertyChanged("CodigoCuentaContable");
                }
            }
        }

        /// <summary>
        /// Pairs with Nif_reg23_hasta. No check keeps this value at or below the other, and either
        /// may be null alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Nif_reg23_desde
        {
            get
            {
                return _nif_reg23_desde;
            }
            set
            {
                if ((_nif_reg23_desde != value))
                {
                    _nif_reg23_desde = value;
                    OnPropertyChanged("Nif_reg23_desde");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Nif_reg23_hasta
        {
            get
            {
                return _nif_reg23_hasta;
            }
            set
            {
                if ((_nif_reg23_hasta != value))
                {
                    _nif_reg23_hasta = value;
                    OnPropertyChanged("Nif_reg23_hasta");
                }
            }
        }

        /// <summary>
        /// Pairs with Busquedas_dias_adelante. Neither setter rejects negative numbers or null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Busquedas_dias_atras
        {
            get
            {
                return _busquedas_dias_atras;
            }
            set
            {
                if ((_busquedas_dias_atras != value))
                {
                    _busquedas_dias_atras = value;
                    OnPropertyChanged("Busquedas_dias_atras");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Busquedas_dias_adelante
        {
            get
            {
                return _busquedas_dias_adelante;
            }
            set
            {
                if ((_busquedas_dias_adelante != value))
                {
                    _busquedas_dias_adelante = value;
                    OnPropertyChanged("Busquedas_dias_adelante");
                }
            }
        }

        /// <summary>
        /// A nullable short like the search settings, so an unset value is null, not zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Fk_concepto_agrocoop
        {
            get
            {
                return _fk_concepto_agrocoop;
            }
            set
            {
                if ((_fk_concepto_agrocoop != value))
                {
                    _fk_concepto_agrocoop = value;
                    OnPropertyChanged("Fk_concepto_agrocoop");
                }
            }
        }

        /// <summary>
        /// The final data property; it follows the same change-detection pattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if ((_descripcion != value))
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        
        /// <summary>
        /// The single funnel for scalar changes. It updates the tracker state, raises the event,
        /// then clears PuedeCerrar. Virtual, so a subclass override that skips the base call would
        /// lose all three effects.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new or removed object does not
            // turn it into an update. Unchanged and Modified both become Modified. This runs
            // whether or not ChangeTrackingEnabled is set, and reading ChangeTracker creates a
            // tracker if none exists.
            if ((ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the delegate is null, so only the state change and the
            // PuedeCerrar reset happen.
            if ((_propertyChanged != null))
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // ENTERPRISE: Detectar cambios en las propiedades
            this.PuedeCerrar = false;
        }
        
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if ((_propertyChanged != null))
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so handlers can only be attached through an
        /// INotifyPropertyChanged reference. They are stored in the private _propertyChanged
        /// delegate that both notify methods invoke.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        /// Not a data member, so subscribers are not serialized with the object.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        bool _PuedeCerrar = true;

        /// <summary>
        /// Serialized by the data-contract serializer with the object but excluded from
        /// XmlSerializer output. Reading it always returns a tracker, never null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read builds a tracker and hooks its state-change event,
                // so key guards and OnPropertyChanged work even on objects that were never given
                // one.
                if ((_changeTracker == null))
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Detaches the handler from the old tracker before replacing it, so a discarded
            // tracker can no longer trigger ClearNavigationProperties on this object.
            set
            {
                if ((_changeTracker != null))
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed; the next read of the getter then creates a fresh
                // tracker.
                if ((_changeTracker != null))
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Reacts only to a transition into Deleted; every other state change is ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, global::CalreNix.ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// Set only by the two serialization callbacks; derived code can read it to tell
        /// deserialization apart from ordinary property writes.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Runs before the serializer fills the members, flagging that setters are being driven by
        /// deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are filled. Enabling tracking here means the key values just
        /// restored were written while the guard was inactive, and from now on they can only change
        /// in the Added state.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker came through serialization, this read creates one, so tracking is
            // always enabled on the deserialized object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty by default. It is the hook HandleObjectStateChanging calls on deletion, and an
        /// override can release related objects there.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
