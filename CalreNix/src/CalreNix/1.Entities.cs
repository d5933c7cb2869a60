/*
 * Defines a serializable line entity that tracks its own changes and keeps its scalar foreign keys
 * and six object references consistent with each other. Setting a foreign-key property drops a
 * loaded reference whose key no longer matches. Setting a reference runs a Fixup method instead:
 * it moves the line between the related objects' Copages_lineas collections and copies the related
 * key back into the foreign-key property. Scalar changes go through OnPropertyChanged, which marks
 * the ChangeTracker Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. IsDeserializing, set by the serialization callbacks, suspends both kinds of fixup
 * until the graph is read, and change tracking is then switched on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer write a shared object once and refer
    /// back to it, so the cycle between a line and its related objects' Copages_lineas collections
    /// can round-trip. The KnownType list admits the six related types found in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Articulo))]
    public class Copages_lineas: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region added 06/03/2021
        /// <summary>
        /// Starts true and is set to false inside OnPropertyChanged. It therefore stays true only
        /// until the first scalar change or the first assignment to ListManipulaciones or
        /// Aux_porcentaje. A reference change clears it only when its Fixup also changes a foreign
        /// key.
        /// </summary>
        bool _PuedeCerrar = true;
        /// <summary>
        /// Cuando esta true, estem posant algo que no provoca que sigui pot tancar.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // Assigning here raises no PropertyChanged and does not touch ChangeTracker.State.
            set { _PuedeCerrar = value; }
        }
        #endregion

        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key rule: once tracking is enabled, Id can change only while State is Added.
                    // Otherwise the setter throws InvalidOperationException before storing
                    // anything. Assigning the current value is skipped by the outer check and
                    // never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<System.Guid> Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    // The old key is passed to the tracker under the property name before the
                    // field is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    // Skipped while deserializing, when members are read one by one and a
                    // reference read earlier must not be dropped by a key read later.
                    if (!IsDeserializing)
                    {
                        // Trace with old key A, new key B and a loaded Copage whose Id is A.
                        // Copage = null runs FixupCopage, which removes this line from that
                        // header's collection and, with skipKeys false, sets Fk_cabecera to null
                        // through this same setter. That nested call finds Copage already null and
                        // stops. Control returns here and the field becomes B. A null value also
                        // clears a loaded Copage, because Id != null is true.
                        if (Copage != null && Copage.Id != value)
                        {
                            Copage = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_cabecera;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Same rule as Fk_cabecera, matched on Articulo.Codigo. String != compares
                        // values ordinally, so a code that differs only in case also drops the
                        // loaded Articulo.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        // Matched on Almacene.Codigo. A mismatched Almacene is detached through
                        // FixupAlmacene before the new code is stored.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                // Scalars without a related reference only compare, store and notify. Assigning
                // the current value therefore changes nothing, including State and PuedeCerrar.
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;
    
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
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Uses nullable decimal equality: null to 0 counts as a change, while 1.0 to 1.00
                // does not, since those decimals are equal.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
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
        public Nullable<short> Numero_linea
        {
            get { return _numero_linea; }
            set
            {
                if (_numero_linea != value)
                {
                    _numero_linea = value;
                    OnPropertyChanged("Numero_linea");
                }
            }
        }
        private Nullable<short> _numero_linea;
    
        [DataMember]
        public Nullable<System.Guid> Fk_movimiento
        {
            get { return _fk_movimiento; }
            set
            {
                // Same rule as Fk_cabecera, matched on Movimiento.Id. A null value clears any
                // loaded Movimiento.
                if (_fk_movimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento);
                    if (!IsDeserializing)
                    {
                        if (Movimiento != null && Movimiento.Id != value)
                        {
                            Movimiento = null;
                        }
                    }
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private Nullable<System.Guid> _fk_movimiento;
    
        [DataMember]
        public Nullable<int> Añada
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
        private Nullable<int> _añada;
    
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
    
        [DataMember]
        public Nullable<System.Guid> Fk_alb_liq_lin
        {
            get { return _fk_alb_liq_lin; }
            set
            {
                // No reference on this class is tied to this key, so unlike the other Fk_
                // properties it records no original value and clears nothing.
                if (_fk_alb_liq_lin != value)
                {
                    _fk_alb_liq_lin = value;
                    OnPropertyChanged("Fk_alb_liq_lin");
                }
            }
        }
        private Nullable<System.Guid> _fk_alb_liq_lin;
    
        [DataMember]
        public Nullable<short> Fk_motivo
        {
            get { return _fk_motivo; }
            set
            {
                if (_fk_motivo != value)
                {
                    // Matched on Motivos_devolucion.Codigo. A mismatch detaches the loaded reason
                    // through FixupMotivos_devolucion before the new key is stored.
                    ChangeTracker.RecordOriginalValue("Fk_motivo", _fk_motivo);
                    if (!IsDeserializing)
                    {
                        if (Motivos_devolucion != null && Motivos_devolucion.Codigo != value)
                        {
                            Motivos_devolucion = null;
                        }
                    }
                    _fk_motivo = value;
                    OnPropertyChanged("Fk_motivo");
                }
            }
        }
        private Nullable<short> _fk_motivo;
    
        [DataMember]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;
    
        [DataMember]
        public string Fk_cc
        {
            get { return _fk_cc; }
            set
            {
                if (_fk_cc != value)
                {
                    // Matched on Asientos_cuentas_contables.Codigo, following the same record,
                    // detach, store and notify order as the other keys.
                    ChangeTracker.RecordOriginalValue("Fk_cc", _fk_cc);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc = value;
                    OnPropertyChanged("Fk_cc");
                }
            }
        }
        private string _fk_cc;
    
        [DataMember]
        public Nullable<decimal> Precio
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
        private Nullable<decimal> _precio;
    
        [DataMember]
        public Nullable<decimal> Grado_oficial
        {
            get { return _grado_oficial; }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember]
        public Nullable<decimal> Grado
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
        private Nullable<decimal> _grado;
    
        [DataMember]
        public Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                // Stored independently of Num_eti_hasta. Each bound raises its own notification.
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;
    
        [DataMember]
        public Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;
    
        [DataMember]
        public Nullable<bool> Forzar_precio
        {
            get { return _forzar_precio; }
            set
            {
                // Three-valued: null, true and false are distinct, so null to false counts as a
                // change.
                if (_forzar_precio != value)
                {
                    _forzar_precio = value;
                    OnPropertyChanged("Forzar_precio");
                }
            }
        }
        private Nullable<bool> _forzar_precio;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Nullable DateTime equality compares ticks only, so the same ticks with a
                // different Kind count as unchanged and raise nothing.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get { return _rendimiento; }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<decimal> _rendimiento;
    
        [DataMember]
        public string Lote_ref_salida
        {
            get { return _lote_ref_salida; }
            set
            {
                if (_lote_ref_salida != value)
                {
                    _lote_ref_salida = value;
                    OnPropertyChanged("Lote_ref_salida");
                }
            }
        }
        private string _lote_ref_salida;
    
        [DataMember]
        public string Observaciones_mov
        {
            get { return _observaciones_mov; }
            set
            {
                if (_observaciones_mov != value)
                {
                    _observaciones_mov = value;
                    OnPropertyChanged("Observaciones_mov");
                }
            }
        }
        private string _observaciones_mov;
    
        [DataMember]
        public Nullable<int> Bultos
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
        private Nullable<int> _bultos;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from following the reference, while DataMember still
        /// carries it in data contracts.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // Compared by identity, so assigning a different object with the same Codigo still
                // runs the fixup.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    // The field is stored before the fixup so that FixupAlmacene reads the new
                    // reference through the getter while receiving the old one as previousValue.
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        /// <summary>
        /// Reassigning the header moves this line from the old header's Copages_lineas into the new
        /// one's and copies the new header's Id into Fk_cabecera.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Copage Copage
        {
            get { return _copage; }
            set
            {
                if (!ReferenceEquals(_copage, value))
                {
                    var previousValue = _copage;
                    _copage = value;
                    FixupCopage(previousValue);
                    OnNavigationPropertyChanged("Copage");
                }
            }
        }
        private Copage _copage;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
        private Motivos_devolucion _motivos_devolucion;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Movimiento Movimiento
        {
            get { return _movimiento; }
            set
            {
                if (!ReferenceEquals(_movimiento, value))
                {
                    var previousValue = _movimiento;
                    _movimiento = value;
                    FixupMovimiento(previousValue);
                    OnNavigationPropertyChanged("Movimiento");
                }
            }
        }
        private Movimiento _movimiento;
    
        /// <summary>
        /// Assigning an Articulo copies its Codigo into Fk_articulo through FixupArticulo.
        /// Assigning null also clears Fk_articulo.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion
    
    	#region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are preserved so a line pending insert or delete keeps that state. Any
        /// other state becomes Modified. ChangeTrackingEnabled is not consulted here.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName){
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted){
                ChangeTracker.State = ObjectState.Modified;
            }
    		if (_propertyChanged != null)
    		{
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		}
            // Runs after the handlers, so a PropertyChanged handler still sees the earlier value
            // of PuedeCerrar.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies. Reference changes reach State and PuedeCerrar through the foreign-key
        /// assignments made by the Fixup methods, not through this method.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
    		if (_propertyChanged != null)
    		{
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		}
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and their handlers are kept in the private _propertyChanged event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Read and written only through ChangeTracker, whose getter creates it on first use.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // First access creates a tracker and subscribes HandleObjectStateChanging. Even
                // the getter call made inside a foreign-key setter allocates one this way.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
    		  // Unsubscribing from the outgoing tracker stops it from clearing this line's
    		  // references if it later reaches Deleted. Assigning null leaves no tracker until the
    		  // getter creates a fresh one.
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
    
        /// <summary>
        /// On a transition to Deleted, every reference is cleared. Through the Fixup methods, this
        /// removes the line from each related collection and nulls the matching foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set,
        /// every Fixup returns at once and the foreign-key setters keep loaded references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been read. Relations restored in
            // the meantime were not fixed up, because each Fixup returned early.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has the ObjectStateChanging handler signature. When the reported new state is Deleted,
        /// this line is marked deleted too, whichever object raised the event.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    	#endregion
    	#region Association Fixup
    
        /// <summary>
        /// Each assignment runs its Fixup with skipKeys false. Afterwards the line is out of all
        /// six related collections and every key tied to a reference is null. Fk_alb_liq_lin is
        /// left as it is.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Almacene = null;
            Asientos_cuentas_contables = null;
            Copage = null;
            Motivos_devolucion = null;
            Movimiento = null;
            Articulo = null;
        }
        
        /// <summary>
        /// Order matters: the line leaves the previous object's collection before joining the new
        /// one, so moving from W1 to W2 leaves it only in W2. skipKeys is false in every call shown
        /// and decides whether a null reference also nulls Fk_almacen.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // Returns early while deserializing, so no collection, key or original value is
            // touched until the graph is complete.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check turns removal into a no-op when the line is not in the previous
            // collection.
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Copages_lineas.Add(this);
                // The key is taken from the reference itself, so the Fk_almacen setter finds a
                // matching Codigo and keeps Almacene.
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is back to the object stored as original, the entry is removed
                // because the relation is unchanged. Otherwise the previous reference is recorded.
                // Example: original W1; setting W2 passes W1 to RecordOriginalValue; setting W1
                // again finds it equal and removes the entry. The == here is reference equality on
                // object.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached object that is not yet tracking is switched on with
                // StartTracking, so later edits to it are tracked as well.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAlmacene for the accounting reference:
        /// Asientos_cuentas_contables.Codigo is copied into Fk_cc, or Fk_cc is nulled when the
        /// reference is cleared.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Copages_lineas.Add(this);
                Fk_cc = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAlmacene for the header, copying Copage.Id into Fk_cabecera.
        /// </summary>
        private void FixupCopage(Copage previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
    
            if (Copage != null)
            {
                Copage.Copages_lineas.Add(this);
                Fk_cabecera = Copage.Id;
            }
            else if (!skipKeys)
            {
                Fk_cabecera = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Copage")
                    && (ChangeTracker.OriginalValues["Copage"] == Copage))
                {
                    ChangeTracker.OriginalValues.Remove("Copage");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Copage", previousValue);
                }
                if (Copage != null && !Copage.ChangeTracker.ChangeTrackingEnabled)
                {
                    Copage.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAlmacene, copying Motivos_devolucion.Codigo into Fk_motivo.
        /// </summary>
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
    
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Copages_lineas.Add(this);
                Fk_motivo = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_motivo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && (ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion))
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAlmacene, copying Movimiento.Id into Fk_movimiento.
        /// </summary>
        private void FixupMovimiento(Movimiento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
    
            if (Movimiento != null)
            {
                Movimiento.Copages_lineas.Add(this);
                Fk_movimiento = Movimiento.Id;
            }
            else if (!skipKeys)
            {
                Fk_movimiento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Movimiento")
                    && (ChangeTracker.OriginalValues["Movimiento"] == Movimiento))
                {
                    ChangeTracker.OriginalValues.Remove("Movimiento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Movimiento", previousValue);
                }
                if (Movimiento != null && !Movimiento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Movimiento.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAlmacene, copying Articulo.Codigo into Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Copages_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion


        #region added 07/09/2020

        /// <summary>
        /// These auto-properties travel in data contracts but bypass OnPropertyChanged. Setting
        /// them does not change State, raise PropertyChanged or clear PuedeCerrar.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta_lote { get; set; }
        [DataMember]
        public DateTime? Fecha_lote_lote { get; set; }
        [DataMember]
        public DateTime? Fecha_caducidad_lote { get; set; }
        [DataMember]
        public DateTime? Fecha_consumo_preferente_lote { get; set; }
        [DataMember]
        public decimal? Aux_cantidad_neta { get; set; }
        [DataMember]
        public bool? Articulo_automatico_prod_aceite { get; set; }
        [DataMember]
        public string Aux_do_cualificacion_lote { get; set; }
        /// <summary>
        /// Non-nullable, so it is false until set and serializes as false.
        /// </summary>
        [DataMember]
        public bool Aux_lote_bloqueado { get; set; }

        #endregion


        #region added 29/12/2020
        
        /// <summary>
        /// DataMember on the private field means the list is serialized under the field name
        /// _ListManipulaciones. It starts as an empty list, not null.
        /// </summary>
        [DataMember]
        List<string> _ListManipulaciones = new List<string>();
        public List<string> ListManipulaciones
        {
            get { return _ListManipulaciones; }
            // Only replacing the list notifies, marks the line Modified and clears PuedeCerrar.
            // Adding or removing items does none of this. There is no equality check, so assigning
            // the same list still counts as a change.
            set
            {
                _ListManipulaciones = value;
                OnPropertyChanged("ListManipulaciones");
            }
        }

        #endregion

        #region added 01/10/2021

        /// <summary>
        /// Serialized through the private field, under the name _Aux_porcentaje.
        /// </summary>
        [DataMember]
        decimal? _Aux_porcentaje;
        public decimal? Aux_porcentaje
        {
            get { return _Aux_porcentaje; }
            // Unlike the generated scalars, this setter has no equality check. Assigning the
            // current value still raises PropertyChanged, sets Modified and clears PuedeCerrar.
            set
            {
                _Aux_porcentaje = value;
                OnPropertyChanged("Aux_porcentaje");
            }
        }

        #endregion
    }
}
