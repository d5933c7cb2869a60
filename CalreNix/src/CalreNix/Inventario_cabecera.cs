/*
 * Holds an inventory header as a self-tracking entity with scalar fields, a collection of lines,
 * and references to a Centro and an Almacene, all serialized as a data contract. Scalar setters
 * raise PropertyChanged, move the tracker from Unchanged to Modified, and clear PuedeCerrar.
 * Navigation setters call fixup methods, which keep both ends of each association in step, copy
 * the related code into the foreign-key field, and record original values. While deserializing,
 * the fixups and the key-driven clearing are skipped, and tracking is switched on once loading
 * ends. Extra members convert a comma-separated article string to a list and back, and trim lot
 * text on every line.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the cycle from header to
    /// line and back to header can be written without looping. The KnownType attributes list the
    /// related types reachable from this one.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Almacene))]
    public class Inventario_cabecera : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Not a data member and raises no notification. It starts true, and any call to
        /// OnPropertyChanged sets it to false, so one scalar change after construction is enough to
        /// make it false.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The setter only acts when the value really changes, so assigning the current
                // Guid is always allowed, even on a tracked entity.
                if (_id != value)
                {
                    // A key change is allowed only when tracking is off or the entity is Added.
                    // For example, an entity loaded with tracking on is Unchanged, so assigning a
                    // new Guid throws before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;

        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String != compares by value, so assigning an equal but separate string raises no
                // event and leaves the state unchanged.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Lifted comparison: null to 5 counts as a change, while null to null does not and
                // raises nothing.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;

        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha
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
        private global::System.Nullable<global::System.DateTime> _fecha;

        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    // The old key is recorded before any change, so the tracker can restore or
                    // compare the value later.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // A Centro whose Codigo no longer matches the new key is dropped, and this
                        // happens before the field is written. Example: Centro.Codigo is 3;
                        // setting 5 clears Centro, which runs FixupCentro and removes this header
                        // from the old Centro's collection, while setting 3 keeps it. During
                        // deserialization the reference is left alone, because the values arrive
                        // in no fixed order.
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
        /// <summary>
        /// Because the key is an int and cannot be null, clearing Centro never resets it here,
        /// unlike the warehouse key below.
        /// </summary>
        private int _fk_centro;

        [DataMember]
        public string Usuario_actualizacion_definitiva
        {
            get
            {
                return _usuario_actualizacion_definitiva;
            }
            set
            {
                if (_usuario_actualizacion_definitiva != value)
                {
                    _usuario_actualizacion_definitiva = value;
                    OnPropertyChanged("Usuario_actualizacion_definitiva");
                }
            }
        }
        private string _usuario_actualizacion_definitiva;

        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_actualizacion_definitiva
        {
            get
            {
                return _fecha_actualizacion_definitiva;
            }
            set
            {
                if (_fecha_actualizacion_definitiva != value)
                {
                    _fecha_actualizacion_definitiva = value;
                    OnPropertyChanged("Fecha_actualizacion_definitiva");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_actualizacion_definitiva;

        [DataMember]
        public bool Inventario_completo
        {
            get
            {
                return _inventario_completo;
            }
            set
            {
                if (_inventario_completo != value)
                {
                    _inventario_completo = value;
                    OnPropertyChanged("Inventario_completo");
                }
            }
        }
        private bool _inventario_completo;

        [DataMember]
        public bool Inventario_completo_negativos
        {
            get
            {
                return _inventario_completo_negativos;
            }
            set
            {
                if (_inventario_completo_negativos != value)
                {
                    _inventario_completo_negativos = value;
                    OnPropertyChanged("Inventario_completo_negativos");
                }
            }
        }
        private bool _inventario_completo_negativos;

        [DataMember]
        public string Articulos_inicializar
        {
            get
            {
                return _articulos_inicializar;
            }
            set
            {
                if (_articulos_inicializar != value)
                {
                    _articulos_inicializar = value;
                    OnPropertyChanged("Articulos_inicializar");
                }
            }
        }
        private string _articulos_inicializar;

        [DataMember]
        public string Usuario_borre
        {
            get
            {
                return _usuario_borre;
            }
            set
            {
                if (_usuario_borre != value)
                {
                    _usuario_borre = value;
                    OnPropertyChanged("Usuario_borre");
                }
            }
        }
        private string _usuario_borre;

        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_borre
        {
            get
            {
                return _fecha_borre;
            }
            set
            {
                if (_fecha_borre != value)
                {
                    _fecha_borre = value;
                    OnPropertyChanged("Fecha_borre");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_borre;

        [DataMember]
        public global::System.Nullable<decimal> Cantidad_inventario_completo
        {
            get
            {
                return _cantidad_inventario_completo;
            }
            set
            {
                if (_cantidad_inventario_completo != value)
                {
                    _cantidad_inventario_completo = value;
                    OnPropertyChanged("Cantidad_inventario_completo");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_inventario_completo;

        [DataMember]
        public string Lote_inventario_completo
        {
            get
            {
                return _lote_inventario_completo;
            }
            set
            {
                if (_lote_inventario_completo != value)
                {
                    _lote_inventario_completo = value;
                    OnPropertyChanged("Lote_inventario_completo");
                }
            }
        }
        private string _lote_inventario_completo;

        [DataMember]
        public global::System.String Id_filtro
        {
            get
            {
                return _id_filtro;
            }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        private global::System.String _id_filtro;

        [DataMember]
        public Nullable<bool> ValidadoWeb
        {
            get
            {
                return _validadoWeb;
            }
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

        [DataMember]
        public string Inventario_completo_almacen
        {
            get
            {
                return _inventario_completo_almacen;
            }
            set
            {
                if (_inventario_completo_almacen != value)
                {
                    // The old warehouse code is recorded before the reference check and the write.
                    ChangeTracker.RecordOriginalValue("Inventario_completo_almacen", _inventario_completo_almacen);
                    if (!IsDeserializing)
                    {
                        // Clearing a mismatched Almacene runs FixupAlmacene, which, with the
                        // reference now null, sets this property to null through a nested call
                        // before this setter stores the new code. Example: Almacene.Codigo is "A1"
                        // and "B2" is assigned; the field goes to null and then to "B2", with one
                        // notification for each step.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _inventario_completo_almacen = value;
                    OnPropertyChanged("Inventario_completo_almacen");
                }
            }
        }
        private string _inventario_completo_almacen;

        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_modificacion;

        [DataMember]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;

        [DataMember]
        public global::System.Nullable<global::System.TimeSpan> Hora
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
        private global::System.Nullable<global::System.TimeSpan> _hora;

        /// <summary>
        /// A nullable byte passed through unchanged; the setter applies no range check.
        /// </summary>
        [DataMember]
        public global::System.Nullable<Byte> Tipo_inventario
        {
            get
            {
                return _tipo_inventario;
            }
            set
            {
                if (_tipo_inventario != value)
                {
                    _tipo_inventario = value;
                    OnPropertyChanged("Tipo_inventario");
                }
            }
        }
        private global::System.Nullable<Byte> _tipo_inventario;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// The data member is written by DataContract serialization, while XmlIgnore keeps it out
        /// of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Inventario_linea> Inventario_linea
        {
            get
            {
                // Created lazily, with FixupInventario_linea attached at once, so every add or
                // remove through the collection updates the line's back reference and the tracker.
                if (_inventario_linea == null)
                {
                    _inventario_linea = new TrackableCollection<Inventario_linea>();
                    _inventario_linea.CollectionChanged += FixupInventario_linea;
                }
                return _inventario_linea;
            }
            set
            {
                if (!ReferenceEquals(_inventario_linea, value))
                {
                    // A whole collection can only be swapped while tracking is off, because a swap
                    // bypasses the per-item recording done in FixupInventario_linea.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Handlers are moved from the old collection and its items to the new ones, so
                    // only the current lines react to this header's state changes. The setter does
                    // not set the lines' back references. Assigning null leaves the field null
                    // until the getter next builds an empty collection.
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged -= FixupInventario_linea;
                        foreach (var item in _inventario_linea)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _inventario_linea = value;
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged += FixupInventario_linea;
                        foreach (var item in _inventario_linea)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // A navigation change raises only the event; it does not mark the entity
                    // Modified or clear PuedeCerrar.
                    OnNavigationPropertyChanged("Inventario_linea");
                }
            }
        }
        private TrackableCollection<Inventario_linea> _inventario_linea;

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    // The field is set before the fixup runs, because FixupCentro reads the new
                    // value through Centro and receives the old one as an argument.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get
            {
                return _almacene;
            }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    // The same ordering as for Centro: store, fix up with the previous value, then
                    // notify.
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
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so editing a new or deleted entity does not turn it into
            // an update. Any other state, Unchanged included, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // The explicitly implemented event stores its handlers here; the check avoids a
                // null invoke when nothing is subscribed.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            
            // siempre que cambie el estado se resetea PuedeCerrar
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only, leaving the tracker state and PuedeCerrar as they are.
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
        /// reference.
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized together with the entity, so tracked state and original values travel across
        /// the wire.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the tracker is never null when read. Each new tracker gets
                // HandleObjectStateChanging attached before it is returned.
                if (_changeTracker == null)
                {
                   _changeTracker = new ObjectChangeTracker();
                   _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved to the replacement tracker. If null is assigned, the next
                // read creates a fresh tracker.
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
            // Just before the entity becomes Deleted, its links are cut. The lines are removed,
            // and Centro and Almacene are set to null, which takes this header out of their
            // collections and resets the warehouse code to null; Fk_centro keeps its value.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Raised before members are filled in, so the property and collection setters skip fixups
        /// and key-driven clearing while values arrive.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Turning tracking on only after deserialization means the loaded values are not
            // recorded as changes by later fixups.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Virtual so derived types can clear extra associations. The Inventario_linea getter used
        /// here creates the collection if it is missing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Inventario_linea.Clear();
            Centro = null;
            Almacene = null;
        }

        #endregion
        #region Association Fixup
    
        private void FixupCentro(Centro previousValue)
        {
            // Returns at once during deserialization, so loaded references are kept as received
            // and neither collection is touched.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids removing from the old Centro's collection when this header
            // is not in it.
            if (previousValue != null && previousValue.Inventario_cabecera.Contains(this))
            {
                previousValue.Inventario_cabecera.Remove(this);
            }
    
            if (Centro != null)
            {
                // Copying Codigo into Fk_centro leaves the reference in place, because the key
                // setter only clears Centro when the codes differ.
                Centro.Inventario_cabecera.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original-value bookkeeping: a first change from A to B records A, and a later
                // change from B back to A finds A stored under "Centro" and removes the entry,
                // since nothing differs from the original any more.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached Centro starts tracking if it was not already, so its own
                // changes are recorded alongside this header's.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys only matters when the reference becomes null: false resets
        /// Inventario_completo_almacen to null, true keeps the stored code. The calls shown here
        /// use the default false.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventario_cabecera.Contains(this))
            {
                previousValue.Inventario_cabecera.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Inventario_cabecera.Add(this);
                // Writing the code goes through the key setter, which keeps the reference because
                // the codes now match.
                Inventario_completo_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Inventario_completo_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The same undo detection as for Centro: returning to the recorded original
                // removes the "Almacene" entry, and any other change records the previous value.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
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
    
        private void FixupInventario_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so lines added by the serializer keep the back
            // reference they were loaded with.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // For each added line, the back reference is set to this header. When this header
                // is tracked, the line starts tracking too and its addition is recorded.
                foreach (Inventario_linea item in e.NewItems)
                {
                    item.Inventario_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_linea", item);
                    }
                    // Subscribing the line's HandleCascadeDelete lets it react to this header's
                    // state changes, whether or not tracking is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventario_linea item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so a line
                    // already moved to another header keeps its new owner.
                    if (ReferenceEquals(item.Inventario_cabecera, this))
                    {
                        item.Inventario_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_linea", item);
                    }
                    // Unsubscribing stops a removed line from reacting to this header's later
                    // state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        #endregion

        #region Propiedades adicionales
        /// <summary>
        /// Indicar si se quiere generar movimientos de stocks al confirmar el Inventario completo
        /// </summary>
        [DataMember]
        public bool GenerarMovimientosStock { get { return _GenerarMovimientosStock; } set { _GenerarMovimientosStock = value; OnPropertyChanged("GenerarMovimientosStock"); } }
        /// <summary>
        /// The setter above calls OnPropertyChanged even when the value is unchanged, so assigning
        /// the same value still marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        private bool _GenerarMovimientosStock = false;

        /// <summary>
        /// Lista de artículos separados por comas
        /// </summary>
        [DataMember]
        public List<String> ListaArticulosInicializar
        {
            get
            {
                // The list is parsed lazily from Articulos_inicializar, only when the list is
                // empty and the string is not null and IsNullOrEmptyOrWhiteSpace returns false. A
                // list that already has items is returned as it is, even if the string has changed
                // since. Example: "A,B" with an empty list yields ["A","B"].
                if (_listaArticulosInicializar.Any() == false && (Articulos_inicializar?.IsNullOrEmptyOrWhiteSpace() == false))
                {
                    StringArtInicializarToLista();
                }
                return _listaArticulosInicializar;
            }
            // Assigning the list does not update Articulos_inicializar;
            // ListaArtInicializarToString must be called to write it back.
            set { _listaArticulosInicializar = value; OnPropertyChanged("ListaArticulosInicializar"); }
        }
        private List<string> _listaArticulosInicializar = new List<string>();

        public void ListaArtInicializarToString()
        {
            // Joins with commas and no spaces; an empty list gives an empty string. Writing
            // through the property raises a change only if the text differs.
            Articulos_inicializar = String.Join(",", _listaArticulosInicializar);
        }

        public void StringArtInicializarToLista()
        {
            // Splits on commas without trimming or dropping empties, so "A, B" gives ["A"," B"]
            // and "A,,B" gives ["A","","B"]. The field is assigned directly, so no change
            // notification is raised.
            _listaArticulosInicializar = Articulos_inicializar.IsNullOrEmptyOrWhiteSpace() ?
                new List<string>() : Articulos_inicializar.Split(',').ToList();
        }

        public void LimpiaLotesEspacios()
        {
            // Runs over every current line, and reading the property creates the collection if it
            // is missing.
            foreach (Inventario_linea ln in Inventario_linea)
            {
                // Trims surrounding whitespace from the lot fields of each line, and skips the
                // fields that are null.
                if (ln.Fk_lote != null) { ln.Fk_lote = ln.Fk_lote.Trim(); }
                if (ln.Lote_etiqueta != null) { ln.Lote_etiqueta = ln.Lote_etiqueta.Trim(); }
            }
        }
        #endregion
    }
}
