/*
 * A serializable data record with about thirty read/write properties, each of which reports its
 * own changes to a per-object change tracker and to PropertyChanged listeners. Serie and Numero
 * are guarded as key values: they can only be changed while tracking is off or the object is in
 * the Added state. Every other data setter follows one pattern: compare with the stored value, and
 * only on a difference store it and call OnPropertyChanged. OnPropertyChanged moves the tracker to
 * Modified, raises the event and clears PuedeCerrar. The tracker is created on first access and
 * wired so that a move to Deleted calls ClearNavigationProperties. The deserialization callbacks
 * bracket loading with IsDeserializing and switch tracking on when loading ends.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// IsReference makes the DataContract serializer write each instance once and refer to it by id
    /// afterwards, so one object reached twice in a graph comes back as a single instance.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_Previsiones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// This flag has no DataMember attribute and no change check, so it is not sent through the
        /// DataContract serializer. Setting it never calls OnPropertyChanged, which is what lets
        /// OnPropertyChanged assign it without recursing.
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
        /// Serie is one of the two properties whose setter enforces key immutability; every
        /// property marked with DataMember here travels with the object when it is serialized.
        /// </summary>
        [DataMember()]
        public string Serie
        {
            get
            {
    
                return _serie;
    
        } 
            set
            {
                // The equality check comes before the key guard, so assigning the same value to a
                // tracked, Unchanged object is a silent no-op rather than an exception.
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. Example:
                    // with tracking enabled and State Unchanged, changing Serie from "A" to "B"
                    // throws; with State Added, or tracking disabled, the new value is stored and
                    // reported.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero carries the same key guard as Serie, so the two values together can only be
        /// changed while the object is new or untracked.
        /// </summary>
        [DataMember()]
        public long Numero
        {
            get
            {
    
                return _numero;
    
        } 
            set
            {
                if (_numero != value)
                {
                    // The same rule as for Serie: the exception fires only when the value really
                    // differs, tracking is on and the state is anything other than Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// For nullable properties the lifted != treats null and null as equal. It treats null and
        /// any value as different, so clearing a set date, or setting a cleared one, counts as a
        /// change.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Fecha_hora
        {
            get
            {
    
                return _fecha_hora;
    
        } 
            set
            {
                // Unlike the key properties, ordinary setters have no state guard, so they may
                // change in any tracker state, Deleted included.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get
            {
    
                return _fecha_hora_real;
    
        } 
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
    
                return _fecha;
    
        } 
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember()]
        public string Hora
        {
            get
            {
    
                return _hora;
    
        } 
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;
    
        [DataMember()]
        public string Codigo_cliente
        {
            get
            {
    
                return _codigo_cliente;
    
        } 
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
    
        [DataMember()]
        public string Representante1
        {
            get
            {
    
                return _representante1;
    
        } 
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
    
        [DataMember()]
        public string Representante2
        {
            get
            {
    
                return _representante2;
    
        } 
            set
            {
                if (_representante2 != value)
                {
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
    
        /// <summary>
        /// The array is stored by reference, not copied, so changing its elements from outside
        /// alters this object without any notification.
        /// </summary>
        [DataMember()]
        public byte[] Bloqueo
        {
            get
            {
    
                return _bloqueo;
    
        } 
            set
            {
                // The != here compares array references, not contents. A new array with identical
                // bytes still counts as a change, while editing the existing array in place is
                // never seen.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        [DataMember()]
        public string Nombre_cliente
        {
            get
            {
    
                return _nombre_cliente;
    
        } 
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private string _nombre_cliente;
    
        [DataMember()]
        public string Nombre_representante1
        {
            get
            {
    
                return _nombre_representante1;
    
        } 
            set
            {
                if (_nombre_representante1 != value)
                {
                    _nombre_representante1 = value;
                    OnPropertyChanged("Nombre_representante1");
                }
            }
        }
        private string _nombre_representante1;
    
        [DataMember()]
        public string Nombre_representante2
        {
            get
            {
    
                return _nombre_representante2;
    
        } 
            set
            {
                if (_nombre_representante2 != value)
                {
                    _nombre_representante2 = value;
                    OnPropertyChanged("Nombre_representante2");
                }
            }
        }
        private string _nombre_representante2;
    
        [DataMember()]
        public Nullable<decimal> Total_factura
        {
            get
            {
    
                return _total_factura;
    
        } 
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
    
        [DataMember()]
        public string Tipo_identificacion_cliente
        {
            get
            {
    
                return _tipo_identificacion_cliente;
    
        } 
            set
            {
                if (_tipo_identificacion_cliente != value)
                {
                    _tipo_identificacion_cliente = value;
                    OnPropertyChanged("Tipo_identificacion_cliente");
                }
            }
        }
        private string _tipo_identificacion_cliente;
    
        [DataMember()]
        public string Identificacion_cliente
        {
            get
            {
    
                return _identificacion_cliente;
    
        } 
            set
            {
                if (_identificacion_cliente != value)
                {
                    _identificacion_cliente = value;
                    OnPropertyChanged("Identificacion_cliente");
                }
            }
        }
        private string _identificacion_cliente;
    
        [DataMember()]
        public string Nuestro_cod_cliente
        {
            get
            {
    
                return _nuestro_cod_cliente;
    
        } 
            set
            {
                if (_nuestro_cod_cliente != value)
                {
                    _nuestro_cod_cliente = value;
                    OnPropertyChanged("Nuestro_cod_cliente");
                }
            }
        }
        private string _nuestro_cod_cliente;
    
        [DataMember()]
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
    
        [DataMember()]
        public string Desc_serie
        {
            get
            {
    
                return _desc_serie;
    
        } 
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
    
        /// <summary>
        /// Value types like this int compare by value, so assigning the current number again raises
        /// no event and leaves the tracker state alone.
        /// </summary>
        [DataMember()]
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
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<decimal> Precio_medio
        {
            get
            {
    
                return _precio_medio;
    
        } 
            set
            {
                if (_precio_medio != value)
                {
                    _precio_medio = value;
                    OnPropertyChanged("Precio_medio");
                }
            }
        }
        private Nullable<decimal> _precio_medio;
    
        [DataMember()]
        public Nullable<int> Numero_lineas
        {
            get
            {
    
                return _numero_lineas;
    
        } 
            set
            {
                if (_numero_lineas != value)
                {
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
        private Nullable<int> _numero_lineas;
    
        [DataMember()]
        public Nullable<decimal> Importe_bruto
        {
            get
            {
    
                return _importe_bruto;
    
        } 
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
        [DataMember()]
        public string Iban_cliente
        {
            get
            {
    
                return _iban_cliente;
    
        } 
            set
            {
                if (_iban_cliente != value)
                {
                    _iban_cliente = value;
                    OnPropertyChanged("Iban_cliente");
                }
            }
        }
        private string _iban_cliente;
    
        [DataMember()]
        public string Desc_compra_venta
        {
            get
            {
    
                return _desc_compra_venta;
    
        } 
            set
            {
                if (_desc_compra_venta != value)
                {
                    _desc_compra_venta = value;
                    OnPropertyChanged("Desc_compra_venta");
                }
            }
        }
        private string _desc_compra_venta;
    
        /// <summary>
        /// A plain byte rather than a nullable type, so it always holds a value; a new instance
        /// starts at 0 until set.
        /// </summary>
        [DataMember()]
        public byte Compra_venta
        {
            get
            {
    
                return _compra_venta;
    
        } 
            set
            {
                if (_compra_venta != value)
                {
                    _compra_venta = value;
                    OnPropertyChanged("Compra_venta");
                }
            }
        }
        private byte _compra_venta;
    
        [DataMember()]
        public string Notas_factura
        {
            get
            {
    
                return _notas_factura;
    
        } 
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        private string _notas_factura;
    
        [DataMember()]
        public string Campo_filtro
        {
            get
            {
    
                return _campo_filtro;
    
        } 
            set
            {
                if (_campo_filtro != value)
                {
                    _campo_filtro = value;
                    OnPropertyChanged("Campo_filtro");
                }
            }
        }
        private string _campo_filtro;
    
        [DataMember()]
        public Nullable<int> Forma_pago
        {
            get
            {
    
                return _forma_pago;
    
        } 
            set
            {
                if (_forma_pago != value)
                {
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;
    
        [DataMember()]
        public string Desc_forma_pago
        {
            get
            {
    
                return _desc_forma_pago;
    
        } 
            set
            {
                if (_desc_forma_pago != value)
                {
                    _desc_forma_pago = value;
                    OnPropertyChanged("Desc_forma_pago");
                }
            }
        }
        private string _desc_forma_pago;
    
        [DataMember()]
        public Nullable<decimal> Importe_base
        {
            get
            {
    
                return _importe_base;
    
        } 
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;

        /// <summary>
        /// This is the single funnel that every data setter calls after storing a changed value.
        /// Overriding it changes change tracking, notification and the PuedeCerrar flag for all
        /// properties at once.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged becomes Modified, but Added and Deleted are kept so that a new object is
            // still inserted and a removed one still deleted. The state is set even when
            // ChangeTrackingEnabled is false, because only the key setters consult that flag.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The handler is null until some listener subscribes through the
            // INotifyPropertyChanged interface.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any data change clears this flag, and nothing in this class sets it back to true.
            // Callers that read it have to reset it themselves once the change has been dealt
            // with.
            PuedeCerrar = false;

        }

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The backing delegate is private, so only this class raises it; outside code reaches it
        /// solely through the explicit interface event below.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Because the implementation is explicit, subscribers must treat the object as
        /// INotifyPropertyChanged, for example through a cast or data binding, to attach a handler.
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
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar, unlike
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Marked with DataMember but XmlIgnore, so the tracker travels with DataContract
        /// serialization but is left out by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null. Every setter,
                // OnPropertyChanged and the deserialization callback can use it without checks,
                // and the state-change handler is attached right away.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the outgoing tracker first stops a replaced tracker from still
                // calling HandleObjectStateChanging on this object.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null may be assigned; the next read of the property then builds a fresh tracker
                // and subscribes to it.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion

        /// <summary>
        /// Reacts only to a change whose new state is Deleted; all other transitions are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. Subclasses can test it to
        /// tell loading apart from ordinary edits; only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before member values are read back during serialization, so setters that fire
        /// during loading can see IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are read back, then turns tracking on. Key properties set after
        /// this point are guarded unless the restored state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker came through serialization, this read of ChangeTracker creates one, so
            // the call never fails on null.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called when the tracker moves to Deleted. It is empty here because the class has no
        /// navigation properties; a subclass can override it to drop related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        /// <summary>
        /// The initializer gives true to objects built by a constructor. The DataContract
        /// serializer creates instances without running field initializers, and this field is not a
        /// DataMember, so it starts false after such deserialization.
        /// </summary>
        private bool _PuedeCerrar = true;
        #endregion
    }
}
