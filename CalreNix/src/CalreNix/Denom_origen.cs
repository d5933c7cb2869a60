/*
 * Represents one Denom_origen record: a short key, text columns, a Logo_DO byte array, many
 * association collections and one Tipos_secciones reference, all kept in step with an
 * ObjectChangeTracker. Scalar setters go through OnPropertyChanged, which marks the record
 * Modified and sets PuedeCerrar to false. Collection changes reach the Fixup handlers, which point
 * each item back at this record and, while tracking is on, record the addition or removal. The
 * IsDeserializing flag, set by the serializer callbacks, suppresses those fixups until
 * OnDeserialized turns tracking on. When the tracker announces a move to Deleted, every
 * association is cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Denom_origen_sellos))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(Persona_certificado_do))]
    [KnownType(typeof(Personas_direcciones_DOs))]
    [KnownType(typeof(Fincas_do))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Do_cualificacion))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Expedientes_direcciones_DOs))]
    public partial class Denom_origen: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true. In this class only the public setter and OnPropertyChanged write it, and
        /// OnPropertyChanged always writes false. So the first scalar property change leaves it
        /// false until outside code sets it back. Association changes go through
        /// OnNavigationPropertyChanged, which leaves it alone.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain pass-through with no change notification and no tracker call, so setting it
        /// neither marks the record Modified nor raises PropertyChanged.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key column. Unlike the other scalars, it refuses changes once the record is tracked and
        /// already exists, because the tracker identifies the record by this value.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test runs before the key guard, so assigning the value it already
                // holds is a silent no-op even when tracking is on.
                if (_codigo != value)
                {
                    // Example: a record that was loaded and then tracked is in state Unchanged or
                    // Modified, so changing 5 to 6 throws. A new record in state Added, or any
                    // record with tracking off, may change its key freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    // The field is written before the notification, so PropertyChanged listeners
                    // and OnPropertyChanged see the new key.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;
    
        /// <summary>
        /// String != compares contents, so assigning equal text does nothing. Any real change goes
        /// through OnPropertyChanged, which marks the record Modified unless it is Added or
        /// Deleted, and sets PuedeCerrar to false.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// Foreign-key column that mirrors Tipos_secciones.Codigo. The setter and
        /// FixupTipos_secciones keep the two consistent from either side.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    // The old value goes to the tracker before anything else changes. This call
                    // sits outside the IsDeserializing guard, so it also runs while the serializer
                    // is filling the object.
                    ChangeTracker.RecordOriginalValue("Tipo_seccion", _tipo_seccion);
                    // During deserialization the reference and the key may arrive in any order, so
                    // the reference is left alone here rather than being dropped against a
                    // half-built graph.
                    if (!IsDeserializing)
                    {
                        // Example: Tipos_secciones has Codigo "A" and the key is set to "B". The
                        // reference no longer matches, so it is dropped. Setting the key to "A"
                        // again keeps the reference, because the codes match.
                        if (this.Tipos_secciones != null && this.Tipos_secciones.Codigo != value)
                        {
                            // Re-entrant trace: this runs the Tipos_secciones setter, then
                            // FixupTipos_secciones. That removes this record from the old object's
                            // Denom_origen collection and, because the reference is now null, sets
                            // Tipo_seccion to null through this same setter. Control then returns
                            // here and overwrites the key with the requested value. So one
                            // assignment raises two Tipo_seccion notifications, ending on the new
                            // value.
                            this.Tipos_secciones = null;
                        }
                    }
                    // Written after the reference is cleared, so the inner null assignment made by
                    // the fixup is overwritten and the caller's value wins.
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// Plain scalar. A changed value marks the record Modified through OnPropertyChanged; an
        /// equal string is ignored.
        /// </summary>
        [DataMember]
        public string Codigo_rvc
        {
            get { return _codigo_rvc; }
            set
            {
                if (_codigo_rvc != value)
                {
                    _codigo_rvc = value;
                    OnPropertyChanged("Codigo_rvc");
                }
            }
        }
        private string _codigo_rvc;
    
        /// <summary>
        /// Plain scalar with the same change rules as Descripcion.
        /// </summary>
        [DataMember]
        public string Pliego_condiciones
        {
            get { return _pliego_condiciones; }
            set
            {
                if (_pliego_condiciones != value)
                {
                    _pliego_condiciones = value;
                    OnPropertyChanged("Pliego_condiciones");
                }
            }
        }
        private string _pliego_condiciones;
    
        /// <summary>
        /// Plain scalar with the same change rules as Descripcion; the member name is used as it
        /// stands in notifications.
        /// </summary>
        [DataMember]
        public string rpt_expepdiente_boletin_analisis
        {
            get { return _rpt_expepdiente_boletin_analisis; }
            set
            {
                if (_rpt_expepdiente_boletin_analisis != value)
                {
                    _rpt_expepdiente_boletin_analisis = value;
                    OnPropertyChanged("rpt_expepdiente_boletin_analisis");
                }
            }
        }
        private string _rpt_expepdiente_boletin_analisis;
    
        /// <summary>
        /// Arrays are compared by reference here. Assigning a new array with identical bytes still
        /// counts as a change and marks the record Modified. Editing bytes inside the current array
        /// raises nothing and leaves the tracker state as it was.
        /// </summary>
        [DataMember]
        public byte[] Logo_DO
        {
            get { return _logo_DO; }
            set
            {
                if (_logo_DO != value)
                {
                    _logo_DO = value;
                    OnPropertyChanged("Logo_DO");
                }
            }
        }
        private byte[] _logo_DO;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection of Alb_compra_lineas rows whose Denom_origen points here.
        /// FixupAlb_compra_lineas keeps that back-reference and the tracker in step as rows are
        /// added to or removed from this collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                // Created on first read, with the fixup handler attached at once, so rows added
                // through the getter are wired back to this record. Reading the property, for
                // example from ClearNavigationProperties, is enough to create an empty collection.
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            set
            {
                // Handing back the same instance is a no-op, so it does not throw even while
                // tracking is on.
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    // The whole collection may only be swapped while tracking is off: for a new
                    // record, or during deserialization before OnDeserialized enables tracking.
                    // Once tracking is on, callers must Add to and Remove from the existing
                    // collection so that each change passes through the fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler moves from the old collection to the new one, so later edits to
                    // the detached collection no longer touch this record. Rows already inside the
                    // new collection are not run through the fixup by this setter, so their
                    // back-references are left as they are.
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged -= FixupAlb_compra_lineas;
                    }
                    _alb_compra_lineas = value;
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                    }
                    // Raises PropertyChanged only. Swapping a collection does not mark the record
                    // Modified and does not touch PuedeCerrar.
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;
    
        /// <summary>
        /// First of three Alb_liq_lin collections. Its fixup sets each row's Denom_origen; the
        /// other two use Denom_origen1 and Denom_origen2. So one row can sit in all three
        /// collections, of this record or of different ones, with each link kept separately.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                    }
                    _alb_liq_lin = value;
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        /// <summary>
        /// Second Alb_liq_lin collection, tied through FixupAlb_liq_lin1 to each row's
        /// Denom_origen1 rather than Denom_origen.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin1
        {
            get
            {
                if (_alb_liq_lin1 == null)
                {
                    _alb_liq_lin1 = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                }
                return _alb_liq_lin1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged -= FixupAlb_liq_lin1;
                    }
                    _alb_liq_lin1 = value;
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin1");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin1;
    
        /// <summary>
        /// Third Alb_liq_lin collection, tied through FixupAlb_liq_lin2 to each row's
        /// Denom_origen2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin2
        {
            get
            {
                if (_alb_liq_lin2 == null)
                {
                    _alb_liq_lin2 = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin2.CollectionChanged += FixupAlb_liq_lin2;
                }
                return _alb_liq_lin2;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_liq_lin2 != null)
                    {
                        _alb_liq_lin2.CollectionChanged -= FixupAlb_liq_lin2;
                    }
                    _alb_liq_lin2 = value;
                    if (_alb_liq_lin2 != null)
                    {
                        _alb_liq_lin2.CollectionChanged += FixupAlb_liq_lin2;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin2");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin2;
    
        /// <summary>
        /// Collection of Denom_origen_sellos rows. It follows the same lazy-creation and swap rules
        /// as Alb_compra_lineas, and FixupDenom_origen_sellos maintains each row's Denom_origen.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_sellos> Denom_origen_sellos
        {
            get
            {
                if (_denom_origen_sellos == null)
                {
                    _denom_origen_sellos = new TrackableCollection<Denom_origen_sellos>();
                    _denom_origen_sellos.CollectionChanged += FixupDenom_origen_sellos;
                }
                return _denom_origen_sellos;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen_sellos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_denom_origen_sellos != null)
                    {
                        _denom_origen_sellos.CollectionChanged -= FixupDenom_origen_sellos;
                    }
                    _denom_origen_sellos = value;
                    if (_denom_origen_sellos != null)
                    {
                        _denom_origen_sellos.CollectionChanged += FixupDenom_origen_sellos;
                    }
                    OnNavigationPropertyChanged("Denom_origen_sellos");
                }
            }
        }
        private TrackableCollection<Denom_origen_sellos> _denom_origen_sellos;
    
        /// <summary>
        /// Single reference, the other side of the Tipo_seccion key. Unlike the collections, it may
        /// be reassigned while tracking is on, and the fixup then records the previous object as
        /// the original value.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            get { return _tipos_secciones; }
            set
            {
                // Reassigning the same object does nothing, so no fixup, tracker entry or
                // notification happens.
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    // The field is written before the fixup runs, because FixupTipos_secciones
                    // reads the new object through the property and needs the old one only to
                    // detach from it.
                    var previousValue = _tipos_secciones;
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue);
                    // Navigation notification only. Any key change the fixup makes to Tipo_seccion
                    // raises its own notification and marks the record Modified.
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
        private Tipos_secciones _tipos_secciones;
    
        /// <summary>
        /// Expediente rows whose Denom_origen points here, kept in step by FixupExpedientes under
        /// the same swap rule as the other collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expedientes
        {
            get
            {
                if (_expedientes == null)
                {
                    _expedientes = new TrackableCollection<Expediente>();
                    _expedientes.CollectionChanged += FixupExpedientes;
                }
                return _expedientes;
            }
            set
            {
                if (!ReferenceEquals(_expedientes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged -= FixupExpedientes;
                    }
                    _expedientes = value;
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged += FixupExpedientes;
                    }
                    OnNavigationPropertyChanged("Expedientes");
                }
            }
        }
        private TrackableCollection<Expediente> _expedientes;
    
        /// <summary>
        /// Fac_compra_lineas rows linked through their Denom_origen, maintained by
        /// FixupFac_compra_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged -= FixupFac_compra_lineas;
                    }
                    _fac_compra_lineas = value;
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;
    
        /// <summary>
        /// FT_articulos rows linked through their Denom_origen, maintained by FixupFT_articulos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos
        {
            get
            {
                if (_fT_articulos == null)
                {
                    _fT_articulos = new TrackableCollection<FT_articulos>();
                    _fT_articulos.CollectionChanged += FixupFT_articulos;
                }
                return _fT_articulos;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged -= FixupFT_articulos;
                    }
                    _fT_articulos = value;
                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged += FixupFT_articulos;
                    }
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos;
    
        /// <summary>
        /// Libros_movimientos rows linked through their Denom_origen, maintained by
        /// FixupLibros_movimientos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos;
    
        /// <summary>
        /// Op_componentes_lotes_real rows linked through their Denom_origen, maintained by
        /// FixupOp_componentes_lotes_real.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
                if (_op_componentes_lotes_real == null)
                {
                    _op_componentes_lotes_real = new TrackableCollection<Op_componentes_lotes_real>();
                    _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                }
                return _op_componentes_lotes_real;
            }
            set
            {
                if (!ReferenceEquals(_op_componentes_lotes_real, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged -= FixupOp_componentes_lotes_real;
                    }
                    _op_componentes_lotes_real = value;
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes_real");
                }
            }
        }
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;
    
        /// <summary>
        /// First of three Fincas_parcelas collections. This one maps to each row's Denom_origen;
        /// the numbered ones map to Denom_origen1 and Denom_origen2, so the three links of a row
        /// are independent.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
                if (_fincas_parcelas == null)
                {
                    _fincas_parcelas = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                }
                return _fincas_parcelas;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fincas_parcelas != null)
                    {
                        _fincas_parcelas.CollectionChanged -= FixupFincas_parcelas;
                    }
                    _fincas_parcelas = value;
                    if (_fincas_parcelas != null)
                    {
                        _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas;
    
        /// <summary>
        /// Second Fincas_parcelas collection, tied through FixupFincas_parcelas1 to each row's
        /// Denom_origen1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas1
        {
            get
            {
                if (_fincas_parcelas1 == null)
                {
                    _fincas_parcelas1 = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas1.CollectionChanged += FixupFincas_parcelas1;
                }
                return _fincas_parcelas1;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fincas_parcelas1 != null)
                    {
                        _fincas_parcelas1.CollectionChanged -= FixupFincas_parcelas1;
                    }
                    _fincas_parcelas1 = value;
                    if (_fincas_parcelas1 != null)
                    {
                        _fincas_parcelas1.CollectionChanged += FixupFincas_parcelas1;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas1");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas1;
    
        /// <summary>
        /// Third Fincas_parcelas collection, tied through FixupFincas_parcelas2 to each row's
        /// Denom_origen2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas2
        {
            get
            {
                if (_fincas_parcelas2 == null)
                {
                    _fincas_parcelas2 = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas2.CollectionChanged += FixupFincas_parcelas2;
                }
                return _fincas_parcelas2;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fincas_parcelas2 != null)
                    {
                        _fincas_parcelas2.CollectionChanged -= FixupFincas_parcelas2;
                    }
                    _fincas_parcelas2 = value;
                    if (_fincas_parcelas2 != null)
                    {
                        _fincas_parcelas2.CollectionChanged += FixupFincas_parcelas2;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas2");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas2;
    
        /// <summary>
        /// Persona_certificado_do rows take part in cascade delete: each member's
        /// HandleCascadeDelete is subscribed to this record's ObjectStateChanging event. Removing a
        /// row while tracking is on also marks it deleted unless it is still Added.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona_certificado_do> Persona_certificado_do
        {
            get
            {
                if (_persona_certificado_do == null)
                {
                    _persona_certificado_do = new TrackableCollection<Persona_certificado_do>();
                    _persona_certificado_do.CollectionChanged += FixupPersona_certificado_do;
                }
                return _persona_certificado_do;
            }
            set
            {
                if (!ReferenceEquals(_persona_certificado_do, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_persona_certificado_do != null)
                    {
                        _persona_certificado_do.CollectionChanged -= FixupPersona_certificado_do;
                        // The cascade handlers of the old members are unsubscribed, so deleting
                        // this record later no longer reaches rows that have left through a swap.
                        foreach (var item in _persona_certificado_do)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _persona_certificado_do = value;
                    if (_persona_certificado_do != null)
                    {
                        _persona_certificado_do.CollectionChanged += FixupPersona_certificado_do;
                        // Rows in the new collection did not pass through
                        // FixupPersona_certificado_do, so their cascade handlers are subscribed
                        // here. Their Denom_origen is not set by this path.
                        foreach (var item in _persona_certificado_do)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Persona_certificado_do");
                }
            }
        }
        private TrackableCollection<Persona_certificado_do> _persona_certificado_do;
    
        /// <summary>
        /// Personas_direcciones_DOs rows linked through their Denom_origen. Unlike
        /// Persona_certificado_do, there is no cascade subscription and removal does not mark rows
        /// deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones_DOs> Personas_direcciones_DOs
        {
            get
            {
                if (_personas_direcciones_DOs == null)
                {
                    _personas_direcciones_DOs = new TrackableCollection<Personas_direcciones_DOs>();
                    _personas_direcciones_DOs.CollectionChanged += FixupPersonas_direcciones_DOs;
                }
                return _personas_direcciones_DOs;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones_DOs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_personas_direcciones_DOs != null)
                    {
                        _personas_direcciones_DOs.CollectionChanged -= FixupPersonas_direcciones_DOs;
                    }
                    _personas_direcciones_DOs = value;
                    if (_personas_direcciones_DOs != null)
                    {
                        _personas_direcciones_DOs.CollectionChanged += FixupPersonas_direcciones_DOs;
                    }
                    OnNavigationPropertyChanged("Personas_direcciones_DOs");
                }
            }
        }
        private TrackableCollection<Personas_direcciones_DOs> _personas_direcciones_DOs;
    
        /// <summary>
        /// Fincas_do rows follow the same cascade pattern as Persona_certificado_do: the handlers
        /// are subscribed on add and on swap, and a removed row is marked deleted while tracking is
        /// on unless it is Added.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_do> Fincas_do
        {
            get
            {
                if (_fincas_do == null)
                {
                    _fincas_do = new TrackableCollection<Fincas_do>();
                    _fincas_do.CollectionChanged += FixupFincas_do;
                }
                return _fincas_do;
            }
            set
            {
                if (!ReferenceEquals(_fincas_do, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fincas_do != null)
                    {
                        _fincas_do.CollectionChanged -= FixupFincas_do;
                        // Each departing member's HandleCascadeDelete is detached from this
                        // record's tracker before the field changes.
                        foreach (var item in _fincas_do)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fincas_do = value;
                    if (_fincas_do != null)
                    {
                        _fincas_do.CollectionChanged += FixupFincas_do;
                        // Members of the incoming collection get their cascade handler here, since
                        // no fixup ran for them.
                        foreach (var item in _fincas_do)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fincas_do");
                }
            }
        }
        private TrackableCollection<Fincas_do> _fincas_do;
    
        /// <summary>
        /// Articulo rows linked through their Denom_origen, maintained by FixupArticulos, with no
        /// cascade handling.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;
    
        /// <summary>
        /// Parametro rows linked through their Denom_origen, maintained by FixupParametros, with no
        /// cascade handling.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;
    
        /// <summary>
        /// Do_cualificacion rows subscribe their HandleCascadeDelete like the other cascade
        /// collections. Unlike Persona_certificado_do and Fincas_do, their fixup does not call
        /// MarkAsDeleted when a row is removed.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Do_cualificacion> Do_cualificacion
        {
            get
            {
                if (_do_cualificacion == null)
                {
                    _do_cualificacion = new TrackableCollection<Do_cualificacion>();
                    _do_cualificacion.CollectionChanged += FixupDo_cualificacion;
                }
                return _do_cualificacion;
            }
            set
            {
                if (!ReferenceEquals(_do_cualificacion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_do_cualificacion != null)
                    {
                        _do_cualificacion.CollectionChanged -= FixupDo_cualificacion;
                        // Removes the cascade handlers of the outgoing members from the current
                        // tracker's event.
                        foreach (var item in _do_cualificacion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _do_cualificacion = value;
                    if (_do_cualificacion != null)
                    {
                        _do_cualificacion.CollectionChanged += FixupDo_cualificacion;
                        // Subscribes the cascade handlers of the incoming members, which bypass
                        // FixupDo_cualificacion on a swap.
                        foreach (var item in _do_cualificacion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Do_cualificacion");
                }
            }
        }
        private TrackableCollection<Do_cualificacion> _do_cualificacion;
    
        /// <summary>
        /// Marca rows linked through their Denom_origen, maintained by FixupMarcas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marca> Marcas
        {
            get
            {
                if (_marcas == null)
                {
                    _marcas = new TrackableCollection<Marca>();
                    _marcas.CollectionChanged += FixupMarcas;
                }
                return _marcas;
            }
            set
            {
                if (!ReferenceEquals(_marcas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_marcas != null)
                    {
                        _marcas.CollectionChanged -= FixupMarcas;
                    }
                    _marcas = value;
                    if (_marcas != null)
                    {
                        _marcas.CollectionChanged += FixupMarcas;
                    }
                    OnNavigationPropertyChanged("Marcas");
                }
            }
        }
        private TrackableCollection<Marca> _marcas;
    
        /// <summary>
        /// Expedientes_direcciones_DOs rows linked through their Denom_origen, maintained by
        /// FixupExpedientes_direcciones_DOs.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expedientes_direcciones_DOs> Expedientes_direcciones_DOs
        {
            get
            {
                if (_expedientes_direcciones_DOs == null)
                {
                    _expedientes_direcciones_DOs = new TrackableCollection<Expedientes_direcciones_DOs>();
                    _expedientes_direcciones_DOs.CollectionChanged += FixupExpedientes_direcciones_DOs;
                }
                return _expedientes_direcciones_DOs;
            }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones_DOs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expedientes_direcciones_DOs != null)
                    {
                        _expedientes_direcciones_DOs.CollectionChanged -= FixupExpedientes_direcciones_DOs;
                    }
                    _expedientes_direcciones_DOs = value;
                    if (_expedientes_direcciones_DOs != null)
                    {
                        _expedientes_direcciones_DOs.CollectionChanged += FixupExpedientes_direcciones_DOs;
                    }
                    OnNavigationPropertyChanged("Expedientes_direcciones_DOs");
                }
            }
        }
        private TrackableCollection<Expedientes_direcciones_DOs> _expedientes_direcciones_DOs;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Used by every scalar setter after the field is written. It updates the tracker state,
        /// raises PropertyChanged and then sets PuedeCerrar to false, in that order.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Example: Unchanged becomes Modified and Modified stays Modified. Added stays Added,
            // so a new record is still inserted rather than updated, and Deleted stays Deleted, so
            // an edit cannot revive a removed record.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs whether or not anyone listens, so PuedeCerrar turns false on any real scalar
            // change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Used by navigation setters. It only raises PropertyChanged and leaves both the tracker
        /// state and PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. Handlers are stored in the private _propertyChanged event that both
        /// On...Changed methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. It starts null and is created on first read.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// A DataMember, so the serializer fills it through the setter. Almost every other member
        /// reads it, so the first access from any setter creates a tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A fresh tracker is hooked to HandleObjectStateChanging at once, so a later move
                // to Deleted clears the associations.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Only HandleObjectStateChanging moves from the old tracker to the new one. The
            // cascade handlers that the fixups subscribed stay on whichever tracker was current
            // when they were added. Assigning the current tracker again unsubscribes and
            // resubscribes, leaving one subscription.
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
        /// Runs on every state change this record's tracker announces. Only a change to Deleted
        /// acts: it detaches all related records so that none keeps pointing at a deleted one.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Shared switch read by every fixup and by the Tipo_seccion setter. While it is true, they
        /// skip back-reference wiring and tracker recording, so the serializer can restore members
        /// in any order.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is read, which turns off fixups for the whole
        /// load.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are filled. Clearing the flag first and then enabling tracking
        /// means later edits are both fixed up and recorded. Tracking is turned on here even if it
        /// was off when the object was serialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Goes through each property getter, so collections that were never read are first created
        /// empty and then cleared. The fixups only act on items listed in OldItems, so what each
        /// Clear reports determines which back-references get reset.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_compra_lineas.Clear();
            Alb_liq_lin.Clear();
            Alb_liq_lin1.Clear();
            Alb_liq_lin2.Clear();
            Denom_origen_sellos.Clear();
            // Goes through the Tipos_secciones setter. That removes this record from the old
            // object's Denom_origen and, with skipKeys false, sets Tipo_seccion to null.
            Tipos_secciones = null;
            Expedientes.Clear();
            Fac_compra_lineas.Clear();
            FT_articulos.Clear();
            Libros_movimientos.Clear();
            Op_componentes_lotes_real.Clear();
            Fincas_parcelas.Clear();
            Fincas_parcelas1.Clear();
            Fincas_parcelas2.Clear();
            Persona_certificado_do.Clear();
            Personas_direcciones_DOs.Clear();
            Fincas_do.Clear();
            Articulos.Clear();
            Parametros.Clear();
            Do_cualificacion.Clear();
            Marcas.Clear();
            Expedientes_direcciones_DOs.Clear();
        }

        #endregion
    
        #region Association Fixup

        /// <summary>
        /// Keeps the reference, the reverse Denom_origen collection, the Tipo_seccion key and the
        /// tracker's original values consistent after the Tipos_secciones field has changed.
        /// skipKeys true would leave the key untouched when the reference becomes null; the only
        /// call here uses the default false.
        /// </summary>
        private void FixupTipos_secciones(Tipos_secciones previousValue, bool skipKeys = false)
        {
            // Skipped during deserialization, because the reverse collection is being filled by
            // the serializer itself.
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches only if this record is still listed, so a previous object that has already
            // dropped it is left as is.
            if (previousValue != null && previousValue.Denom_origen.Contains(this))
            {
                previousValue.Denom_origen.Remove(this);
            }

            if (Tipos_secciones != null)
            {
                // Add is called without a Contains check, unlike the removal above.
                Tipos_secciones.Denom_origen.Add(this);
                // Copies the code into the key only when it differs. The Tipo_seccion setter then
                // sees a matching reference and does not drop it again, so no loop arises.
                if (Tipo_seccion != Tipos_secciones.Codigo)
                {
                    Tipo_seccion = Tipos_secciones.Codigo;
                }
            }
            else if (!skipKeys)
            {
                // A null reference also nulls the key, unless skipKeys asks to keep it.
                Tipo_seccion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the reference goes from A to B and A is recorded as the original. Going
                // back from B to A finds A stored under "Tipos_secciones" (== is reference
                // equality here), so the entry is removed and no net change remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                    && (ChangeTracker.OriginalValues["Tipos_secciones"] == Tipos_secciones))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                // A newly linked object is brought under tracking so that its own later edits are
                // recorded too.
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_secciones.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles CollectionChanged for Alb_compra_lineas. Added rows get this record as their
        /// Denom_origen. Removed rows lose it only if they still point here. Both directions are
        /// recorded with the tracker while tracking is on.
        /// </summary>
        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    // Sets the row's side of the association. The row's own setter handles taking
                    // it off any other record it pointed to.
                    item.Denom_origen = this;
                    // With tracking off, only the back-reference is set and nothing is recorded,
                    // as for a new record.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A row joining a tracked record is put under tracking itself, so its
                        // later edits are recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Records the row by collection name so the tracker can tell this addition
                        // apart from the same row joining another collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    // Example: row R moves from record P to record Q. Adding R to Q sets
                    // R.Denom_origen to Q. When P's collection then removes R, this check finds Q,
                    // not P, and leaves the link to Q in place.
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    // The removal is recorded even when the back-reference was left alone, because
                    // the row has still left this collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as FixupAlb_compra_lineas for the first Alb_liq_lin collection, working on
        /// each row's Denom_origen.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Sets Denom_origen only; Denom_origen1 and Denom_origen2 stay as they are.
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Alb_liq_lin1, but it reads and writes each row's Denom_origen1, so
        /// membership here does not affect the row's other two links.
        /// </summary>
        private void FixupAlb_liq_lin1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    item.Denom_origen1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // Clears Denom_origen1 only if it still points here; another record may
                    // already have claimed the row.
                    if (ReferenceEquals(item.Denom_origen1, this))
                    {
                        item.Denom_origen1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Alb_liq_lin2, using each row's Denom_origen2.
        /// </summary>
        private void FixupAlb_liq_lin2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    item.Denom_origen2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // Clears Denom_origen2 only when it still refers to this record.
                    if (ReferenceEquals(item.Denom_origen2, this))
                    {
                        item.Denom_origen2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each Denom_origen_sellos row's Denom_origen in step with membership, and records
        /// additions and removals under "Denom_origen_sellos" while tracking is on.
        /// </summary>
        private void FixupDenom_origen_sellos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Denom_origen_sellos item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_sellos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Denom_origen_sellos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_sellos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each Expediente's Denom_origen in step with membership in Expedientes, recorded
        /// under "Expedientes".
        /// </summary>
        private void FixupExpedientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    // A record that another Denom_origen has already claimed keeps that link.
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each Fac_compra_lineas row's Denom_origen in step with membership, recorded under
        /// "Fac_compra_lineas".
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each FT_articulos row's Denom_origen in step with membership, recorded under
        /// "FT_articulos".
        /// </summary>
        private void FixupFT_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each Libros_movimientos row's Denom_origen in step with membership, recorded under
        /// "Libros_movimientos".
        /// </summary>
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each Op_componentes_lotes_real row's Denom_origen in step with membership,
        /// recorded under "Op_componentes_lotes_real".
        /// </summary>
        private void FixupOp_componentes_lotes_real(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each Fincas_parcelas row's Denom_origen in step with the first Fincas_parcelas
        /// collection.
        /// </summary>
        private void FixupFincas_parcelas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Works on each row's Denom_origen1 for Fincas_parcelas1, independent of the other two
        /// links.
        /// </summary>
        private void FixupFincas_parcelas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    item.Denom_origen1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    // Detaches Denom_origen1 only if it still names this record.
                    if (ReferenceEquals(item.Denom_origen1, this))
                    {
                        item.Denom_origen1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Works on each row's Denom_origen2 for Fincas_parcelas2.
        /// </summary>
        private void FixupFincas_parcelas2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    item.Denom_origen2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    // Detaches Denom_origen2 only if it still names this record.
                    if (ReferenceEquals(item.Denom_origen2, this))
                    {
                        item.Denom_origen2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Like the plain fixups, but with cascade handling. Each added row subscribes its
        /// HandleCascadeDelete to this record's tracker event. Each removed row is unsubscribed
        /// and, while tracking is on, marked deleted, since it cannot stand apart from this record.
        /// </summary>
        private void FixupPersona_certificado_do(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona_certificado_do item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Persona_certificado_do", item);
                    }
                    // Subscribed whether or not tracking is on, outside the tracking check. A row
                    // added twice is subscribed twice, because += on an event adds duplicate
                    // handlers.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona_certificado_do item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Persona_certificado_do", item);
                        // Example: a loaded row in state Unchanged that is removed becomes
                        // Deleted. A row created and added earlier in this session is still Added,
                        // so MarkAsDeleted is skipped for it.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed regardless of tracking, matching the unconditional subscribe
                    // above, so a removed row no longer reacts when this record is deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Plain fixup for Personas_direcciones_DOs: it sets or clears each row's Denom_origen and
        /// records the change while tracking is on, with no cascade.
        /// </summary>
        private void FixupPersonas_direcciones_DOs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones_DOs item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones_DOs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones_DOs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones_DOs", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same cascade pattern as FixupPersona_certificado_do, applied to Fincas_do rows: the
        /// handler is subscribed on add, and on removal the row is unsubscribed and marked deleted
        /// unless Added.
        /// </summary>
        private void FixupFincas_do(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fincas_do item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_do", item);
                    }
                    // Subscribed outside the tracking check, so rows added to an untracked record
                    // still follow a later delete of this record.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fincas_do item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_do", item);
                        // Added rows are not marked deleted when they are removed.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Removes the handler subscribed when the row arrived.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Plain fixup for Articulos, recorded under "Articulos".
        /// </summary>
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Plain fixup for Parametros, recorded under "Parametros".
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes and unsubscribes cascade handlers like the other cascade fixups, but a
        /// removed row is only recorded as removed, not marked deleted, so it keeps its own tracker
        /// state.
        /// </summary>
        private void FixupDo_cualificacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Do_cualificacion item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Do_cualificacion", item);
                    }
                    // Subscribed whatever the tracking state, as in the other cascade collections.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Do_cualificacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Do_cualificacion", item);
                    }
                    // Unsubscribed whatever the tracking state, so this record's deletion no
                    // longer reaches the removed row.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Plain fixup for Marcas, recorded under "Marcas".
        /// </summary>
        private void FixupMarcas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marca item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Marca item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Plain fixup for Expedientes_direcciones_DOs: it sets or clears each row's Denom_origen
        /// and records the change under that name while tracking is on.
        /// </summary>
        private void FixupExpedientes_direcciones_DOs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expedientes_direcciones_DOs item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes_direcciones_DOs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expedientes_direcciones_DOs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes_direcciones_DOs", item);
                    }
                }
            }
        }

        #endregion
    
    }
}
