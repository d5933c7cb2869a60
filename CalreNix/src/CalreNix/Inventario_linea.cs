/*
 * Models one Inventario_linea entity that tracks its own changes. Each scalar setter raises a
 * change notification, and that notification moves the attached ObjectChangeTracker to Modified
 * unless the entity is Added or Deleted. Five reference properties (Inventario_cabecera,
 * FT_articulos, Movimiento, Articulo, Almacene) are kept in step with their key fields and with
 * each related object's Inventario_linea collection: assigning a reference runs its Fixup method,
 * and assigning a key that no longer matches the loaded reference drops that reference. While
 * deserialization runs, these fixups are suspended, and tracking is switched on once it ends.
 * Deleting the line clears every reference, and two computed members give the count difference and
 * its value.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference makes the data contract serializer write each object once and refer back to it,
    /// so the cycle between this line and the Inventario_linea collections of its related objects
    /// cannot recurse without end. The KnownType list names the related types that may appear in a
    /// serialized graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Inventario_cabecera))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Almacene))]
    [Serializable()]
    public class Inventario_linea : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Plain flag with no DataMember, so the data contract serializer never carries it. It
        /// starts true, but OnPropertyChanged clears it on every scalar change, including values
        /// assigned while the object is being built or deserialized. It therefore stays true only
        /// until the first setter actually changes a value, unless a caller sets it back.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set { this._PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Changing it is allowed while tracking is off or while the entity is Added.
        /// For example, a new line in the Added state can take a fresh Guid, but once tracking is
        /// enabled and the state is Unchanged or Modified, a different Guid throws
        /// InvalidOperationException. Assigning the same Guid is a no-op.
        /// </summary>
        [DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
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
        /// Key behind Inventario_cabecera. Trace: the line points to a Inventario_cabecera whose Id
        /// is A, and Fk_cabecera is set to B. Because A differs from B, the reference is nulled.
        /// That runs FixupInventario_cabecera, which removes the line from the old collection and
        /// assigns null to this key through a nested call. This outer setter then stores B, so the
        /// key ends as B with no reference loaded.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    // The old key goes to the tracker before it is overwritten, so the tracker can
                    // know the value to compare against when changes are applied.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    if (!IsDeserializing)
                    {
                        // The nullable Guid comparison treats null as different from any Id, so
                        // assigning null always drops a loaded Inventario_cabecera.
                        if (Inventario_cabecera != null && Inventario_cabecera.Id != value)
                        {
                            Inventario_cabecera = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_cabecera;
    
        /// <summary>
        /// String != is an ordinal, case-sensitive comparison. A key that differs from
        /// Articulo.Codigo only in letter case still counts as a mismatch and drops the Articulo
        /// reference.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Same pattern as Fk_articulo, checked against Almacene.Codigo.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Unlike the keys above, Fk_lote has no reference property here. It is stored without
        /// consulting the tracker's original values or any related object.
        /// </summary>
        [DataMember()]
        public string Fk_lote
        {
            get { return _fk_lote; }
            set
            {
                if (_fk_lote != value)
                {
                    _fk_lote = value;
                    OnPropertyChanged("Fk_lote");
                }
            }
        }
        private string _fk_lote;
    
        /// <summary>
        /// A null here makes both Cantidad_diferencia and Importe_diferencia null.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                // Lifted nullable comparison: null and 0 are different, so changing null to 0
                // raises a notification and can mark the entity Modified.
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
        private Nullable<decimal> _cantidad_real;
    
        [DataMember()]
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
        /// A short holds values from -32768 to 32767 only.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Same pattern as Fk_cabecera, checked against Movimiento.Id.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> Fk_movimiento
        {
            get { return _fk_movimiento; }
            set
            {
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
    
        [DataMember()]
        public bool Generada_automaticamente
        {
            get { return _generada_automaticamente; }
            set
            {
                if (_generada_automaticamente != value)
                {
                    _generada_automaticamente = value;
                    OnPropertyChanged("Generada_automaticamente");
                }
            }
        }
        private bool _generada_automaticamente;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Multiplier for Importe_diferencia. A null price makes that value null even when the
        /// quantity difference is known.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
        public string Codigo_barras
        {
            get { return _codigo_barras; }
            set
            {
                if (_codigo_barras != value)
                {
                    _codigo_barras = value;
                    OnPropertyChanged("Codigo_barras");
                }
            }
        }
        private string _codigo_barras;
    
        /// <summary>
        /// This key is checked against FT_articulos.Codigo_FT, not a field named Codigo as with
        /// Articulo and Almacene.
        /// </summary>
        [DataMember()]
        public string Fk_FT_articulos
        {
            get { return _fk_FT_articulos; }
            set
            {
                if (_fk_FT_articulos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_FT_articulos", _fk_FT_articulos);
                    if (!IsDeserializing)
                    {
                        if (FT_articulos != null && FT_articulos.Codigo_FT != value)
                        {
                            FT_articulos = null;
                        }
                    }
                    _fk_FT_articulos = value;
                    OnPropertyChanged("Fk_FT_articulos");
                }
            }
        }
        private string _fk_FT_articulos;
    
        /// <summary>
        /// Subtracted from Cantidad_real in Cantidad_diferencia.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Cantidad_estoc_teorica
        {
            get { return _cantidad_estoc_teorica; }
            set
            {
                if (_cantidad_estoc_teorica != value)
                {
                    _cantidad_estoc_teorica = value;
                    OnPropertyChanged("Cantidad_estoc_teorica");
                }
            }
        }
        private Nullable<decimal> _cantidad_estoc_teorica;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_consumo_pref
        {
            get { return _fecha_consumo_pref; }
            set
            {
                if (_fecha_consumo_pref != value)
                {
                    _fecha_consumo_pref = value;
                    OnPropertyChanged("Fecha_consumo_pref");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_pref;
    
        [DataMember()]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        [DataMember()]
        public string Fk_proveedor
        {
            get { return _fk_proveedor; }
            set
            {
                if (_fk_proveedor != value)
                {
                    _fk_proveedor = value;
                    OnPropertyChanged("Fk_proveedor");
                }
            }
        }
        private string _fk_proveedor;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_alta_lote
        {
            get { return _fecha_alta_lote; }
            set
            {
                if (_fecha_alta_lote != value)
                {
                    _fecha_alta_lote = value;
                    OnPropertyChanged("Fecha_alta_lote");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta_lote;
    
        [DataMember()]
        public Nullable<bool> ValidadoWeb
        {
            get { return _validadoWeb; }
            set
            {
                if (_validadoWeb != value)
                {
                    _validadoWeb = value;
                    OnPropertyChanged("ValidadoWeb");
                }
            }
        }
        private Nullable<bool> _validadoWeb;
    
        [DataMember()]
        public string ValidadoFk_persona
        {
            get { return _validadoFk_persona; }
            set
            {
                if (_validadoFk_persona != value)
                {
                    _validadoFk_persona = value;
                    OnPropertyChanged("ValidadoFk_persona");
                }
            }
        }
        private string _validadoFk_persona;
    
        [DataMember()]
        public Nullable<System.DateTime> ValidadoFecha_hora
        {
            get { return _validadoFecha_hora; }
            set
            {
                if (_validadoFecha_hora != value)
                {
                    _validadoFecha_hora = value;
                    OnPropertyChanged("ValidadoFecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _validadoFecha_hora;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps the reference out of XmlSerializer output, while DataMember still sends
        /// it through the data contract serializer, where IsReference preserves the shared
        /// instance.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Inventario_cabecera Inventario_cabecera
        {
            get { return _inventario_cabecera; }
            set
            {
                if (!ReferenceEquals(_inventario_cabecera, value))
                {
                    var previousValue = _inventario_cabecera;
                    // The field is assigned before the fixup runs because the fixup reads the
                    // property to find the new related object and its key.
                    _inventario_cabecera = value;
                    FixupInventario_cabecera(previousValue);
                    // Only the event is raised here. The tracker state changes through the key
                    // setter that the fixup calls, and only when the key value actually differs.
                    OnNavigationPropertyChanged("Inventario_cabecera");
                }
            }
        }
        private Inventario_cabecera _inventario_cabecera;
    
        [DataMember()]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private FT_articulos _fT_articulos;
    
        [DataMember()]
        [XmlIgnore]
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
    
        [DataMember()]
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
    
        [DataMember()]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracking methods
        
        /// <summary>
        /// This method is called after an object has been changed but before ChangeTracker.ObjectStateChanged event is fired.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so editing a new or deleted line never turns
            // it into Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Al cambiar cualquier propiedad considerar la posibilidad de cerrar automáticamente el inventario tanto de las líneas como de la cabecera
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// This method is called after an object's navigation property has been changed but before ChangeTracker.ObjectStateChanged event is fired.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this neither touches the tracker state nor clears
            // PuedeCerrar.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference to attach a handler.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add	{ _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region ChangeTracking methods

        /// <summary>
        /// Explicitly begin tracking changes on this instance.
        /// Tracking is also enabled when instantiating an instance using the IObjectFactory.Create methods.
        /// Once enabled, this feature cannot be disabled.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access and wired to HandleObjectStateChanging, so
            // reading ChangeTracker never returns null unless a null was assigned through the
            // setter.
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
                // The handler is moved from the replaced tracker to the new one. That keeps a
                // single subscription on the current tracker, so deletion processing follows
                // whichever tracker is attached.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Handles the ObjectStateChanging event of the change tracker, used primarily for delete processing.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted matters here. Clearing references removes this line
            // from every related collection before the state change completes.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }        
        }
    
        /// <summary>
        /// Property indicating deserialization is underway.
        /// This property is preserved during cloning so that relationships can be fixed up correctly
        /// when deserializing into a clone.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called when this instance is being deserialized.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Set before any member is populated, so key setters skip dropping references and
            // every Fixup returns early while the graph is only partly built.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called when this instance is deserialized.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Runs after all members are in place. Tracking is enabled only now, so values applied
            // during deserialization are not treated as user edits by the fixups.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This method is called when the containing entity is marked as deleted.
        /// </summary>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Has the shape of an ObjectStateChangingEventArgs handler. When the object raising
            // the event moves to Deleted, this line is marked deleted through the extension method
            // as well.
            if (e.NewState == ObjectState.Deleted)
            {
                ObjectWithChangeTrackerExtensions.MarkAsDeleted<Inventario_linea>(this);
            }
        }
    
        /// <summary>
        /// Nulls out any reference properties which have the deleted object as their value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter and Fixup. Every reference is therefore
            // removed from the related collection, and its key is nulled because skipKeys is
            // false.
            Inventario_cabecera = null;
            FT_articulos = null;
            Movimiento = null;
            Articulo = null;
            Almacene = null;
        }

        #endregion
    
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps three things consistent after Inventario_cabecera changes: the old and new related
        /// collections, the Fk_cabecera key, and the tracker's record of the original relationship.
        /// Every call in this class passes the default skipKeys of false.
        /// </summary>
        private void FixupInventario_cabecera(Inventario_cabecera previousValue, bool skipKeys = false)
        {
            // During deserialization, the collections and keys arrive from the stream, so nothing
            // is adjusted here.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids removing a line that is no longer in the old collection.
            if (previousValue != null && previousValue.Inventario_linea.Contains(this))
            {
                previousValue.Inventario_linea.Remove(this);
            }
    
            if (Inventario_cabecera != null)
            {
                Inventario_cabecera.Inventario_linea.Add(this);
                // Copying the Id goes through the key setter. Since the Id matches, that setter
                // keeps the reference and only records and notifies when the key actually changed.
                Fk_cabecera = Inventario_cabecera.Id;
            }
            else if (!skipKeys)
            {
                Fk_cabecera = null;
            }
    
            // When the recorded original equals the current reference, the relationship is back
            // where it started, so the recorded entry is discarded rather than kept as a change.
            // Otherwise the previous reference is recorded as the original.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Inventario_cabecera")
                    && ChangeTracker.OriginalValues["Inventario_cabecera"] == Inventario_cabecera)
                {
                    ChangeTracker.OriginalValues.Remove("Inventario_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Inventario_cabecera", previousValue);
                }
                // A related object attached to a tracked line also starts tracking, so its later
                // changes are recorded too.
                if (Inventario_cabecera != null && !Inventario_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Inventario_cabecera.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupInventario_cabecera, copying FT_articulos.Codigo_FT into
        /// Fk_FT_articulos.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventario_linea.Contains(this))
            {
                previousValue.Inventario_linea.Remove(this);
            }
    
            if (FT_articulos != null)
            {
                FT_articulos.Inventario_linea.Add(this);
                Fk_FT_articulos = FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_FT_articulos = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos)
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupInventario_cabecera, copying Movimiento.Id into Fk_movimiento.
        /// </summary>
        private void FixupMovimiento(Movimiento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventario_linea.Contains(this))
            {
                previousValue.Inventario_linea.Remove(this);
            }
    
            if (Movimiento != null)
            {
                Movimiento.Inventario_linea.Add(this);
                Fk_movimiento = Movimiento.Id;
            }
            else if (!skipKeys)
            {
                Fk_movimiento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Movimiento")
                    && ChangeTracker.OriginalValues["Movimiento"] == Movimiento)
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
        /// Same steps as FixupInventario_cabecera, copying Articulo.Codigo into Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventario_linea.Contains(this))
            {
                previousValue.Inventario_linea.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Inventario_linea.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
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
        /// Same steps as FixupInventario_cabecera, copying Almacene.Codigo into Fk_almacen.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventario_linea.Contains(this))
            {
                previousValue.Inventario_linea.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Inventario_linea.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        #endregion
    /// <summary>
    /// Not a DataMember, so it is never serialized and is lost when the line crosses a data
    /// contract boundary.
    /// </summary>
    private decimal? _Estoc_actual;

/// <summary>
/// The setter notifies on every assignment, even when the value is unchanged. Any assignment
/// therefore clears PuedeCerrar and, for an entity that is not Added or Deleted, marks it Modified.
/// </summary>
public decimal? Estoc_actual
    {
        get { return _Estoc_actual; }
        set
        {
            _Estoc_actual = value;
            OnPropertyChanged("Estoc_actual");
        }
    }

/// <summary>
/// Computed on each read, with no stored field and no change notification. For example,
/// Cantidad_real 12 and Cantidad_estoc_teorica 15 give -3. If either value is null, the result is
/// null.
/// </summary>
public decimal? Cantidad_diferencia
        {
            get {
                if ((!this.Cantidad_real.HasValue || !this.Cantidad_estoc_teorica.HasValue)) {
                    return null;
                }
                return (this.Cantidad_real.Value - this.Cantidad_estoc_teorica.Value);
            }
        }

/// <summary>
/// Multiplies the quantity difference by Precio. Continuing the example, -3 at a Precio of 2.50
/// gives -7.50. A null difference or a null price gives null.
/// </summary>
public decimal? Importe_diferencia
        {
            get {
                if ((!this.Cantidad_diferencia.HasValue || !this.Precio.HasValue)) {
                    return null;
                }
                return (this.Cantidad_diferencia.Value * this.Precio.Value);
            }
        }
}

}
