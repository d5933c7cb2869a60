/*
 * Holds the header record of an escandallo, a record of scalar fields plus links to its owning
 * article, technical sheet, centre, machine and section, and child collections of operations,
 * lines, delivery notes and invoices, and keeps each link consistent in both directions while a
 * change tracker records what changed. Scalar setters report through OnPropertyChanged, which
 * marks the tracker Modified and clears PuedeCerrar; foreign-key setters also record their
 * original value and drop a loaded reference whose key no longer matches. Assigning a reference
 * runs its Fixup method, which moves this header between the related entities' Escandallo_cabecera
 * collections, copies the key back and records the original reference. Collection changes run a
 * collection fixup that sets each child's back-reference and, for operations and lines, wires
 * cascade delete. While deserialization runs, every fixup returns at once, and tracking is
 * switched on when it ends.
 */
namespace CalreNix
{
    using Mapster;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for CalreNix.Escandallo_cabecera in the schema.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Escandallo_operaciones))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Facturas_venta))]
    public class Escandallo_cabecera : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar change, including
        /// foreign keys written by a fixup; nothing in this class sets it back to true, so only an
        /// outside write through PuedeCerrar resets it.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// No DataMember attribute, so the data contract serializer leaves it out; that serializer
        /// creates instances without running field initializers, so a deserialized copy reads false
        /// until something sets it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Primary key; the setter guards it against change once the entity is tracked and no
        /// longer new.
        /// </summary>
        private System.Guid _id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key changes are allowed only while tracking is off or the entity is Added:
                    // for example, a tracked Unchanged or Modified header throws here, while a
                    // freshly created Added one accepts a new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // For an Added entity OnPropertyChanged leaves the state Added, so a new
                    // header is not turned into Modified by getting its key.
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Foreign key matched against Articulo.Codigo; FixupArticulo writes it whenever Articulo
        /// is assigned.
        /// </summary>
        private string _fk_articulo;
        /// <summary>
        /// There are no comments for Fk_articulo in the schema.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The value before this change is handed to the tracker under the property
                    // name, so the old key is available to whatever persists the change.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // Skipped during deserialization so that the order in which members arrive
                    // cannot drop a reference that was just read in.
                    if (!IsDeserializing)
                    {
                        // A loaded Articulo with a different code is dropped, so key and reference
                        // never disagree: setting "B" while Articulo.Codigo is "A" nulls Articulo,
                        // whose fixup removes this header from that article's collection. When
                        // FixupArticulo writes the key it equals Articulo.Codigo, so this branch
                        // is not taken and the reference stays.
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
        private string _descripcion;
        /// <summary>
        /// There are no comments for Descripcion in the schema.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Plain scalar; unlike the five foreign keys that have a navigation property, no
                // original value is recorded, only the notification and Modified state from
                // OnPropertyChanged.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _observaciones;
        /// <summary>
        /// There are no comments for Observaciones in the schema.
        /// </summary>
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
        private byte _tipo;
        /// <summary>
        /// There are no comments for Tipo in the schema.
        /// </summary>
        [DataMember]
        public byte Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        /// <summary>
        /// Foreign key matched against FT_articulos.Codigo_FT; kept in step with FT_articulos the
        /// same way Fk_articulo is with Articulo.
        /// </summary>
        private string _fk_ficha_tecnica;
        /// <summary>
        /// There are no comments for Fk_ficha_tecnica in the schema.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    // Records the old key, then drops a loaded FT_articulos whose Codigo_FT
                    // differs from the new value, unless deserialization is running.
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica);
                    if (!IsDeserializing)
                    {
                        if (FT_articulos != null && FT_articulos.Codigo_FT != value)
                        {
                            FT_articulos = null;
                        }
                    }
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        /// <summary>
        /// Foreign key matched against Centro.Codigo; null means no usual centre.
        /// </summary>
        private Nullable<int> _fk_centro_habitual;
        /// <summary>
        /// There are no comments for Fk_centro_habitual in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual);
                    if (!IsDeserializing)
                    {
                        // With a null value the comparison against a loaded Centro's code is not
                        // equal, so setting Fk_centro_habitual to null also clears Centro.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private string _num_revision;
        /// <summary>
        /// There are no comments for Num_revision in the schema.
        /// </summary>
        [DataMember]
        public string Num_revision
        {
            get { return _num_revision; }
            set
            {
                if (_num_revision != value)
                {
                    _num_revision = value;
                    OnPropertyChanged("Num_revision");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_revision;
        /// <summary>
        /// There are no comments for Fecha_revision in the schema.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_revision
        {
            get { return _fecha_revision; }
            set
            {
                if (_fecha_revision != value)
                {
                    _fecha_revision = value;
                    OnPropertyChanged("Fecha_revision");
                }
            }
        }
        private Nullable<int> _tiempo_preparacion;
        /// <summary>
        /// There are no comments for Tiempo_preparacion in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Tiempo_preparacion
        {
            get { return _tiempo_preparacion; }
            set
            {
                if (_tiempo_preparacion != value)
                {
                    _tiempo_preparacion = value;
                    OnPropertyChanged("Tiempo_preparacion");
                }
            }
        }
        private Nullable<int> _personas_necesarias;
        /// <summary>
        /// There are no comments for Personas_necesarias in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Personas_necesarias
        {
            get { return _personas_necesarias; }
            set
            {
                if (_personas_necesarias != value)
                {
                    _personas_necesarias = value;
                    OnPropertyChanged("Personas_necesarias");
                }
            }
        }
        private Nullable<int> _unidades_hora;
        /// <summary>
        /// There are no comments for Unidades_hora in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Unidades_hora
        {
            get { return _unidades_hora; }
            set
            {
                if (_unidades_hora != value)
                {
                    _unidades_hora = value;
                    OnPropertyChanged("Unidades_hora");
                }
            }
        }
        private Nullable<decimal> _dato_referencia;
        /// <summary>
        /// There are no comments for Dato_referencia in the schema.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dato_referencia
        {
            get { return _dato_referencia; }
            set
            {
                if (_dato_referencia != value)
                {
                    _dato_referencia = value;
                    OnPropertyChanged("Dato_referencia");
                }
            }
        }
        private Nullable<decimal> _pc_margen_desv_alerta_prod_hora;
        /// <summary>
        /// There are no comments for Pc_margen_desv_alerta_prod_hora in the schema.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_margen_desv_alerta_prod_hora
        {
            get { return _pc_margen_desv_alerta_prod_hora; }
            set
            {
                if (_pc_margen_desv_alerta_prod_hora != value)
                {
                    _pc_margen_desv_alerta_prod_hora = value;
                    OnPropertyChanged("Pc_margen_desv_alerta_prod_hora");
                }
            }
        }
        private Nullable<decimal> _pc_margen_desv_alerta_prod_hora_pers;
        /// <summary>
        /// There are no comments for Pc_margen_desv_alerta_prod_hora_pers in the schema.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_margen_desv_alerta_prod_hora_pers
        {
            get { return _pc_margen_desv_alerta_prod_hora_pers; }
            set
            {
                if (_pc_margen_desv_alerta_prod_hora_pers != value)
                {
                    _pc_margen_desv_alerta_prod_hora_pers = value;
                    OnPropertyChanged("Pc_margen_desv_alerta_prod_hora_pers");
                }
            }
        }
        /// <summary>
        /// Foreign key matched against Maquina.Codigo, following the same record, compare and clear
        /// steps as the other foreign keys.
        /// </summary>
        private string _fk_maquina;
        /// <summary>
        /// There are no comments for Fk_maquina in the schema.
        /// </summary>
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        /// <summary>
        /// Foreign key matched against Seccione.Codigo; a null value drops a loaded Seccione, as
        /// for Fk_centro_habitual.
        /// </summary>
        private Nullable<int> _fk_seccion;
        /// <summary>
        /// There are no comments for Fk_seccion in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        /// <summary>
        /// Has no navigation property in this class, so a change only notifies and marks the entity
        /// Modified; no reference is checked or cleared.
        /// </summary>
        private Nullable<int> _fk_grupo_escandallo;
        /// <summary>
        /// There are no comments for Fk_grupo_escandallo in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_grupo_escandallo
        {
            get { return _fk_grupo_escandallo; }
            set
            {
                if (_fk_grupo_escandallo != value)
                {
                    _fk_grupo_escandallo = value;
                    OnPropertyChanged("Fk_grupo_escandallo");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Child operations; each item added is pointed back at this header and registered for
        /// cascade delete by FixupEscandallo_operaciones.
        /// </summary>
        private TrackableCollection<Escandallo_operaciones> _escandallo_operaciones;
        /// <summary>
        /// There are no comments for CalreNix.Escandallo_operaciones in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Escandallo_operaciones> Escandallo_operaciones
        {
            get
            {
                // Created on first read, so the getter never returns null, and the fixup handler
                // is attached at creation so the first addition is already tracked.
                if (_escandallo_operaciones == null)
                {
                    _escandallo_operaciones = new TrackableCollection<Escandallo_operaciones>();
                    _escandallo_operaciones.CollectionChanged += FixupEscandallo_operaciones;
                }
                return _escandallo_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_operaciones, value))
                {
                    // The whole collection can be swapped only while tracking is off, for example
                    // before StartTracking or during deserialization; once OnDeserializedMethod
                    // turns tracking on, callers must add and remove items instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection loses the fixup handler and its items stop listening for
                    // cascade delete, so they no longer react to this header.
                    if (_escandallo_operaciones != null)
                    {
                        _escandallo_operaciones.CollectionChanged -= FixupEscandallo_operaciones;
                        foreach (var item in _escandallo_operaciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _escandallo_operaciones = value;
                    // Items already in the new collection are only subscribed to cascade delete;
                    // the fixup does not run for them, so their back-references and tracking are
                    // left as they were.
                    if (_escandallo_operaciones != null)
                    {
                        _escandallo_operaciones.CollectionChanged += FixupEscandallo_operaciones;
                        foreach (var item in _escandallo_operaciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Reports the swap without changing the tracked state or PuedeCerrar.
                    OnNavigationPropertyChanged("Escandallo_operaciones");
                }
            }
        }
        /// <summary>
        /// Child lines; handled exactly like Escandallo_operaciones, including cascade-delete
        /// wiring of each item.
        /// </summary>
        private TrackableCollection<Escandallo_linea> _escandallo_linea;
        /// <summary>
        /// There are no comments for CalreNix.Escandallo_linea in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Escandallo_linea> Escandallo_linea
        {
            get
            {
                // Lazily created with FixupEscandallo_linea attached, so AceptaFKs and
                // ClearNavigationProperties can read it without a null check.
                if (_escandallo_linea == null)
                {
                    _escandallo_linea = new TrackableCollection<Escandallo_linea>();
                    _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                }
                return _escandallo_linea;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_linea, value))
                {
                    // Same rule as the operations collection: replacing the collection is refused
                    // while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_escandallo_linea != null)
                    {
                        _escandallo_linea.CollectionChanged -= FixupEscandallo_linea;
                        foreach (var item in _escandallo_linea)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _escandallo_linea = value;
                    if (_escandallo_linea != null)
                    {
                        _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                        foreach (var item in _escandallo_linea)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Escandallo_linea");
                }
            }
        }
        /// <summary>
        /// Reference to the technical sheet; FixupFT_articulos keeps Fk_ficha_tecnica and the
        /// sheet's own Escandallo_cabecera collection in step with it.
        /// </summary>
        private FT_articulos _fT_articulos;
        /// <summary>
        /// There are no comments for CalreNix.FT_articulos in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                // Compared by reference, so assigning the same instance again does nothing, while
                // an equal but distinct instance still runs the fixup.
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    // The new value is stored before the fixup runs because FixupFT_articulos
                    // reads the current reference through the property and only receives the old
                    // one as an argument.
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        /// <summary>
        /// Reference to the article; FixupArticulo keeps Fk_articulo and the article's
        /// Escandallo_cabecera collection matching it.
        /// </summary>
        private Articulo _articulo;
        /// <summary>
        /// There are no comments for CalreNix.Articulo in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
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
        /// <summary>
        /// Reference to the usual centre, kept in step with Fk_centro_habitual by FixupCentro.
        /// </summary>
        private Centro _centro;
        /// <summary>
        /// There are no comments for CalreNix.Centro in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        /// <summary>
        /// Reference to the machine, kept in step with Fk_maquina by FixupMaquina.
        /// </summary>
        private Maquina _maquina;
        /// <summary>
        /// There are no comments for CalreNix.Maquina in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        /// <summary>
        /// Delivery notes pointing at this header; their fixup sets the back-reference but, unlike
        /// operations and lines, wires no cascade delete.
        /// </summary>
        private TrackableCollection<Alb_venta> _alb_venta;
        /// <summary>
        /// There are no comments for CalreNix.Alb_venta in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Only the collection-changed handler moves to the new collection here; there
                    // are no cascade-delete subscriptions to move for this collection.
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        /// <summary>
        /// Reference to the section, kept in step with Fk_seccion by FixupSeccione.
        /// </summary>
        private Seccione _seccione;
        /// <summary>
        /// There are no comments for CalreNix.Seccione in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        /// <summary>
        /// Invoices pointing at this header; handled like Alb_venta, with back-references and
        /// tracking but no cascade delete.
        /// </summary>
        private TrackableCollection<Facturas_venta> _facturas_venta;
        /// <summary>
        /// There are no comments for CalreNix.Facturas_venta in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Every scalar setter ends here; besides notifying listeners it moves the tracker to
        /// Modified and clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are: an Unchanged header becomes Modified on its
            // first edit, a new Added one stays Added, and a Deleted one is not brought back to
            // Modified by edits.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Set after the event is raised, so a PropertyChanged handler still sees the value
            // from before this change.
            PuedeCerrar = false;
        }


        /// <summary>
        /// Navigation changes only notify; the Modified state comes from the foreign-key setters
        /// that the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through INotifyPropertyChanged to
        /// attach, and handlers land in _propertyChanged, which both notification methods raise.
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

        #endregion

        #region IObjectWithChangeTracker Members

        /// <summary>
        /// ObjectChanger class is used to manage change tracking on a change traking entity
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access and hooked to HandleObjectStateChanging, so any code that
            // reads ChangeTracker, including every setter above, ensures a tracker exists.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    ((ObjectChangeTracker)_changeTracker).ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so only the tracker
                // currently assigned can trigger ClearNavigationProperties on this header.
                if (_changeTracker != null)
                {
                    ((ObjectChangeTracker)_changeTracker).ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    ((ObjectChangeTracker)_changeTracker).ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted matters here: all links are cut so that related entities no
            // longer hold this header in their collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// An indicator used during Deserialization to determine that
        /// we are in the process of Deserializing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so every Fixup method and foreign-key check stands
            // aside while the serializer fills fields in arbitrary order.
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once the graph is read; from here on fixups run normally.
            IsDeserializing = false;
            // Tracking is switched on after deserialization, which also makes the collection
            // setters refuse to replace collections from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Subscribed to a parent tracker's ObjectStateChanging: when that parent moves to
            // Deleted, this header is marked deleted as well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This entity type is the dependent end in at least one association that performs cascade deletes.
        /// This method is used by the framework and should not be called directly.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Clearing collections and nulling references runs each collection fixup and reference
            // fixup, so children lose their back-reference and related entities drop this header;
            // foreign keys are set to null by the reference fixups.
            this.Escandallo_operaciones.Clear();
            this.Escandallo_linea.Clear();
            this.FT_articulos = null;
            this.Articulo = null;
            this.Centro = null;
            this.Maquina = null;
            this.Alb_venta.Clear();
            this.Seccione = null;
            this.Facturas_venta.Clear();
        }

        #endregion

        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            // During deserialization both ends of the link arrive from the stream already set, so
            // nothing is rewired here.
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this header from the old sheet's Escandallo_cabecera collection only if it
            // is still there, so a second removal is never attempted.
            if (previousValue != null && previousValue.Escandallo_cabecera.Contains(this))
            {
                previousValue.Escandallo_cabecera.Remove(this);
            }

            if (FT_articulos != null)
            {
                // Adds this header to the new sheet's collection, then copies the sheet's code
                // into the key; the key setter sees the codes match and keeps the reference.
                FT_articulos.Escandallo_cabecera.Add(this);
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            
            } else if (!skipKeys) {
                Fk_ficha_tecnica = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the current sheet is the one first recorded as original, the change has been
                // undone and the entry is dropped: with original A, assigning B records A, and
                // assigning A again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && (ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos))
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                // A sheet attached to a tracked header is put under tracking too, so changes
                // spreading from here are recorded on both sides.
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupFT_articulos for Articulo: unlink from the old article, link to the
        /// new one, copy Codigo into Fk_articulo, and record or drop the original reference.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_cabecera.Contains(this))
            {
                previousValue.Escandallo_cabecera.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Escandallo_cabecera.Add(this);
                Fk_articulo = Articulo.Codigo;
            
            } else if (!skipKeys) {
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
        /// Same steps as FixupFT_articulos for Centro, writing Centro.Codigo into
        /// Fk_centro_habitual or null when the centre is removed.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_cabecera.Contains(this))
            {
                previousValue.Escandallo_cabecera.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Escandallo_cabecera.Add(this);
                Fk_centro_habitual = Centro.Codigo;
            
            } else if (!skipKeys) {
                Fk_centro_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupFT_articulos for Maquina, writing Maquina.Codigo into Fk_maquina or
        /// null when the machine is removed.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_cabecera.Contains(this))
            {
                previousValue.Escandallo_cabecera.Remove(this);
            }

            if (Maquina != null)
            {
                Maquina.Escandallo_cabecera.Add(this);
                Fk_maquina = Maquina.Codigo;
            
            } else if (!skipKeys) {
                Fk_maquina = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ChangeTracker.OriginalValues["Maquina"] == Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupFT_articulos for Seccione, writing Seccione.Codigo into Fk_seccion or
        /// null when the section is removed.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_cabecera.Contains(this))
            {
                previousValue.Escandallo_cabecera.Remove(this);
            }

            if (Seccione != null)
            {
                Seccione.Escandallo_cabecera.Add(this);
                Fk_seccion = Seccione.Codigo;
            
            } else if (!skipKeys) {
                Fk_seccion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ChangeTracker.OriginalValues["Seccione"] == Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles additions and removals on Escandallo_operaciones: additions get this header as
        /// their parent and cascade delete, removals lose both.
        /// </summary>
        private void FixupEscandallo_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_operaciones item in e.NewItems)
                {
                    // Setting the child's back-reference here keeps both ends in step when a
                    // caller only adds to the collection.
                    item.Escandallo_cabecera = this;
                    // Tracking spreads to the child before the addition is recorded, so a child
                    // added to a tracked header is itself tracked.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_operaciones", item);
                    }
                    // Subscribed whether or not tracking is on, so deleting this header marks
                    // every current operation deleted through its HandleCascadeDelete.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_operaciones item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another header keeps its new parent.
                    if (ReferenceEquals(item.Escandallo_cabecera, this))
                    {
                        item.Escandallo_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_operaciones", item);
                    }
                    // Unsubscribed so a removed operation is not deleted when this header is.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }

        }

        /// <summary>
        /// Same handling as FixupEscandallo_operaciones for lines, including cascade-delete
        /// subscription on add and its removal on remove.
        /// </summary>
        private void FixupEscandallo_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    item.Escandallo_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Escandallo_cabecera, this))
                    {
                        item.Escandallo_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }

        }

        /// <summary>
        /// Delivery notes get back-reference and tracking on add and lose them on remove, but no
        /// cascade-delete subscription, so deleting this header does not mark them deleted.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Escandallo_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // As for the child collections, a note already pointing at another header
                    // keeps that header.
                    if (ReferenceEquals(item.Escandallo_cabecera, this))
                    {
                        item.Escandallo_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }

        }

        /// <summary>
        /// Same handling as FixupAlb_venta for invoices: back-reference and tracking only, no
        /// cascade delete.
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Escandallo_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Escandallo_cabecera, this))
                    {
                        item.Escandallo_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }

        }

        #endregion
    
        /// <summary>
        /// For every line, detaches the loaded article reference while keeping the line's
        /// Fk_articulo_inferior value as it was before.
        /// </summary>
        public void AceptaFKs()
        {
            // Count() is re-evaluated each pass, and the loop body neither adds nor removes lines,
            // so each index visited is valid.
            for(var i =0;i < Escandallo_linea.Count();i++)
            {
                // The key is read before the reference is cleared and written back after, so
                // whatever clearing Articulo does to the line's key, each line ends with its
                // original Fk_articulo_inferior and no loaded article.
                var fk = Escandallo_linea[i].Fk_articulo_inferior;
                Escandallo_linea[i].Articulo = null;
                Escandallo_linea[i].Fk_articulo_inferior = fk;
            }
        }
    }
}
