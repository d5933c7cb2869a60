/*
 * Holds one flat record as a serializable entity whose changes are tracked. Every property setter
 * compares the new value with the stored one and, only when they differ, stores it and calls
 * OnPropertyChanged. That method marks the change tracker Modified unless the object is Added or
 * Deleted, raises PropertyChanged and sets PuedeCerrar to false. The Id setter also refuses to
 * change the key while tracking is on and the object is not Added. The ChangeTracker is created on
 * first use and subscribed to state changes, so a move to Deleted calls ClearNavigationProperties,
 * which is empty here. Two serialization callbacks bracket deserialization and switch tracking on
 * once the object has been read.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an instance
    /// reached twice in one graph is written once and comes back as a single object. Serializable
    /// also admits the runtime formatters.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_Copages : IObjectWithChangeTracker, INotifyPropertyChanged
    {
    /// <summary>
    /// Starts true and is set to false by OnPropertyChanged after any stored change. Nothing in
    /// this class sets it back to true, so the caller has to reset it. It has no DataMember, and
    /// data contract deserialization does not run field initializers, so on a deserialized copy it
    /// reads false until something assigns it.
    /// </summary>
    public bool PuedeCerrar
    { get { return _PuedeCerrar; } set { this._PuedeCerrar = value; } } private bool _PuedeCerrar = true;

    [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the same Guid returns at once, with no notification and no key check.
                // A real change is refused only when both conditions hold: tracking is enabled and
                // the state is anything but Added. For example, with tracking on and the state
                // Unchanged, the setter throws and _id keeps its old value.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // The notification is raised after the assignment, so handlers and the tracker
                    // see the new key.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                // String != compares contents ordinally, so "A" to "a" counts as a change. null to
                // "" also counts as a change, while null to null does not.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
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
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // The lifted != on Nullable<DateTime> counts null to a date as a change and null
                // to null as no change. Two dates are equal only when their ticks match.
                // DateTimeKind is ignored, so the same ticks with a different Kind raise no
                // notification.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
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
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Because the type is a non-nullable int, a newly created object holds 0 until it
                // is set. Assigning 0 at that point raises no notification and leaves the tracker
                // untouched.
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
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
        public string Desc_estado
        {
            get { return _desc_estado; }
            set
            {
                if (_desc_estado != value)
                {
                    _desc_estado = value;
                    OnPropertyChanged("Desc_estado");
                }
            }
        }
        private string _desc_estado;
    
        [DataMember]
        public Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                // null and 0 are different values here, so setting 0 on an object whose Estado is
                // null marks it Modified.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<byte> _estado;
    
        [DataMember]
        public Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private Nullable<System.Guid> _fk_calidad;
    
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public string Desc_maquina
        {
            get { return _desc_maquina; }
            set
            {
                if (_desc_maquina != value)
                {
                    _desc_maquina = value;
                    OnPropertyChanged("Desc_maquina");
                }
            }
        }
        private string _desc_maquina;
    
        [DataMember]
        public string Serie_tipo_movimiento
        {
            get { return _serie_tipo_movimiento; }
            set
            {
                if (_serie_tipo_movimiento != value)
                {
                    _serie_tipo_movimiento = value;
                    OnPropertyChanged("Serie_tipo_movimiento");
                }
            }
        }
        private string _serie_tipo_movimiento;
    
        [DataMember]
        public string Desc_serie_tipo_movimiento
        {
            get { return _desc_serie_tipo_movimiento; }
            set
            {
                if (_desc_serie_tipo_movimiento != value)
                {
                    _desc_serie_tipo_movimiento = value;
                    OnPropertyChanged("Desc_serie_tipo_movimiento");
                }
            }
        }
        private string _desc_serie_tipo_movimiento;
    
        [DataMember]
        public string Usuario_propuesta
        {
            get { return _usuario_propuesta; }
            set
            {
                if (_usuario_propuesta != value)
                {
                    _usuario_propuesta = value;
                    OnPropertyChanged("Usuario_propuesta");
                }
            }
        }
        private string _usuario_propuesta;
    
        [DataMember]
        public string Usuario_validacion
        {
            get { return _usuario_validacion; }
            set
            {
                if (_usuario_validacion != value)
                {
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
        private string _usuario_validacion;
    
        [DataMember]
        public string Usuario_finalizacion
        {
            get { return _usuario_finalizacion; }
            set
            {
                if (_usuario_finalizacion != value)
                {
                    _usuario_finalizacion = value;
                    OnPropertyChanged("Usuario_finalizacion");
                }
            }
        }
        private string _usuario_finalizacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_propuesta
        {
            get { return _fecha_propuesta; }
            set
            {
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_propuesta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get { return _fecha_validacion; }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_finalizacion
        {
            get { return _fecha_finalizacion; }
            set
            {
                if (_fecha_finalizacion != value)
                {
                    _fecha_finalizacion = value;
                    OnPropertyChanged("Fecha_finalizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_finalizacion;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public string Libro_tipo_mov
        {
            get { return _libro_tipo_mov; }
            set
            {
                if (_libro_tipo_mov != value)
                {
                    _libro_tipo_mov = value;
                    OnPropertyChanged("Libro_tipo_mov");
                }
            }
        }
        private string _libro_tipo_mov;
    
        [DataMember]
        public Nullable<long> Libro_num_mov
        {
            get { return _libro_num_mov; }
            set
            {
                if (_libro_num_mov != value)
                {
                    _libro_num_mov = value;
                    OnPropertyChanged("Libro_num_mov");
                }
            }
        }
        private Nullable<long> _libro_num_mov;
    
        [DataMember]
        public string Numero_doc_certificacion
        {
            get { return _numero_doc_certificacion; }
            set
            {
                if (_numero_doc_certificacion != value)
                {
                    _numero_doc_certificacion = value;
                    OnPropertyChanged("Numero_doc_certificacion");
                }
            }
        }
        private string _numero_doc_certificacion;
    
        [DataMember]
        public Nullable<int> Num_firmas_realizadas
        {
            get { return _num_firmas_realizadas; }
            set
            {
                if (_num_firmas_realizadas != value)
                {
                    _num_firmas_realizadas = value;
                    OnPropertyChanged("Num_firmas_realizadas");
                }
            }
        }
        private Nullable<int> _num_firmas_realizadas;
    
        [DataMember]
        public Nullable<byte> Num_firmas_necesarias
        {
            get { return _num_firmas_necesarias; }
            set
            {
                if (_num_firmas_necesarias != value)
                {
                    _num_firmas_necesarias = value;
                    OnPropertyChanged("Num_firmas_necesarias");
                }
            }
        }
        private Nullable<byte> _num_firmas_necesarias;
    
        [DataMember]
        public Nullable<int> Num_firmas_pendientes
        {
            get { return _num_firmas_pendientes; }
            set
            {
                if (_num_firmas_pendientes != value)
                {
                    _num_firmas_pendientes = value;
                    OnPropertyChanged("Num_firmas_pendientes");
                }
            }
        }
        private Nullable<int> _num_firmas_pendientes;
    
        [DataMember]
        public Nullable<bool> Firma_completa
        {
            get { return _firma_completa; }
            set
            {
                if (_firma_completa != value)
                {
                    _firma_completa = value;
                    OnPropertyChanged("Firma_completa");
                }
            }
        }
        private Nullable<bool> _firma_completa;
    
        [DataMember]
        public string Fk_articulo_procesar
        {
            get { return _fk_articulo_procesar; }
            set
            {
                if (_fk_articulo_procesar != value)
                {
                    _fk_articulo_procesar = value;
                    OnPropertyChanged("Fk_articulo_procesar");
                }
            }
        }
        private string _fk_articulo_procesar;
    
        [DataMember]
        public string Desc_articulo_procesar
        {
            get { return _desc_articulo_procesar; }
            set
            {
                if (_desc_articulo_procesar != value)
                {
                    _desc_articulo_procesar = value;
                    OnPropertyChanged("Desc_articulo_procesar");
                }
            }
        }
        private string _desc_articulo_procesar;
    
        [DataMember]
        public string Fk_almacen_procesar
        {
            get { return _fk_almacen_procesar; }
            set
            {
                if (_fk_almacen_procesar != value)
                {
                    _fk_almacen_procesar = value;
                    OnPropertyChanged("Fk_almacen_procesar");
                }
            }
        }
        private string _fk_almacen_procesar;
    
        [DataMember]
        public string Desc_almacen_procesar
        {
            get { return _desc_almacen_procesar; }
            set
            {
                if (_desc_almacen_procesar != value)
                {
                    _desc_almacen_procesar = value;
                    OnPropertyChanged("Desc_almacen_procesar");
                }
            }
        }
        private string _desc_almacen_procesar;
    
        [DataMember]
        public string Lote_procesar
        {
            get { return _lote_procesar; }
            set
            {
                if (_lote_procesar != value)
                {
                    _lote_procesar = value;
                    OnPropertyChanged("Lote_procesar");
                }
            }
        }
        private string _lote_procesar;
    
        [DataMember]
        public Nullable<decimal> Cantidad_procesar
        {
            get { return _cantidad_procesar; }
            set
            {
                // Decimal equality ignores scale. Setting 1.00m when 1.0m is stored compares
                // equal, so the stored scale stays 1.0m and no notification fires.
                if (_cantidad_procesar != value)
                {
                    _cantidad_procesar = value;
                    OnPropertyChanged("Cantidad_procesar");
                }
            }
        }
        private Nullable<decimal> _cantidad_procesar;
    
        [DataMember]
        public byte Tipo_proceso
        {
            get { return _tipo_proceso; }
            set
            {
                if (_tipo_proceso != value)
                {
                    _tipo_proceso = value;
                    OnPropertyChanged("Tipo_proceso");
                }
            }
        }
        private byte _tipo_proceso;
    
        [DataMember]
        public string Lote_propuesto
        {
            get { return _lote_propuesto; }
            set
            {
                if (_lote_propuesto != value)
                {
                    _lote_propuesto = value;
                    OnPropertyChanged("Lote_propuesto");
                }
            }
        }
        private string _lote_propuesto;
    
        [DataMember]
        public string Lote_etiqueta_propuesto
        {
            get { return _lote_etiqueta_propuesto; }
            set
            {
                if (_lote_etiqueta_propuesto != value)
                {
                    _lote_etiqueta_propuesto = value;
                    OnPropertyChanged("Lote_etiqueta_propuesto");
                }
            }
        }
        private string _lote_etiqueta_propuesto;
    
        [DataMember]
        public string Lote_etiqueta_procesar
        {
            get { return _lote_etiqueta_procesar; }
            set
            {
                if (_lote_etiqueta_procesar != value)
                {
                    _lote_etiqueta_procesar = value;
                    OnPropertyChanged("Lote_etiqueta_procesar");
                }
            }
        }
        private string _lote_etiqueta_procesar;
    
        /// <summary>
        /// An event fired when the value of any property is changed either directly or through a complex property's property. The event arg will contain just the name of the directly changed property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An Added object stays Added, so it is still inserted, and a Deleted object stays
            // Deleted, so the delete is not undone. Unchanged or Modified becomes Modified.
            // Reading ChangeTracker here creates a tracker if none exists yet, so the first setter
            // call on a fresh object creates one.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // When nothing has subscribed the field is null and the event is skipped. The tracker
            // update and the PuedeCerrar reset still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs for every notified change, whatever the tracker state, including Added and
            // Deleted objects.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// An event fired when the value of any navigation property is changed. The event arg will contain just the name of the directly changed navigation property.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Unlike OnPropertyChanged, this touches neither the tracker state nor PuedeCerrar; it
            // only raises the event. No code in this class calls it, so it exists for derived
            // classes.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit interface implementation, so handlers can only subscribe through an
        /// INotifyPropertyChanged reference. They are kept in the private _propertyChanged field
        /// that both notification methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// An IEntityChangeTracker that records the relationships, state and property changes for this object and related graphs.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first read and subscribed to state changes at once.
            // Any reader of ChangeTracker, including the setters, can therefore rely on getting a
            // non-null tracker.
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
                // The handler is detached from the old tracker before the swap, so the replaced
                // tracker can no longer clear this object's navigation. Assigning null is allowed;
                // the next read then creates a fresh, subscribed tracker.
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
    
        /// <summary>
        /// Only a transition to Deleted does anything here; every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Called during deserialization to set up the object.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// The flag is set before any member is read back. Nothing in this class reads it, so it is
        /// only a signal that derived code can check while values are being restored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members have been restored. The flag is cleared first, then tracking is
        /// enabled, so edits made after deserialization are recorded. If no tracker came with the
        /// data, reading ChangeTracker here creates one.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Called from HandleObjectStateChanging when the object becomes Deleted. It is empty here,
        /// so derived classes must override it to detach related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
