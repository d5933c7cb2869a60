/*
 * Holds one record with a Guid plus string composite key and many scalar fields, and keeps three
 * references (Articulo1, Centro, Almacene) consistent with their key fields (Articulo, Fk_centro,
 * Almacen) and with each related object's Movimientos_temporales collection. Scalar setters notify
 * through OnPropertyChanged, which also moves the lazily created ObjectChangeTracker to Modified
 * and clears PuedeCerrar. Navigation setters store the new reference, then run a Fixup method that
 * moves this object between the related collections, copies the related Codigo into the key field
 * and records original values. While IsDeserializing is true, the fixups and the key-driven
 * reference clearing are skipped, and tracking is switched on once deserialization ends. A
 * transition to Deleted detaches all three references.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Runtime.CompilerServices;
using System.Data.Entity;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cycle from
    /// this object to a related object's Movimientos_temporales collection and back can be
    /// serialized; the KnownType entries cover the three navigation property types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Almacene))]
    public class Movimientos_temporales: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public System.Guid
            Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: if the value differs and the tracker is enabled and not in Added,
                    // the setter throws; for example, a tracked Unchanged object given a new Guid
                    // throws, while an untracked or Added one accepts it. Assigning the same value
                    // skips both the check and the notification.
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

        [DataMember]
        public string
            E_S_N
        {
            get { return _e_S_N; }
            set
            {
                if (_e_S_N != value)
                {
                    // Same key guard as Id; string != compares by content, so assigning an equal
                    // but distinct string instance does nothing.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'E_S_N' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _e_S_N = value;
                    OnPropertyChanged("E_S_N");
                }
            }
        }
        private string _e_S_N;

        [DataMember]
        public System.DateTime
            Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Plain scalar: no original value is recorded here, so the only tracking effect is
                // the state change made in OnPropertyChanged.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private System.DateTime _fecha_hora;

        [DataMember]
        public DateTime?
            Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and raises nothing,
                // while null to a value or a value to null raises the change.
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private DateTime? _fecha_hora_real;

        [DataMember]
        public string
            SerieTipoDoc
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
        public string
            Tipo_movimiento
        {
            get { return _tipo_movimiento; }
            set
            {
                if (_tipo_movimiento != value)
                {
                    _tipo_movimiento = value;
                    OnPropertyChanged("Tipo_movimiento");
                }
            }
        }
        private string _tipo_movimiento;

        [DataMember]
        public Nullable<long>
            Movimiento
        {
            get { return _movimiento; }
            set
            {
                if (_movimiento != value)
                {
                    _movimiento = value;
                    OnPropertyChanged("Movimiento");
                }
            }
        }
        private Nullable<long> _movimiento;

        [DataMember]
        public Nullable<int>
            Linea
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

        [DataMember]
        public string
            Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    // The old key is passed to the tracker before anything else changes.
                    ChangeTracker.RecordOriginalValue("Articulo", _articulo);
                    // During deserialization the reference is left untouched because both the key
                    // and Articulo1 are being restored independently.
                    if (!IsDeserializing)
                    {
                        // Worked trace: key "A" with Articulo1.Codigo "A", set to "B": Articulo1
                        // is cleared, FixupArticulo1 removes this from the old collection and,
                        // with skipKeys false, assigns Articulo = null through this setter, then
                        // the outer call stores "B", so PropertyChanged fires for Articulo twice
                        // and the key briefly passes through null.
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    // The field is written after the reference clearing, so the value passed in is
                    // the one that remains even though the fixup assigned null on the way.
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;

        [DataMember]
        public string
            Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;

        [DataMember]
        public string
            Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    // Same rule as Articulo: recording the old value, then dropping Almacene when
                    // its Codigo no longer matches, which in turn routes through FixupAlmacene.
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        // Compared by string content; a matching Codigo keeps the loaded Almacene
                        // in place.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;

        [DataMember]
        public string
            Lote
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
        public bool
            No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;

        [DataMember]
        public Nullable<decimal>
            Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;

        [DataMember]
        public Nullable<decimal>
            Precio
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
        public Nullable<decimal>
            Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;

        [DataMember]
        public Nullable<decimal>
            Bultos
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
        private Nullable<decimal> _bultos;

        [DataMember]
        public Nullable<decimal>
            Cantidad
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
        private Nullable<decimal> _cantidad;

        [DataMember]
        public Nullable<decimal>
            Importe_base
        {
            get { return _importe_base; }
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

        [DataMember]
        public string
            Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [DataMember]
        public string
            Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        private string _tipo_doc_asociado;

        [DataMember]
        public string
            Serie_doc_asociado
        {
            get { return _serie_doc_asociado; }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        private string _serie_doc_asociado;

        [DataMember]
        public Nullable<long>
            Numero_doc_asociado
        {
            get { return _numero_doc_asociado; }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private Nullable<long> _numero_doc_asociado;

        [DataMember]
        public int
            Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // Same pattern with an int key; when Centro is cleared here, FixupCentro does
                    // not write Fk_centro back, so the new value is set once.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // Int comparison with Centro.Codigo; equal codes keep the current
                        // reference.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string
            Lote_etiqueta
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

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Articulo
            Articulo1
        {
            get{ return _articulo1; }
            set
            {
                // Reference equality, not Equals, decides whether anything happens, so assigning a
                // different instance with the same Codigo still runs the fixup.
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    // The field must be written before the fixup because FixupArticulo1 reads the
                    // new reference through the Articulo1 property.
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    // Navigation changes use the notifying path that neither changes the tracker
                    // state nor clears PuedeCerrar; those effects still occur when the fixup
                    // writes the key property.
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;

        [DataMember]
        [XmlIgnore]
        public Centro
            Centro
        {
            get{ return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // Same ordering as Articulo1: store first, fix up with the previous reference,
                    // then notify.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Almacene
            Almacene
        {
            get{ return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    // Same ordering as Articulo1; FixupAlmacene sees the new reference through the
                    // property.
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept as they are; any other state becomes Modified. The
            // ChangeTracker getter creates a tracker if needed, so this never meets a null
            // tracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // The handler field is read once per call and invoked with this object as sender.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every scalar change, including key writes made by the fixup methods,
            // whatever the tracker state.
            this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        	
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference to attach handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first access builds a tracker and subscribes to its state
                // changes, so Deleted handling works without any setup call.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker keeps its later state changes from clearing this
                // object's references. A null assignment is allowed; the next read creates a fresh
                // tracker.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted reacts. Clearing the references runs every fixup, which
            // removes this object from the related collections and nulls Articulo and Almacen,
            // while Fk_centro keeps its value.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
	    
        /// <summary>
        /// Raised by the data contract serializer before members are populated, so the setters run
        /// in deserializing mode.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
	
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is reset before tracking is enabled; from here on Id and E_S_N reject
            // changes unless the state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Virtual so a derived type can detach further references; each assignment goes through
        /// its setter and therefore its fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo1 = null;
            Centro = null;
            Almacene = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupArticulo1(Articulo previousValue, bool skipKeys=false)
        {
            // Skipped during deserialization so restored collections are not duplicated or
            // rewritten.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps the removal from running when this object is not in the
            // previous collection.
            if (previousValue != null && previousValue.Movimientos_temporales.Contains(this))
            {
                previousValue.Movimientos_temporales.Remove(this);
            }

            if (Articulo1 != null)
            {
                Articulo1.Movimientos_temporales.Add(this);
                // The key follows the reference: assigning the Codigo goes through the Articulo
                // setter, so it notifies, records the old key and marks the tracker Modified.
                Articulo = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Articulo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the reference held in OriginalValues removes that entry, so A to
                // B to A leaves no original for Articulo1; otherwise the previous reference is
                // handed to RecordOriginalValue. The == here compares object references.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                // A newly attached related object that is not tracking yet is started, so it joins
                // the tracked graph together with this one.
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Like FixupArticulo1 but with no skipKeys parameter; a null Centro leaves Fk_centro
        /// unchanged because the key is a non-nullable int.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Movimientos_temporales.Contains(this))
            {
                previousValue.Movimientos_temporales.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Movimientos_temporales.Add(this);
                // Writing the key through the property marks this object Modified and records the
                // old Fk_centro.
                Fk_centro = Centro.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as for Articulo1, under the key "Centro".
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // Starts tracking on a newly attached Centro that is not tracking yet.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
        /// <summary>
        /// Mirrors FixupArticulo1 for the Almacene reference and the Almacen key, including the
        /// skipKeys behaviour on a null reference.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys=false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Movimientos_temporales.Contains(this))
            {
                previousValue.Movimientos_temporales.Remove(this);
            }

            if (Almacene != null)
            {
                Almacene.Movimientos_temporales.Add(this);
                // The key is taken from Almacene.Codigo through the Almacen setter, with the usual
                // notification and state change.
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Almacen = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reassigning the recorded original reference drops the entry; any other change
                // records the previous Almacene.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // Starts tracking on a newly attached Almacene that is not tracking yet.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        #endregion
    
    
        /// <summary>
        /// Starts true and is set to false by every scalar change through OnPropertyChanged;
        /// nothing in this class sets it back to true, so callers reset it through the public
        /// setter.
        /// </summary>
        public bool PuedeCerrar { get { return this._PuedeCerrar; } set { this._PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;
    }
}
