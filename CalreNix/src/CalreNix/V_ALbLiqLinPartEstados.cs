/*
 * Holds one row of data keyed by Serie, Numero, Linea and Persona, with quantities, prices, state
 * codes and their descriptions, and records edits made to it. Each property setter first compares
 * the new value with the stored one. Only when they differ does it write the value and call
 * OnPropertyChanged. That call marks the shared ChangeTracker as Modified unless it is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. The four key properties reject real
 * changes once tracking is on and the state is not Added. The deserialization callbacks switch
 * tracking on after all members have been read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once and refer back to
    /// it by id, so an object reached twice in a graph is still a single object after
    /// deserialization.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_ALbLiqLinPartEstados : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, and OnPropertyChanged turns it false after any setter that really changes a
        /// data property; no code here sets it back to true. Assigning it directly raises no event
        /// and leaves the tracker alone. It has no DataMember attribute, so it is not part of the
        /// data contract.
        /// </summary>
        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// True only until the first real change to a data property.
        /// </summary>
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        /// <summary>
        /// Unlike the key properties below, this one has no key check, so it can change in any
        /// tracker state.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.Guid> Id_alb_liq
        {
            get { return _id_alb_liq; }
            set
            {
                // The lifted comparison on a nullable Guid treats null against null as equal, so
                // assigning null to a null field does nothing, while null against a Guid counts as
                // a change.
                if (_id_alb_liq != value)
                {
                    _id_alb_liq = value;
                    OnPropertyChanged("Id_alb_liq");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _id_alb_liq;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String inequality compares by value, so an equal copy does nothing, but null and
                // the empty string differ, so replacing null with "" is a change and reaches the
                // key check.
                if (_serie != value)
                {
                    // The check runs only after the value is known to differ, so re-assigning the
                    // same key is always silent. Example: on a tracked Modified object with Serie
                    // "A", setting "A" does nothing, while setting "B" throws before the field is
                    // written, so the object keeps "A".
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
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Same key rule as Serie. The default is 0, so assigning 0 to a fresh object
                // raises nothing and leaves the tracker untouched.
                if (_numero != value)
                {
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
    
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // The key check repeats for each key part so that no single part can drift
                    // after the row is tracked. Outside tracking, or while Added, the value is
                    // written and the state stays as it was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        [DataMember]
        public string Persona
        {
            get { return _persona; }
            set
            {
                // Fourth and last key part, guarded in the same way. Null-to-"" counts as a change
                // here too, as with Serie.
                if (_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private string _persona;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                // From here on the properties are not part of the key. They can change in any
                // state, but each real change still marks the tracker Modified (unless it is Added
                // or Deleted) and clears PuedeCerrar.
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public global::System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime inequality compares only the tick count, so the same ticks with a
                // different Kind count as equal: no event fires and the stored Kind is kept.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private global::System.DateTime _fecha;
    
        [DataMember]
        public string Portador_codigo
        {
            get { return _portador_codigo; }
            set
            {
                if (_portador_codigo != value)
                {
                    _portador_codigo = value;
                    OnPropertyChanged("Portador_codigo");
                }
            }
        }
        private string _portador_codigo;
    
        [DataMember]
        public string Portador_nombre
        {
            get { return _portador_nombre; }
            set
            {
                if (_portador_nombre != value)
                {
                    _portador_nombre = value;
                    OnPropertyChanged("Portador_nombre");
                }
            }
        }
        private string _portador_nombre;
    
        [DataMember]
        public string Portador_nif
        {
            get { return _portador_nif; }
            set
            {
                if (_portador_nif != value)
                {
                    _portador_nif = value;
                    OnPropertyChanged("Portador_nif");
                }
            }
        }
        private string _portador_nif;
    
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
        public global::System.Nullable<decimal> Particion
        {
            get { return _particion; }
            set
            {
                // Decimal equality is numeric, so replacing 1.0m with 1.00m is no change: no event
                // fires and the stored value keeps its old scale. Null against any number is a
                // change.
                if (_particion != value)
                {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
        private global::System.Nullable<decimal> _particion;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                // Nullable decimal properties like this one follow the same rule. Setting a value
                // back to the one already held is a no-op, so bindings that re-push unchanged
                // values do not mark the row modified.
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_bruta;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_bruta_corregida
        {
            get { return _cantidad_bruta_corregida; }
            set
            {
                if (_cantidad_bruta_corregida != value)
                {
                    _cantidad_bruta_corregida = value;
                    OnPropertyChanged("Cantidad_bruta_corregida");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_bruta_corregida;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_neta;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_neta_corregida
        {
            get { return _cantidad_neta_corregida; }
            set
            {
                if (_cantidad_neta_corregida != value)
                {
                    _cantidad_neta_corregida = value;
                    OnPropertyChanged("Cantidad_neta_corregida");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_neta_corregida;
    
        [DataMember]
        public int Cuenta_liq_prov
        {
            get { return _cuenta_liq_prov; }
            set
            {
                // Plain int fields start at 0, so only a non-zero first assignment counts as a
                // change.
                if (_cuenta_liq_prov != value)
                {
                    _cuenta_liq_prov = value;
                    OnPropertyChanged("Cuenta_liq_prov");
                }
            }
        }
        private int _cuenta_liq_prov;
    
        [DataMember]
        public int Est_liq_prov
        {
            get { return _est_liq_prov; }
            set
            {
                if (_est_liq_prov != value)
                {
                    _est_liq_prov = value;
                    OnPropertyChanged("Est_liq_prov");
                }
            }
        }
        private int _est_liq_prov;
    
        [DataMember]
        public string Desc_est_liq_prov
        {
            get { return _desc_est_liq_prov; }
            set
            {
                if (_desc_est_liq_prov != value)
                {
                    _desc_est_liq_prov = value;
                    OnPropertyChanged("Desc_est_liq_prov");
                }
            }
        }
        private string _desc_est_liq_prov;
    
        [DataMember]
        public int Cuenta_liq_def
        {
            get { return _cuenta_liq_def; }
            set
            {
                if (_cuenta_liq_def != value)
                {
                    _cuenta_liq_def = value;
                    OnPropertyChanged("Cuenta_liq_def");
                }
            }
        }
        private int _cuenta_liq_def;
    
        [DataMember]
        public int Est_liq_def
        {
            get { return _est_liq_def; }
            set
            {
                if (_est_liq_def != value)
                {
                    _est_liq_def = value;
                    OnPropertyChanged("Est_liq_def");
                }
            }
        }
        private int _est_liq_def;
    
        [DataMember]
        public string Desc_est_liq_def
        {
            get { return _desc_est_liq_def; }
            set
            {
                if (_desc_est_liq_def != value)
                {
                    _desc_est_liq_def = value;
                    OnPropertyChanged("Desc_est_liq_def");
                }
            }
        }
        private string _desc_est_liq_def;
    
        [DataMember]
        public int Cuenta_valor_Campaña
        {
            // The string passed to OnPropertyChanged must match the property name exactly,
            // including the capital C and the ñ, or listeners bound by name will not see the
            // update.
            get { return _cuenta_valor_Campaña; }
            set
            {
                if (_cuenta_valor_Campaña != value)
                {
                    _cuenta_valor_Campaña = value;
                    OnPropertyChanged("Cuenta_valor_Campaña");
                }
            }
        }
        private int _cuenta_valor_Campaña;
    
        [DataMember]
        public int Est_valorado_campaña
        {
            get { return _est_valorado_campaña; }
            set
            {
                // Here the name uses a lowercase campaña, and the notified string matches that
                // spelling.
                if (_est_valorado_campaña != value)
                {
                    _est_valorado_campaña = value;
                    OnPropertyChanged("Est_valorado_campaña");
                }
            }
        }
        private int _est_valorado_campaña;
    
        [DataMember]
        public string Desc_est_valorado_campaña
        {
            get { return _desc_est_valorado_campaña; }
            set
            {
                if (_desc_est_valorado_campaña != value)
                {
                    _desc_est_valorado_campaña = value;
                    OnPropertyChanged("Desc_est_valorado_campaña");
                }
            }
        }
        private string _desc_est_valorado_campaña;
    
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        [DataMember]
        public int Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int _fk_campaña;
    
        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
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
    
        [DataMember]
        public short Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                // A short field compares by value like the other numerics. Its description text in
                // Desc_tipo_liq is a separate property and is not updated along with it.
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;
    
        [DataMember]
        public string Desc_tipo_liq
        {
            get { return _desc_tipo_liq; }
            set
            {
                if (_desc_tipo_liq != value)
                {
                    _desc_tipo_liq = value;
                    OnPropertyChanged("Desc_tipo_liq");
                }
            }
        }
        private string _desc_tipo_liq;
    
        [DataMember]
        public global::System.Nullable<decimal> Precio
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
        private global::System.Nullable<decimal> _precio;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_bruta_liq_def
        {
            get { return _cantidad_bruta_liq_def; }
            set
            {
                // The amounts from here to the end of the region are nullable decimals, so the
                // null and scale rules described for Particion apply to them as well.
                if (_cantidad_bruta_liq_def != value)
                {
                    _cantidad_bruta_liq_def = value;
                    OnPropertyChanged("Cantidad_bruta_liq_def");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_bruta_liq_def;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_neta_liq_def
        {
            get { return _cantidad_neta_liq_def; }
            set
            {
                if (_cantidad_neta_liq_def != value)
                {
                    _cantidad_neta_liq_def = value;
                    OnPropertyChanged("Cantidad_neta_liq_def");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_neta_liq_def;
    
        [DataMember]
        public global::System.Nullable<decimal> Importe_base_ret_liq_def
        {
            get { return _importe_base_ret_liq_def; }
            set
            {
                if (_importe_base_ret_liq_def != value)
                {
                    _importe_base_ret_liq_def = value;
                    OnPropertyChanged("Importe_base_ret_liq_def");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_base_ret_liq_def;

        #endregion
    
        #region Navigation Properties
    
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// The tracker state is set before the event is raised, so handlers already see Modified.
        /// Added and Deleted are left alone so a pending insert or delete keeps its meaning, and
        /// any other state becomes Modified. PuedeCerrar is cleared last, after the handlers have
        /// run, so a handler reading it still sees the value from before this change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker if none exists yet, so the first change
            // to a fresh object also sets up tracking.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event: it changes neither the tracker state nor PuedeCerrar. The
        /// navigation region of this class is empty, so any callers would be derived types.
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
        /// reference, as data binding does. The handlers are stored in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// XmlIgnore keeps the tracker out of XmlSerializer output, while DataMember keeps it in
        /// data contract output, so the tracked state travels with DataContractSerializer.
        /// </summary>
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means this getter never returns null. The state-changing handler
                // is attached at creation, so deletion handling works even when no tracker was
                // ever assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker first stops a replaced tracker from calling back
                // into this object. Assigning null is allowed, and the next read of the getter
                // then creates a fresh tracker.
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
        /// Reacts only when the tracker reports a move into Deleted, and then hands over to
        /// ClearNavigationProperties. Other state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
           if (e.NewState == ObjectState.Deleted)
           {
              ClearNavigationProperties();
           }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. Derived classes can read it to
        /// tell whether setters are running as part of deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is read.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after every member, including the tracker, has been read.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Because tracking is switched on here, any key property of a deserialized object can
            // afterwards change only while the tracker state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// The base body is empty, so deleting this object clears nothing unless a derived class
        /// overrides this method to drop its related references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
