/*
 * A prevision line entity that carries price, quantity and amount values and keeps references to
 * its parent Previsione, an article, an accounting account, a person and a collection of
 * Previsiones_repartos. Every primitive setter reports through OnPropertyChanged, which moves the
 * shared ChangeTracker to Modified and clears PuedeCerrar. Key setters drop a loaded reference
 * whose code no longer matches. Navigation setters call a Fixup method that keeps both sides of
 * each relationship and the matching key in step and records original values while tracking is
 * enabled. The IsDeserializing flag, set between the serializer's two callbacks, turns all of this
 * bookkeeping off so a stream can be read back without side effects.
 */
using CalreNix.TPV;
using BelteFen;
using Aplicacion;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity.Core;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each object once and refer back
    /// to it, so the line-to-parent and parent-to-line cycle can round-trip; the KnownType list
    /// names the related types reachable through the navigation properties.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof (Previsione))]
    [KnownType(typeof (Previsiones_repartos))]
    [KnownType(typeof (Asientos_cuentas_contables))]
    [KnownType(typeof (Articulo))]
    [KnownType(typeof (Persona))]
    public class Previsiones_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region methods.

        /// <summary>
        /// Display-only backing value; it is not a data member and its setter raises no change
        /// notification, so it neither travels with the contract nor marks the line as modified.
        /// </summary>
        private string _aux_descripcion_articulo = "";

		/// <summary>
		/// The two associated-document quantities and the flag below are plain auto-properties:
		/// they are serialized, but writing them does not touch the ChangeTracker or PuedeCerrar.
		/// </summary>
		[DataMember]
		public decimal? Cantidad_doc_asociado { get;set;}

		[DataMember]
		public decimal? Cantidad_pendiente_doc_asociado { get;set;}
		
		[DataMember]
		public bool Anular_restante_anterior { get; set; }

		public string Aux_descripcion_articulo
		{
			get { return _aux_descripcion_articulo; }
			set
			{
				_aux_descripcion_articulo = value;
			}
		}

		/// <summary>
		/// Recomputes prices and amounts by round-tripping through the TPV view model: this line is
		/// copied into a LineaPreciosImportesViewModel using the MC_Olds mapping, recalculated
		/// there, then copied back onto this object.
		/// </summary>
		public void ActualizaImportes()
		{
			var vmr = new LineaPreciosImportesOperacionesViewModel() { DTO = this.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
			// Fixed rounding for the calculation: six decimals for prices and two each for
			// amounts, document total and PVP, independent of any currency the document may carry.
			DivisasDto dtoDivisa = new DivisasDto() { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2, Decimales_pvp = 2 };
			vmr.ActualizaPreciosImportes(0m, 0m, dtoDivisa, false);

			// Copies the recalculated DTO onto this same instance; values arrive through the
			// property setters, so any that changed raise OnPropertyChanged, mark the line
			// Modified and set PuedeCerrar to false.
			vmr.DTO.Adapt(this, Aplicacion.MapsterConfigClass.MC_Olds);
		}

		/// <summary>
		/// Starts true and is reset to false by every call to OnPropertyChanged; navigation changes
		/// alone leave it as it is, and nothing in this class sets it back to true.
		/// </summary>
		private bool _PuedeCerrar = true;

		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set
			{
				_PuedeCerrar = value;
			}
		}
        #endregion
        #region Primitive Properties
    
        [DataMember]
        public virtual System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is a key: once tracking is on, it may change only while the entity is
                    // Added. For example, a tracked Unchanged line given a new Guid throws here,
                    // while assigning the Guid it already holds does nothing because of the
                    // equality check above.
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
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The old key value is recorded before anything else so the tracker can see
                    // the value the line had before this edit.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // If the loaded parent has a different Serie, the reference is dropped so
                        // the key and the navigation property cannot point at different documents;
                        // clearing Previsione does not write back to Serie or Numero, so this step
                        // does not recurse into this setter.
                        if (Previsione != null && Previsione.Serie != value)
                        {
                            Previsione = null;
                        }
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
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        if (Previsione != null && Previsione.Numero != value)
                        {
                            Previsione = null;
                        }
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
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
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
                        // Dropping Articulo runs FixupArticulo, which sets Fk_articulo to null and
                        // re-enters this setter once; that inner call stores null, but this outer
                        // call then stores the new code, so the value passed in is what remains.
                        // For example, changing "A" to "B" with Articulo loaded as "A" passes
                        // through null and ends at "B".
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
        public string Articulo_descripcion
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
        public Nullable<decimal> Precio_coste_articulo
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
        public Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private Nullable<decimal> _precio_bruto;
    
        [DataMember]
        public Nullable<decimal> Precio_neto
        {
            get { return _precio_neto; }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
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
    
        [DataMember]
        public Nullable<decimal> Cantidad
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
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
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
    
        [DataMember]
        public Nullable<decimal> Importe_base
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
    
        /// <summary>
        /// Held as a nullable byte, so an order value is limited to 0 to 255.
        /// </summary>
        [DataMember]
        public Nullable<byte> Orden
        {
            get { return _orden; }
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
    
        [DataMember]
        public Nullable<decimal> PVP
        {
            get { return _pVP; }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private Nullable<decimal> _pVP;
    
        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;
    
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // Same pattern as Fk_articulo: a loaded account whose Codigo differs is
                        // cleared, which briefly nulls this key through
                        // FixupAsientos_cuentas_contables before the new value is stored.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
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
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        // A loaded Persona with a different Codigo is cleared here; its fixup
                        // nulls Fk_persona in a nested call before this setter stores the new
                        // value.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Navigation setters compare by reference, then run the matching Fixup with the previous
        /// object and raise only a navigation notification, which does not change the tracker state
        /// or PuedeCerrar by itself.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Previsione Previsione
        {
            get { return _previsione; }
            set
            {
                if (!ReferenceEquals(_previsione, value))
                {
                    var previousValue = _previsione;
                    _previsione = value;
                    FixupPrevisione(previousValue);
                    OnNavigationPropertyChanged("Previsione");
                }
            }
        }
        private Previsione _previsione;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_repartos> Previsiones_repartos
        {
            get
            {
                // Created on first read and hooked to FixupPrevisiones_repartos, so even an
                // untouched line returns an empty, live collection rather than null.
                if (_previsiones_repartos == null)
                {
                    _previsiones_repartos = new TrackableCollection<Previsiones_repartos>();
                    _previsiones_repartos.CollectionChanged += FixupPrevisiones_repartos;
                }
                return _previsiones_repartos;
            }
            set
            {
                if (!ReferenceEquals(_previsiones_repartos, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off; with
                    // tracking on, callers must add and remove items so FixupPrevisiones_repartos
                    // can record each change.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Handlers move from the old collection to the new one, including each item's
                    // cascade-delete subscription on this line's tracker; the items'
                    // back-references are not set here, because FixupPrevisiones_repartos runs
                    // only on collection change events.
                    if (_previsiones_repartos != null)
                    {
                        _previsiones_repartos.CollectionChanged -= FixupPrevisiones_repartos;
                        foreach (var previsiones_repartos in _previsiones_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= previsiones_repartos.HandleCascadeDelete;
                        }
                    }
                    _previsiones_repartos = value;
                    if (_previsiones_repartos != null)
                    {
                        _previsiones_repartos.CollectionChanged += FixupPrevisiones_repartos;
                        foreach (var previsiones_repartos in _previsiones_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += previsiones_repartos.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Previsiones_repartos");
                }
            }
        }
        private TrackableCollection<Previsiones_repartos> _previsiones_repartos;
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Any primitive change marks the entity Modified unless it is Added or Deleted. For
        /// example, an Unchanged line becomes Modified, while an Added line stays Added so it is
        /// still inserted rather than updated.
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
			// Runs even when no listener is attached, so every primitive edit clears PuedeCerrar.
			PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies listeners; any key that a navigation change alters goes through its own
        /// setter and marks the state there.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so a subscriber must reach the event through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and immediately hooked to
                // HandleObjectStateChanging, so the delete handling is in place on first use.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves the HandleObjectStateChanging subscription from the old
            // tracker to the new one; a null value leaves the line with no tracker until the
            // getter next creates one.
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
    
        /// <summary>
        /// When this line's tracker moves to Deleted, every reference is cleared so the line leaves
        /// its parent's and related entities' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// While true, key setters skip their reference checks and all Fixup methods return early,
        /// so the serializer can fill both sides of each relationship without fixups adding the
        /// line to collections again.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members are read, so values restored during
            // deserialization are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Cascades a Deleted state from whichever tracker this handler is subscribed to onto this
        /// line; this class attaches the same handler of each Previsiones_repartos item to its own
        /// tracker.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Each assignment goes through its Fixup, which removes this line from the previous
        /// entity's collection; with the default skipKeys, the article, account and person keys
        /// become null, while Serie and Numero are left as they were.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Previsione = null;
            Previsiones_repartos.Clear();
            Asientos_cuentas_contables = null;
            Articulo = null;
            Persona = null;
        }
    
        /// <summary>
        /// Keeps the parent link consistent: the line leaves the old parent's collection, joins the
        /// new one and copies the parent's Serie and Numero, whose setters then see a matching
        /// Previsione and keep it.
        /// </summary>
        private void FixupPrevisione(Previsione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
    
            if (Previsione != null)
            {
                Previsione.Previsiones_lineas.Add(this);
                Serie = Previsione.Serie;
                Numero = Previsione.Numero;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Detects a return to the recorded original. For example, parent A changed to B
                // records A; changing back to A finds A stored, equal to the current value, and
                // removes the entry so the round trip leaves no recorded change.
                if (ChangeTracker.OriginalValues.ContainsKey("Previsione")
                    && (ChangeTracker.OriginalValues["Previsione"] == Previsione))
                {
                    ChangeTracker.OriginalValues.Remove("Previsione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Previsione", previousValue);
                }
                // A newly attached parent that is not yet tracking has StartTracking called on it,
                // so a tracked line is not joined to an untracked parent.
                if (Previsione != null && !Previsione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Previsione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPrevisione for the account, except that the key is copied from Codigo
        /// and, when the reference is cleared with skipKeys false, as in every call in this class,
        /// Fk_cuenta_contable is set to null.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Previsiones_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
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
        /// Links or unlinks the article: the line moves between the articles' Previsiones_lineas
        /// collections and Fk_articulo follows Articulo.Codigo, or null when cleared, before the
        /// original value is recorded or removed.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Previsiones_lineas.Add(this);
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
    
        /// <summary>
        /// Links or unlinks the person the same way, keeping Fk_persona equal to Persona.Codigo, or
        /// null when the reference is cleared.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Previsiones_lineas.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to the Previsiones_repartos collection and keeps each item's
        /// back-reference, its tracking and its cascade-delete subscription in step with
        /// membership.
        /// </summary>
        private void FixupPrevisiones_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Previsiones_repartos item in e.NewItems)
                {
                    // Points the added item back at this line; when tracking is on, the item is
                    // started if needed and the addition is recorded.
                    item.Previsiones_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones_repartos", item);
                    }
                    // The cascade-delete subscription is added whether or not tracking is on, so
                    // deleting this line later also marks every current item deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Previsiones_repartos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item that
                    // has already been attached to another line keeps that link.
                    if (ReferenceEquals(item.Previsiones_lineas, this))
                    {
                        item.Previsiones_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
