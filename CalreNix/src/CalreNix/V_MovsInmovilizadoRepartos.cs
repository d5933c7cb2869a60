/*
 * Holds one row of movement data (keys, descriptions, amounts, percentages and dates) as a
 * serializable entity that records its own edits. Every data property except PuedeCerrar and
 * ChangeTracker stores a new value only when it differs from the current one, then calls
 * OnPropertyChanged. That call moves the lazily created ObjectChangeTracker to Modified unless the
 * entity is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The Id setter also
 * rejects key changes while tracking is on outside Added. Tracking is switched on after
 * deserialization, and a tracker entering Deleted calls ClearNavigationProperties.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization.Formatters;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it, so one entity reached twice in a graph comes back as one object; Serializable lets
    /// binary formatters copy the fields directly.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_MovsInmovilizadoRepartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Plain flag with no DataMember and no notification. It starts true and is set to false by
        /// every OnPropertyChanged call, so false means at least one tracked value changed since
        /// the flag was last set. Setting it here does not touch the tracker.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Key property. Assigning the same Guid is a no-op even while tracked. A different Guid is
        /// accepted only when tracking is off or the state is Added. Otherwise the exception is
        /// thrown before _id is written, so the stored key stays as it was.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Example: after deserialization tracking is on and the state is, say,
                    // Unchanged, so assigning a new Guid throws; on a fresh entity marked Added
                    // the same assignment succeeds and then marks nothing further, because Added
                    // is kept.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        /// <summary>
        /// String comparison here is ordinal value equality, so assigning an equal string held in a
        /// different instance raises nothing, while a change only in letter case counts as a
        /// change.
        /// </summary>
        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;

        /// <summary>
        /// Lifted nullable comparison: null to null is no change, null to 5 or 5 to null is a
        /// change, and 5 to 5 is not. The same rule applies to every Nullable property below.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;

        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;

        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;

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
        public string Fk_tipo_mov
        {
            get { return _fk_tipo_mov; }
            set
            {
                if (_fk_tipo_mov != value)
                {
                    _fk_tipo_mov = value;
                    OnPropertyChanged("Fk_tipo_mov");
                }
            }
        }
        private string _fk_tipo_mov;

        [DataMember]
        public string Desc_tipo_mov
        {
            get { return _desc_tipo_mov; }
            set
            {
                if (_desc_tipo_mov != value)
                {
                    _desc_tipo_mov = value;
                    OnPropertyChanged("Desc_tipo_mov");
                }
            }
        }
        private string _desc_tipo_mov;

        [DataMember]
        public Nullable<long> Numero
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
        private Nullable<long> _numero;

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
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
        private Nullable<System.DateTime> _fecha_hora;

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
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

        [DataMember]
        public string Fk_activo
        {
            get { return _fk_activo; }
            set
            {
                if (_fk_activo != value)
                {
                    _fk_activo = value;
                    OnPropertyChanged("Fk_activo");
                }
            }
        }
        private string _fk_activo;

        [DataMember]
        public string Desc_activo
        {
            get { return _desc_activo; }
            set
            {
                if (_desc_activo != value)
                {
                    _desc_activo = value;
                    OnPropertyChanged("Desc_activo");
                }
            }
        }
        private string _desc_activo;

        [DataMember]
        public string Fk_cc_activo
        {
            get { return _fk_cc_activo; }
            set
            {
                if (_fk_cc_activo != value)
                {
                    _fk_cc_activo = value;
                    OnPropertyChanged("Fk_cc_activo");
                }
            }
        }
        private string _fk_cc_activo;

        [DataMember]
        public string Desc_cc_activo
        {
            get { return _desc_cc_activo; }
            set
            {
                if (_desc_cc_activo != value)
                {
                    _desc_cc_activo = value;
                    OnPropertyChanged("Desc_cc_activo");
                }
            }
        }
        private string _desc_cc_activo;

        [DataMember]
        public string Fk_cc_amort_acumulada
        {
            get { return _fk_cc_amort_acumulada; }
            set
            {
                if (_fk_cc_amort_acumulada != value)
                {
                    _fk_cc_amort_acumulada = value;
                    OnPropertyChanged("Fk_cc_amort_acumulada");
                }
            }
        }
        private string _fk_cc_amort_acumulada;

        [DataMember]
        public string Desc_cc_amort_acumulada
        {
            get { return _desc_cc_amort_acumulada; }
            set
            {
                if (_desc_cc_amort_acumulada != value)
                {
                    _desc_cc_amort_acumulada = value;
                    OnPropertyChanged("Desc_cc_amort_acumulada");
                }
            }
        }
        private string _desc_cc_amort_acumulada;

        [DataMember]
        public string Fk_cc_dotacion_amort
        {
            get { return _fk_cc_dotacion_amort; }
            set
            {
                if (_fk_cc_dotacion_amort != value)
                {
                    _fk_cc_dotacion_amort = value;
                    OnPropertyChanged("Fk_cc_dotacion_amort");
                }
            }
        }
        private string _fk_cc_dotacion_amort;

        [DataMember]
        public string Desc_cc_dotacion_amort
        {
            get { return _desc_cc_dotacion_amort; }
            set
            {
                if (_desc_cc_dotacion_amort != value)
                {
                    _desc_cc_dotacion_amort = value;
                    OnPropertyChanged("Desc_cc_dotacion_amort");
                }
            }
        }
        private string _desc_cc_dotacion_amort;

        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 10.0 with 10.00 is treated as no
        /// change and neither marks the entity Modified nor clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<decimal> _importe;

        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_integracion;

        /// <summary>
        /// Stored on its own; nothing in this class derives it from Importe or E_S, so whoever
        /// fills the row must keep the two consistent.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ImporteConSigno
        {
            get { return _importeConSigno; }
            set
            {
                if (_importeConSigno != value)
                {
                    _importeConSigno = value;
                    OnPropertyChanged("ImporteConSigno");
                }
            }
        }
        private Nullable<decimal> _importeConSigno;

        [DataMember]
        public string Desc_SerieTipoDoc
        {
            get { return _desc_SerieTipoDoc; }
            set
            {
                if (_desc_SerieTipoDoc != value)
                {
                    _desc_SerieTipoDoc = value;
                    OnPropertyChanged("Desc_SerieTipoDoc");
                }
            }
        }
        private string _desc_SerieTipoDoc;

        [DataMember]
        public Nullable<int> Fk_seccion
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
        private Nullable<int> _fk_seccion;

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
        public Nullable<int> Fk_campaña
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
        private Nullable<int> _fk_campaña;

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
        public Nullable<int> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<int> _linea;

        /// <summary>
        /// The lowercase name passed to OnPropertyChanged matches the property exactly; bindings
        /// look up the property by this string, so the two must be renamed together.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;

        [DataMember]
        public string Desc_reparto
        {
            get { return _desc_reparto; }
            set
            {
                if (_desc_reparto != value)
                {
                    _desc_reparto = value;
                    OnPropertyChanged("Desc_reparto");
                }
            }
        }
        private string _desc_reparto;

        /// <summary>
        /// No range check is made; any decimal, including negatives or values over 100, is stored
        /// as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;

        [DataMember]
        public Nullable<decimal> Importe_reparto
        {
            get { return _importe_reparto; }
            set
            {
                if (_importe_reparto != value)
                {
                    _importe_reparto = value;
                    OnPropertyChanged("Importe_reparto");
                }
            }
        }
        private Nullable<decimal> _importe_reparto;

        [DataMember]
        public Nullable<System.Guid> Id_reparto
        {
            get { return _id_reparto; }
            set
            {
                if (_id_reparto != value)
                {
                    _id_reparto = value;
                    OnPropertyChanged("Id_reparto");
                }
            }
        }
        private Nullable<System.Guid> _id_reparto;

        /// <summary>
        /// Unlike Id, this Guid has no tracking guard and can be changed in any state; changing it
        /// marks the entity Modified like any other value.
        /// </summary>
        [DataMember]
        public System.Guid Id_mov
        {
            get { return _id_mov; }
            set
            {
                if (_id_mov != value)
                {
                    _id_mov = value;
                    OnPropertyChanged("Id_mov");
                }
            }
        }
        private System.Guid _id_mov;

        /// <summary>
        /// Held independently of Importe_reparto and Porcentaje; the class performs no
        /// multiplication or sign handling between them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ImporteRepartoConSigno
        {
            get { return _importeRepartoConSigno; }
            set
            {
                if (_importeRepartoConSigno != value)
                {
                    _importeRepartoConSigno = value;
                    OnPropertyChanged("ImporteRepartoConSigno");
                }
            }
        }
        private Nullable<decimal> _importeRepartoConSigno;

        [DataMember]
        public string Codigo_alralia
        {
            get { return _codigo_alralia; }
            set
            {
                if (_codigo_alralia != value)
                {
                    _codigo_alralia = value;
                    OnPropertyChanged("Codigo_alralia");
                }
            }
        }
        private string _codigo_alralia;

        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;

        [DataMember]
        public Nullable<System.DateTime> Fecha_compra
        {
            get { return _fecha_compra; }
            set
            {
                if (_fecha_compra != value)
                {
                    _fecha_compra = value;
                    OnPropertyChanged("Fecha_compra");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_compra;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged implementation
        /// <summary>
        /// NonSerialized keeps subscribers out of binary serialization, so a deserialized copy
        /// starts with no PropertyChanged handlers and views must subscribe again.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation, so PropertyChanged is reachable only through an
        /// INotifyPropertyChanged reference, not on the class type itself.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        /// <summary>
        /// Shared end point of every value setter. The order is tracker state first, then
        /// notification, then the flag, so handlers already see the Modified state but still read
        /// PuedeCerrar as it was before the change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept because an insert or delete must not be downgraded to an
            // update. Example: Unchanged becomes Modified, Added stays Added, Deleted stays
            // Deleted.
            if (ChangeTracker.State!=ObjectState.Added && ChangeTracker.State!=ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every real change regardless of tracker state, including on entities
            // still in Added.
            PuedeCerrar=false;
        }

        /// <summary>
        /// Notification only: it neither changes the tracker state nor clears PuedeCerrar, so
        /// raising a navigation change never marks the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region ChangeTracker
        
        /// <summary>
        /// Serialized as a data member so the state travels with the entity, but XmlIgnore keeps it
        /// out of XmlSerializer output. Reading the property never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            { 
                // Created on first access, so any setter call or read builds a tracker and hooks
                // the Deleted handler before the state is inspected.
                if (_changeTracker == null) 
                { 
                    _changeTracker = new ObjectChangeTracker(); 
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            // Unhooks the handler from the old tracker before hooking the new one, so one instance
            // never receives state events from two trackers. Assigning null is allowed; the next
            // read creates a fresh tracker.
            set 
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value; 
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        #endregion
        #region ComplexType Change Tracking

        /// <summary>
        /// Reacts only to transitions into Deleted; other state changes pass through untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #endregion

        #region Navigation Properties
        /// <summary>
        /// True only between the two serialization callbacks below; none of the setters shown reads
        /// it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are restored, so the values written during deserialization do not
        /// hit the Id guard, while any later key change does.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty here, so entering Deleted clears nothing unless a derived class overrides this
        /// method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        /// <summary>
        /// The initializer runs only when a constructor runs; the data contract serializer builds
        /// instances without one, so a data-contract copy starts with the flag false.
        /// </summary>
        private bool _PuedeCerrar=true;
    }
}
