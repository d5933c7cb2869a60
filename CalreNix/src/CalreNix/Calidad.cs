/*
 * Holds one record with its scalar fields, key fields and links to related entities, and keeps
 * each link, its key field and the change tracker in step whenever one of them is edited. Scalar
 * and key setters report through OnPropertyChanged, which moves the tracker state to Modified and
 * clears PuedeCerrar. Key setters also drop a linked object whose Codigo no longer matches.
 * Reference setters call a Fixup method that moves this record from the old object's Calidads (or
 * Calidads1) collection to the new one's, copies the new Codigo into the key field and passes the
 * old object to the tracker, while collection properties route their CollectionChanged events to
 * Fixup handlers that set each item's Calidad back-reference. While deserialization runs, the link
 * fix-up is skipped and tracking is switched on afterwards; AceptaFKs detaches the main references
 * but keeps their keys, and GenerateCamposDuplicados turns the record and its lines into Added
 * rows with new Ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Specialized;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    public partial class Calidad: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged, so it turns false after the first
        /// scalar or key property really changes value. Nothing in this class sets it back to true,
        /// so a caller resets it by assigning true. Reference-only changes raise
        /// OnNavigationPropertyChanged, which leaves this flag alone, but a reference change
        /// normally also rewrites a key field and clears it that way.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: once tracking is on, Id may change only while the state is Added.
                    // For example, a tracked record in the Unchanged state throws here on any new
                    // Guid, while the same record after MarkAsAdded accepts it. Assigning the Guid
                    // it already holds never reaches this check, because the equality test above
                    // returns first.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written only after the guard, so a rejected key leaves the old
                    // Id in place; OnPropertyChanged then keeps an Added record in Added, because
                    // it never changes that state.
                    _id = value;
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
                // Every plain scalar setter has this shape: an equal value returns without raising
                // anything, so re-assigning the current value neither marks the record Modified
                // nor clears PuedeCerrar. String != compares characters, so a different string
                // instance with the same text counts as no change.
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
                // Same no-change shortcut for a long: assigning the current number raises no
                // notification and leaves the tracker state as it is.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Lifted comparison on a nullable date: null to null is no change, null to a date
                // or a date to null is a change, and two equal dates are no change.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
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
        public string SerieTipoMov
        {
            get { return _serieTipoMov; }
            set
            {
                if (_serieTipoMov != value)
                {
                    _serieTipoMov = value;
                    OnPropertyChanged("SerieTipoMov");
                }
            }
        }
        private string _serieTipoMov;
    
        [DataMember]
        public Nullable<long> NumeroMov
        {
            get { return _numeroMov; }
            set
            {
                // Nullable long follows the lifted rules: going from null to 0 is a change and
                // raises notification, because null and 0 are not equal.
                if (_numeroMov != value)
                {
                    _numeroMov = value;
                    OnPropertyChanged("NumeroMov");
                }
            }
        }
        private Nullable<long> _numeroMov;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Key setters differ from plain scalars: the previous key is handed to the
                    // tracker's RecordOriginalValue before the field is overwritten, so the value
                    // held before this edit is available to it.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // Skipped while deserializing, so writing the key from the stream never nulls
                    // a reference that is restored alongside it.
                    if (!IsDeserializing)
                    {
                        // A linked Articulo whose Codigo differs from the new key is dropped so
                        // reference and key never disagree. Trace with key "A" linked and new
                        // value "B": Articulo = null runs FixupArticulo, which removes this record
                        // from the old Articulo's Calidads and, finding no Articulo, sets
                        // Fk_articulo to null through this same setter; control then returns here
                        // and the assignment below stores "B", the final value.
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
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
                    // Same steps as Fk_articulo, checked against Almacene; a key equal to the
                    // linked Almacene's Codigo keeps the reference.
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (this.Almacene != null && this.Almacene.Codigo != value)
                        {
                            this.Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // This key pairs with Persona and its Calidads collection, not with Persona1,
                    // which has its own key Fk_tercero.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember]
        public string Usuario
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
        public Nullable<System.DateTime> Fecha_modif
        {
            get { return _fecha_modif; }
            set
            {
                if (_fecha_modif != value)
                {
                    _fecha_modif = value;
                    OnPropertyChanged("Fecha_modif");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modif;
    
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
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    // Nullable int key; when the linked Seccione has a Codigo and the new value is
                    // null, they compare unequal, so clearing the key also drops the Seccione.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (this.Seccione != null && this.Seccione.Codigo != value)
                        {
                            this.Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    // This key belongs to the second Persona association: it is checked against
                    // Persona1 and written by FixupPersona1, so one Persona can be linked through
                    // Fk_persona and Fk_tercero at once without either overwriting the other.
                    ChangeTracker.RecordOriginalValue("Fk_tercero", _fk_tercero);
                    if (!IsDeserializing)
                    {
                        if (this.Persona1 != null && this.Persona1.Codigo != value)
                        {
                            this.Persona1 = null;
                        }
                    }
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;
    
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // Same key rule for Centro: a value that no longer equals Centro.Codigo drops
                    // the Centro reference before the new key is stored.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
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
        public Nullable<System.Guid> Id_lin_mov
        {
            get { return _id_lin_mov; }
            set
            {
                if (_id_lin_mov != value)
                {
                    _id_lin_mov = value;
                    OnPropertyChanged("Id_lin_mov");
                }
            }
        }
        private Nullable<System.Guid> _id_lin_mov;
    
        [DataMember]
        public Nullable<short> Num_lin_mov
        {
            get { return _num_lin_mov; }
            set
            {
                if (_num_lin_mov != value)
                {
                    _num_lin_mov = value;
                    OnPropertyChanged("Num_lin_mov");
                }
            }
        }
        private Nullable<short> _num_lin_mov;
    
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // Same key rule for Campañas and Fk_campaña; the recursion through
                    // FixupCampañas ends with the value passed in, as traced for Fk_articulo.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (this.Campañas != null && this.Campañas.Codigo != value)
                        {
                            this.Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
    
        [DataMember]
        public Nullable<int> Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    // Same key rule for Marca and Fk_marca.
                    ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca);
                    if (!IsDeserializing)
                    {
                        if (this.Marca != null && this.Marca.Codigo != value)
                        {
                            this.Marca = null;
                        }
                    }
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private Nullable<int> _fk_marca;
    
        [DataMember]
        public string Id_referencia
        {
            get { return _id_referencia; }
            set
            {
                if (_id_referencia != value)
                {
                    _id_referencia = value;
                    OnPropertyChanged("Id_referencia");
                }
            }
        }
        private string _id_referencia;
    
        [DataMember]
        public string Serie_doc_ext
        {
            get { return _serie_doc_ext; }
            set
            {
                if (_serie_doc_ext != value)
                {
                    _serie_doc_ext = value;
                    OnPropertyChanged("Serie_doc_ext");
                }
            }
        }
        private string _serie_doc_ext;
    
        [DataMember]
        public Nullable<long> Numero_doc_ext
        {
            get { return _numero_doc_ext; }
            set
            {
                if (_numero_doc_ext != value)
                {
                    _numero_doc_ext = value;
                    OnPropertyChanged("Numero_doc_ext");
                }
            }
        }
        private Nullable<long> _numero_doc_ext;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_doc_ext
        {
            get { return _fecha_doc_ext; }
            set
            {
                if (_fecha_doc_ext != value)
                {
                    _fecha_doc_ext = value;
                    OnPropertyChanged("Fecha_doc_ext");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_doc_ext;
    
        [DataMember]
        public string Codigo_persona_doc_ext
        {
            get { return _codigo_persona_doc_ext; }
            set
            {
                if (_codigo_persona_doc_ext != value)
                {
                    _codigo_persona_doc_ext = value;
                    OnPropertyChanged("Codigo_persona_doc_ext");
                }
            }
        }
        private string _codigo_persona_doc_ext;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                // Created on first read with the fix-up handler already attached, so reading this
                // property never returns null and items added to a fresh record are linked back at
                // once.
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    // Replacing the whole collection raises no CollectionChanged, so no addition
                    // or removal would reach the tracker; the setter therefore throws while
                    // tracking is on and only allows the swap with tracking off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is removed from the discarded collection first, so later edits
                    // to it no longer change this record's links.
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    // Items already inside the new collection get no fix-up here: their Calidad
                    // back-reference stays as it was until they are added or removed through the
                    // collection.
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private TrackableCollection<Alb_compra> _alb_compra;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                // Lazily created with FixupAlb_venta attached, the same way as Alb_compra.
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
                    // Same rule as Alb_compra: with tracking on, only in-place edits through the
                    // collection are allowed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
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
        private TrackableCollection<Alb_venta> _alb_venta;
    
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
                // Reference identity decides whether anything happened; the old value is captured
                // before the field changes so FixupAlmacene can unlink this record from it after
                // the field already holds the new one.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    // Fixup runs before the notification, so listeners see the key field and the
                    // related object's Calidads already updated.
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                // Same sequence for Articulo: store the new reference, fix up from the previous
                // one, then notify.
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
        public Campañas Campañas
        {
            get
            {
                return _campañas;
            }
            set
            {
                // Assigning the same Campañas instance again does nothing, not even a
                // notification.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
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
                // Centro follows the same order: field, fix-up with the previous value,
                // notification.
                if (!ReferenceEquals(_centro, value))
                {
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
        public TrackableCollection<Calidad_lineas> Calidad_lineas
        {
            get
            {
                // Lazily created like the other collections; adding a line through it also
                // subscribes the line's HandleCascadeDelete via FixupCalidad_lineas.
                if (_calidad_lineas == null)
                {
                    _calidad_lineas = new TrackableCollection<Calidad_lineas>();
                    _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                }
                return _calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_calidad_lineas, value))
                {
                    // Swapping the line collection is refused while tracking is on, for the same
                    // reason as Alb_compra.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged -= FixupCalidad_lineas;
                        // Each line's HandleCascadeDelete is subscribed to this record's
                        // ObjectStateChanging, so moving the collection must also move those
                        // subscriptions; without these loops, lines in the discarded collection
                        // would keep reacting to this record's state changes and lines in the new
                        // one would not.
                        foreach (var item in _calidad_lineas)
                        {
                           ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _calidad_lineas = value;
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                        foreach (var item in _calidad_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Calidad_lineas");
                }
            }
        }
        private TrackableCollection<Calidad_lineas> _calidad_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Marca Marca
        {
            get
            {
                return _marca;
            }
            set
            {
                // Marca follows the same set, fix-up and notify order; FixupMarca writes Fk_marca
                // from the new Marca's Codigo.
                if (!ReferenceEquals(_marca, value))
                {
                    var previousValue = _marca;
                    _marca = value;
                    FixupMarca(previousValue);
                    OnNavigationPropertyChanged("Marca");
                }
            }
        }
        private Marca _marca;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                // Persona is the first of two Persona links; its fix-up uses Calidads and
                // Fk_persona.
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
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
                // Persona1 is the second Persona link; its fix-up uses Calidads1 and Fk_tercero,
                // so Persona and Persona1 can point at the same object independently.
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;
    
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get
            {
                return _seccione;
            }
            set
            {
                // Seccione follows the same order; FixupSeccione writes Fk_seccion.
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                // Copages is created on first read with FixupCopages attached.
                if (_copages == null)
                {
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            set
            {
                if (!ReferenceEquals(_copages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    _copages = value;
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }
        private TrackableCollection<Copage> _copages;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get
            {
                // Ops is created on first read with FixupOps attached.
                if (_ops == null)
                {
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                if (!ReferenceEquals(_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ops != null)
                    {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }
        private TrackableCollection<Op> _ops;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
                // Ped_compra is created on first read with FixupPed_compra attached.
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private TrackableCollection<Ped_compra> _ped_compra;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                // Ped_venta is created on first read with FixupPed_venta attached.
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private TrackableCollection<Ped_venta> _ped_venta;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged and Modified become Modified; Added and Deleted stay, so an added record
            // still counts as added and a deleted one as deleted. This check does not look at
            // ChangeTrackingEnabled, so the state moves even while tracking is stopped, and it
            // runs before listeners are told, so they read the new state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every real value change of a scalar or key property, whatever the
            // tracking state.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners; the state change, if any, comes from the key
        /// setter that the matching Fixup method calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Exposed only through INotifyPropertyChanged, so a subscriber must hold the record as
        /// that interface; both OnPropertyChanged and OnNavigationPropertyChanged raise the private
        /// event below.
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
                // The tracker is created on first read and subscribed to
                // HandleObjectStateChanging, so every read returns a tracker and a move to Deleted
                // always reaches this record.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves with the tracker; assigning null leaves none, and the
                // next read of the property creates a fresh tracker with a new subscription.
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
            // Only a move to Deleted acts. Each reference is then set to null, and its Fixup
            // method removes this record from the related object's collection and sets the
            // matching key field to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below; the Fixup methods and the key
        /// setters read it to leave the deserialized links and keys untouched.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are read, so the DataMember setters that the serializer calls
            // skip the link fix-up.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once all members are restored, so the record arrives ready
            // to record further edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Called on a move to Deleted and virtual, so an override replaces this list. Each
        /// reference assignment runs its Fixup method with the old object, and each collection is
        /// emptied through its own Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Alb_compra.Clear();
            this.Alb_venta.Clear();
            this.Almacene = null;
            this.Articulo = null;
            this.Campañas = null;
            this.Centro = null;
            this.Calidad_lineas.Clear();
            this.Marca = null;
            this.Persona = null;
            this.Persona1 = null;
            this.Seccione = null;
            this.Copages.Clear();
            this.Ops.Clear();
            this.Ped_compra.Clear();
            this.Ped_venta.Clear();
        }

        #endregion
        #region Association Fixup
    
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // Skipped while deserializing, so the key and the related collections keep exactly
            // what the stream supplied.
            if (IsDeserializing)
            {
                return;
            }
    
            // Unlink from the previous Almacene first; the Contains check means a record that was
            // never in that collection causes no removal.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Almacene != null)
            {
                // Adding to Calidads and copying Codigo keep both sides and the key in step.
                // Trace: switching from an Almacene with Codigo "W1" to one with "W2" removes this
                // record from W1's Calidads, adds it to W2's and sets Fk_almacen to "W2"; that
                // setter finds Almacene.Codigo equal to "W2", keeps the reference and marks the
                // record Modified through OnPropertyChanged.
                this.Almacene.Calidads.Add(this);
                Fk_almacen = this.Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // With no Almacene, the key is cleared unless skipKeys is true, in which case the
                // key keeps its value while the reference is gone.
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is returned to the object already stored as its original, the
                // entry is removed and the change cancels out; otherwise the previous object goes
                // to RecordOriginalValue. Example: X to Y passes X; Y back to X then finds X
                // stored and drops the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == this.Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly linked object that is not tracking yet is started, so edits made to it
                // after it is linked here are tracked as well.
                if (this.Almacene != null && !this.Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Almacene.StartTracking();
                }
            }
        }
    
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps as FixupAlmacene, using Articulo's Calidads and Fk_articulo.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Articulo != null)
            {
                this.Articulo.Calidads.Add(this);
                Fk_articulo = this.Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == this.Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (this.Articulo != null && !this.Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Articulo.StartTracking();
                }
            }
        }
    
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps for Campañas, writing Fk_campaña from Campañas.Codigo.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Campañas != null)
            {
                this.Campañas.Calidads.Add(this);
                Fk_campaña = this.Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == this.Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (this.Campañas != null && !this.Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Campañas.StartTracking();
                }
            }
        }
    
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps for Centro, writing Fk_centro from Centro.Codigo.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Centro != null)
            {
                this.Centro.Calidads.Add(this);
                Fk_centro = this.Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == this.Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (this.Centro != null && !this.Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Centro.StartTracking();
                }
            }
        }
    
        private void FixupMarca(Marca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps for Marca, writing Fk_marca from Marca.Codigo.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Marca != null)
            {
                this.Marca.Calidads.Add(this);
                Fk_marca = this.Marca.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_marca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Marca")
                    && ChangeTracker.OriginalValues["Marca"] == this.Marca)
                {
                    ChangeTracker.OriginalValues.Remove("Marca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Marca", previousValue);
                }
                if (this.Marca != null && !this.Marca.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Marca.StartTracking();
                }
            }
        }
    
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps for Persona through its Calidads collection and Fk_persona.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Persona != null)
            {
                this.Persona.Calidads.Add(this);
                Fk_persona = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == this.Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }
    
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Persona1 uses the Calidads1 collection and Fk_tercero, kept apart from the Calidads
            // collection and Fk_persona used by Persona, so unlinking one association never
            // removes this record from the other.
            if (previousValue != null && previousValue.Calidads1.Contains(this))
            {
                previousValue.Calidads1.Remove(this);
            }
    
            if (this.Persona1 != null)
            {
                this.Persona1.Calidads1.Add(this);
                Fk_tercero = this.Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tercero = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == this.Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (this.Persona1 != null && !this.Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona1.StartTracking();
                }
            }
        }
    
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps for Seccione, writing Fk_seccion from Seccione.Codigo.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
    
            if (this.Seccione != null)
            {
                this.Seccione.Calidads.Add(this);
                Fk_seccion = this.Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == this.Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (this.Seccione != null && !this.Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Seccione.StartTracking();
                }
            }
        }
    
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each added item is pointed back at this record. With tracking on, the item is
            // started if it is not tracking yet, and the addition is logged under the collection
            // name "Alb_compra".
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; an item that
                    // already belongs to another record keeps that link.
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is logged whenever tracking is on, even if the item's
                        // back-reference already pointed elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same handling as FixupAlb_compra, logged under "Alb_venta".
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Calidad = this;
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
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        private void FixupCalidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad_lineas item in e.NewItems)
                {
                    item.Calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidad_lineas", item);
                    }
                    // Unlike the other collections, each line is also subscribed to this record's
                    // ObjectStateChanging, outside the tracking check, so the line's
                    // HandleCascadeDelete is called on every state change of this record.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidad_lineas", item);
                    }
                    // The subscription is removed when the line leaves the collection, matching
                    // the subscription made when it was added.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupCopages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same handling as FixupAlb_compra, logged under "Copages".
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    item.Calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        private void FixupOps(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same handling as FixupAlb_compra, logged under "Ops".
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    item.Calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same handling as FixupAlb_compra, logged under "Ped_compra".
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same handling as FixupAlb_compra, logged under "Ped_venta".
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Calidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        #endregion

        //METODOS QUE HE AÑADIDO PARA EVITAR LOS PROBLEMAS DE TRACKABLECOLLECTION
        public void AceptaFKs()
        {
            // Tracking is stopped first, so the Fixup methods run by the nulling below skip their
            // original-value step and do not start the objects they touch.
            this.StopTracking();

            
            // Shared holder for the nullable int keys of Centro and Seccione, and later for each
            // line's Fk_parametro.
            Nullable<int> intKey = null;

            // Save key, drop reference, restore key: nulling Persona makes FixupPersona remove
            // this record from that Persona's Calidads and set Fk_persona to null, so the saved
            // value is written back. Example: with Fk_persona "P1", the key goes "P1", null, "P1"
            // and the record ends up linked by key only.
            string pk_p = this.Fk_persona;
            this.Persona = null;
            this.Fk_persona = pk_p;

            // Same sequence for Articulo; after it, Fk_articulo holds its old value and Articulo
            // is null.
            string pk_a = this.Fk_articulo;
            this.Articulo = null;
            this.Fk_articulo = pk_a;

            // Same sequence for Almacene and Fk_almacen.
            string pk_al = this.Fk_almacen;
            this.Almacene = null;
            this.Fk_almacen = pk_al;

            // Same sequence with a nullable int key; a null Fk_centro is saved and restored as
            // null.
            intKey = this.Fk_centro;
            this.Centro = null;
            this.Fk_centro = intKey;

            intKey = this.Fk_seccion;
            this.Seccione = null;
            this.Fk_seccion = intKey;

            // Each line goes through the same save, null, restore sequence on four references with
            // its own tracking stopped; the loop indexes up to Count and neither adds nor removes
            // lines.
            for (int i = 0; i < this.Calidad_lineas.Count; i++)
            {
                this.Calidad_lineas[i].StopTracking();

                
                intKey = this.Calidad_lineas[i].Fk_parametro;
                this.Calidad_lineas[i].Parametros_analisis = null;
                this.Calidad_lineas[i].Fk_parametro = intKey;

                // pk_p is reused here for the line's Fk_plantilla, since it holds a string key
                // just as Fk_persona did.
                pk_p = this.Calidad_lineas[i].Fk_plantilla;
                this.Calidad_lineas[i].Plantillas_calidad = null;
                this.Calidad_lineas[i].Fk_plantilla = pk_p;

                
                pk_al = this.Calidad_lineas[i].Fk_almacen;
                this.Calidad_lineas[i].Almacene = null;
                this.Calidad_lineas[i].Fk_almacen = pk_al;

                pk_a = this.Calidad_lineas[i].Fk_articulo;
                this.Calidad_lineas[i].Articulo = null;
                this.Calidad_lineas[i].Fk_articulo = pk_a;
                // The line's original values are cleared before its tracking resumes, so the key
                // rewrites above leave no stored originals on the line.
                this.Calidad_lineas[i].ChangeTracker.OriginalValues.Clear();
                this.Calidad_lineas[i].StartTracking();

            }

            // The same clearing for this record, followed by StartTracking after every key has
            // been written back.
            this.ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }

        public void GenerateCamposDuplicados()
        {
            // MarkAsAdded must come before the new Id: with tracking on, the Id setter throws for
            // any state other than Added. It also means the property changes below leave the state
            // Added instead of Modified.
            this.MarkAsAdded();
            this.Id = Guid.NewGuid();
            // Fk_serie and Numero are reset to an empty string and zero; every other field and
            // link of the record keeps its value.
            this.Fk_serie = "";
            this.Numero = 0;

            // Each line becomes Added with a new Id. The header's new Id is assigned before this
            // loop, so every Fk_cabecera receives the new value, not the one the record had
            // before.
            foreach (var li in this.Calidad_lineas)
            {
                li.MarkAsAdded();
                li.Id = Guid.NewGuid();
                li.Fk_cabecera = this.Id;
            }
        }

    }
}
