/*
 * A serializable, change-tracked record that holds a line's key (Serie, Numero, Linea, Persona)
 * together with its quantities, identification, article, date, warehouse and contact values. Every
 * setter compares the new value to the stored one and, only if it differs, passes through
 * OnPropertyChanged. That call updates the shared ObjectChangeTracker state, raises
 * PropertyChanged and clears PuedeCerrar. The four key setters also refuse changes once tracking
 * is on and the object is not in the Added state. The tracker is created lazily on first access.
 * Deserialization ends by switching tracking on, so key edits after that point throw unless the
 * state is Added.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_AlbLiqLinPart : IObjectWithChangeTracker, INotifyPropertyChanged {
        /// <summary>
        /// These four fields back the key properties, the only setters that check tracking state
        /// before assigning.
        /// </summary>
        private string _serie;
        private long _numero;
        private short _linea;
        private string _persona;
        /// <summary>
        /// Every Nullable&lt;decimal&gt; field keeps null distinct from zero. A setter that moves
        /// from null to 0 counts as a change and marks the object Modified.
        /// </summary>
        private Nullable<decimal> _particion;
        private Nullable<decimal> _cantidad_bruta;
        private Nullable<decimal> _cantidad_neta;
        private bool _liquidat;
        private Nullable<decimal> _cantidad_bruta_corregida;
        private Nullable<decimal> _cantidad_neta_corregida;
        private string _nombreCompleto;
        private string _tipo_identificacion;
        private string _identificacion;
        private string _articulo;
        private Nullable<byte> _tipo_articulo_libros;
        private string _desc_articulo;
        /// <summary>
        /// Unlike most dates here, _fecha is not nullable and holds default(DateTime) until
        /// assigned.
        /// </summary>
        private DateTime _fecha;
        private string _almacen;
        private Nullable<byte> _idioma_reportes;
        private Nullable<decimal> _c_neta_corregida_kilos;
        private Nullable<decimal> _c_neta_corregida_litros;
        private string _op_agricultura_eco;
        private Nullable<DateTime> _anexo_x_listado;
        private Nullable<bool> _cava_guarda_superior;
        private string _codigo_autorizacion_eco;
        private string _telefono1;
        private string _email1;
        /// <summary>
        /// Stays null until the ChangeTracker getter first runs, or until the ChangeTracker setter
        /// assigns it, which may be null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. Nothing in this class
        /// sets it back to true, and its own setter raises no notification and leaves the tracker
        /// state as it is.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar 
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        [DataMember]
        public string Serie {
            get { return _serie; }
            set {
                // String != compares contents ordinally, so assigning an equal string does not
                // mark the object Modified or clear PuedeCerrar.
                if (_serie != value) {
                    // Reading ChangeTracker here creates a tracker if none exists yet. The throw
                    // happens only when both tests hold: tracking is enabled and the state is
                    // anything other than Added. A new, untracked object can therefore still have
                    // its key set freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        [DataMember]
        public long Numero {
            get { return _numero; }
            set {
                if (_numero != value) {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public short Linea {
            get { return _linea; }
            set {
                if (_linea != value) {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }

        [DataMember]
        public string Persona {
            get { return _persona; }
            set {
                if (_persona != value) {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
                        throw new InvalidOperationException("The property 'Persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Particion {
            get { return _particion; }
            set {
                // Lifted != on Nullable<decimal> is true whenever exactly one side is null or both
                // have values that differ. For example, null to 5 is a change, while 5 to 5.0 is
                // not, because decimal equality ignores scale.
                if (_particion != value) {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_bruta {
            get { return _cantidad_bruta; }
            set {
                if (_cantidad_bruta != value) {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_neta {
            get { return _cantidad_neta; }
            set {
                if (_cantidad_neta != value) {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }

        [DataMember]
        public bool Liquidat {
            get { return _liquidat; }
            set {
                if (_liquidat != value) {
                    _liquidat = value;
                    OnPropertyChanged("Liquidat");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_bruta_corregida {
            get { return _cantidad_bruta_corregida; }
            set {
                if (_cantidad_bruta_corregida != value) {
                    _cantidad_bruta_corregida = value;
                    OnPropertyChanged("Cantidad_bruta_corregida");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_neta_corregida {
            get { return _cantidad_neta_corregida; }
            set {
                if (_cantidad_neta_corregida != value) {
                    _cantidad_neta_corregida = value;
                    OnPropertyChanged("Cantidad_neta_corregida");
                }
            }
        }

        [DataMember]
        public string NombreCompleto {
            get { return _nombreCompleto; }
            set {
                if (_nombreCompleto != value) {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }

        [DataMember]
        public string Tipo_identificacion {
            get { return _tipo_identificacion; }
            set {
                if (_tipo_identificacion != value) {
                    _tipo_identificacion = value;
                    OnPropertyChanged("Tipo_identificacion");
                }
            }
        }

        [DataMember]
        public string Identificacion {
            get { return _identificacion; }
            set {
                if (_identificacion != value) {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }

        [DataMember]
        public string Articulo {
            get { return _articulo; }
            set {
                if (_articulo != value) {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Tipo_articulo_libros {
            get { return _tipo_articulo_libros; }
            set {
                if (_tipo_articulo_libros != value) {
                    _tipo_articulo_libros = value;
                    OnPropertyChanged("Tipo_articulo_libros");
                }
            }
        }

        [DataMember]
        public string Desc_articulo {
            get { return _desc_articulo; }
            set {
                if (_desc_articulo != value) {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }

        [DataMember]
        public DateTime Fecha {
            get { return _fecha; }
            set {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged and raises no notification.
                if (_fecha != value) {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        [DataMember]
        public string Almacen {
            get { return _almacen; }
            set {
                if (_almacen != value) {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Idioma_reportes {
            get { return _idioma_reportes; }
            set {
                if (_idioma_reportes != value) {
                    _idioma_reportes = value;
                    OnPropertyChanged("Idioma_reportes");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> C_neta_corregida_kilos {
            get { return _c_neta_corregida_kilos; }
            set {
                if (_c_neta_corregida_kilos != value) {
                    _c_neta_corregida_kilos = value;
                    OnPropertyChanged("C_neta_corregida_kilos");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> C_neta_corregida_litros {
            get { return _c_neta_corregida_litros; }
            set {
                if (_c_neta_corregida_litros != value) {
                    _c_neta_corregida_litros = value;
                    OnPropertyChanged("C_neta_corregida_litros");
                }
            }
        }

        [DataMember]
        public string Op_agricultura_eco {
            get { return _op_agricultura_eco; }
            set {
                if (_op_agricultura_eco != value) {
                    _op_agricultura_eco = value;
                    OnPropertyChanged("Op_agricultura_eco");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> Anexo_x_listado {
            get { return _anexo_x_listado; }
            set {
                if (_anexo_x_listado != value) {
                    _anexo_x_listado = value;
                    OnPropertyChanged("Anexo_x_listado");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Cava_guarda_superior {
            get { return _cava_guarda_superior; }
            set {
                if (_cava_guarda_superior != value) {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }

        [DataMember]
        public string Codigo_autorizacion_eco {
            get { return _codigo_autorizacion_eco; }
            set {
                if (_codigo_autorizacion_eco != value) {
                    _codigo_autorizacion_eco = value;
                    OnPropertyChanged("Codigo_autorizacion_eco");
                }
            }
        }

        [DataMember]
        public string Telefono1 {
            get { return _telefono1; }
            set {
                if (_telefono1 != value) {
                    _telefono1 = value;
                    OnPropertyChanged("Telefono1");
                }
            }
        }

        [DataMember]
        public string Email1 {
            get { return _email1; }
            set {
                if (_email1 != value) {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }

        /// <summary>
        /// This is the single path every scalar setter uses. The tracker state is updated before
        /// handlers run, so a PropertyChanged handler already sees Modified. PuedeCerrar is cleared
        /// last, even for Added or Deleted objects.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            // Added and Deleted are kept on purpose. A new object must stay Added and a deleted
            // one must stay Deleted. Any other state, such as Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when there are no subscribers, so this check prevents a
            // NullReferenceException.
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// This method only raises the event. It leaves the tracker state and PuedeCerrar alone,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is an explicit interface implementation, so callers subscribe through an
        /// INotifyPropertyChanged reference. Both add and remove forward to the private
        /// _propertyChanged field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// DataMember lets the tracker state travel with data-contract serialization. XmlIgnore
        /// keeps XmlSerializer from trying to write it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Lazy creation hooks HandleObjectStateChanging right away, so a tracker obtained
                // through this getter always reports a Deleted transition to this object.
                if (_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set {
                // The old tracker is unsubscribed before it is replaced, so it can no longer call
                // back into this object. Assigning null is allowed, and the next get then builds a
                // fresh tracker.
                if (_changeTracker != null) {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null) {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Only a transition to Deleted triggers this handler's work. All other state changes pass
        /// through without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == ObjectState.Deleted) {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks. Derived code
        /// can read it to tell setter calls made by the serializer apart from user edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer invokes this before it populates any member.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) {
            IsDeserializing = true;
        }

        /// <summary>
        /// This runs after every DataMember, including any serialized ChangeTracker, has been
        /// populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context) {
            IsDeserializing = false;
            // If the stream carried no tracker, the getter creates one here. Either way tracking
            // ends up enabled, so later key-property changes throw unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// The body is empty, so moving to Deleted clears nothing in this class. A derived class
        /// can override it to release related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
    }
}
