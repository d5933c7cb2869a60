/*
 * Holds one Hoja_carga_cabecera record as a change-tracking entity that can be serialized together
 * with its related objects. Scalar setters compare first and then call OnPropertyChanged, which
 * marks the tracker Modified and clears PuedeCerrar. The foreign-key setters also drop a loaded
 * navigation object whose key no longer matches the new value. Navigation setters call a Fixup
 * method that keeps the related object's inverse collection, the foreign key and the tracker's
 * original values in step, while the Hoja_carga_linea and Alb_venta collections run their own
 * fixups on CollectionChanged. A change to the Deleted state clears every navigation, and
 * IsDeserializing, set by the serialization callbacks, switches off this fixup work while a graph
 * is being rebuilt.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;
    
    /// <summary>
    /// KnownType lists the types reachable through the navigation properties, so the data-contract
    /// serializer accepts them inside the graph. IsReference=true writes each shared object once
    /// and links to it afterwards. That is what lets the two-way links between this header and the
    /// objects in Hoja_carga_linea and Alb_venta serialize without endless recursion.
    /// </summary>
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Hoja_carga_cabecera: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the mapped columns. Writing them directly skips OnPropertyChanged, so
        /// neither the tracker state nor PuedeCerrar would change. The public properties below are
        /// the path that does both.
        /// </summary>
        private System.Guid _id;
        private string _serie;
        private long _numero;
        /// <summary>
        /// Unlike the other keys, _fk_centro is a plain int and cannot hold null. FixupCentro
        /// therefore has no branch that clears it, and a header whose Centro is removed keeps its
        /// last centre code.
        /// </summary>
        private int _fk_centro;
        private Nullable<System.DateTime> _fecha_hora;
        private Nullable<System.DateTime> _fecha_carga;
        private string _fk_transportista;
        private string _matricula1;
        private string _matricula2;
        private Nullable<int> _fk_forma_envio;
        private string _notas;
        private string _notas_internas;
        private Nullable<byte> _estado;
        private Nullable<decimal> _total_palets;
        private Nullable<decimal> _cantidad_total;
        private Nullable<decimal> _peso_total;
        private string _fk_portes;
        private string _fk_incoterm;
        private Nullable<decimal> _peso_bruto;
        private Nullable<decimal> _peso_neto;
        private Nullable<int> _prioridad;
        private Nullable<bool> _impreso;
        private Nullable<System.DateTime> _fecha_hora_carga_fin;
        private string _usuario_fin;
        private string _emcs_aduana;
        private string _emcs_precintos;
        private string _pais_emcs;
        private string _fk_destinatario;
        private Nullable<System.Guid> _fk_direccion_destinatario;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_creacion;
        private Nullable<System.DateTime> _fecha_modificacion;
        private Nullable<byte> _estado_control_carga;
        private string _notas_para_albaran;
        private Nullable<int> _total_pales;
        private string _fk_perfil_jornada;
        private Nullable<bool> _servicio_repartidor;

        /// <summary>
        /// Read and written only through ValidarLotes; nothing else in this class looks at it.
        /// </summary>
        [DataMember]
        private bool _ValidarLotes = false;
        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false after any scalar change, including
        /// setter calls made while IsDeserializing is true, because that method does not check the
        /// flag. Changes to navigations alone go through OnNavigationPropertyChanged and leave it
        /// as it is, but a Fixup that rewrites a key still clears it. Only the PuedeCerrar setter
        /// can set it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// The setter writes the field without calling OnPropertyChanged. Changing PuedeCerrar
        /// therefore neither marks the entity Modified nor raises PropertyChanged, and
        /// OnPropertyChanged can assign it without recursing.
        /// </summary>
        public bool PuedeCerrar
        {
            set
            {
                _PuedeCerrar = value;
            }
            get
            {
                return _PuedeCerrar;
            }
        }

        /// <summary>
        /// Primary key. Once change tracking is on, it may change only while the tracker state is
        /// Added. For example, a tracked header in the Unchanged state throws
        /// InvalidOperationException when given a new Guid, while a header in Added may still
        /// receive one. Assigning the current Guid does nothing and never throws.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// This is the plain scalar pattern most properties follow. The value is compared first, so
        /// assigning the value already held raises nothing and leaves the tracker state alone; only
        /// a real change reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        /// <summary>
        /// Serie and Numero reach the lines only when ActualizaSerieNumeroCascada runs. Changing
        /// them here leaves each Hoja_carga_linea with its old values until then.
        /// </summary>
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

        /// <summary>
        /// This is the foreign-key pattern every Fk_ setter shares. The old key is handed to
        /// RecordOriginalValue before anything changes, and then a loaded Centro whose Codigo
        /// differs from the new value is dropped, so the reference and the key cannot disagree.
        /// Example: with Centro.Codigo 3, setting Fk_centro to 5 sets Centro to null. FixupCentro
        /// then removes this header from the old centre's Hoja_carga_cabecera, and _fk_centro ends
        /// as 5.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // While IsDeserializing is true the navigation is left untouched, so a
                    // serialized key and reference are both kept whatever order they are read in.
                    if (!IsDeserializing)
                    {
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
        /// The nullable dates use lifted comparison. Going from null to null counts as no change,
        /// while going from null to a value, or from a value to null, raises the change.
        /// </summary>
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

        [DataMember]
        public Nullable<System.DateTime> Fecha_carga
        {
            get { return _fecha_carga; }
            set
            {
                if (_fecha_carga != value)
                {
                    _fecha_carga = value;
                    OnPropertyChanged("Fecha_carga");
                }
            }
        }

        /// <summary>
        /// Here the dropped navigation is Persona, and FixupPersona does null the key, so this
        /// setter re-enters. Example: setting Fk_transportista to "B" while Persona.Codigo is "A"
        /// clears Persona, and FixupPersona then sets Fk_transportista to null as a nested change
        /// with its own RecordOriginalValue and PropertyChanged. The outer setter then stores "B".
        /// The final key is the new value, but listeners also see an intermediate null.
        /// </summary>
        [DataMember]
        public string Fk_transportista
        {
            get { return _fk_transportista; }
            set
            {
                if (_fk_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }

        [DataMember]
        public string Matricula1
        {
            get { return _matricula1; }
            set
            {
                if (_matricula1 != value)
                {
                    _matricula1 = value;
                    OnPropertyChanged("Matricula1");
                }
            }
        }

        [DataMember]
        public string Matricula2
        {
            get { return _matricula2; }
            set
            {
                if (_matricula2 != value)
                {
                    _matricula2 = value;
                    OnPropertyChanged("Matricula2");
                }
            }
        }

        /// <summary>
        /// Setting null while Formas_envio is loaded drops that object unless its Codigo is null as
        /// well. The nested reset from FixupFormas_envio then finds the key already going to null.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_forma_envio
        {
            get { return _fk_forma_envio; }
            set
            {
                if (_fk_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_forma_envio", _fk_forma_envio);
                    if (!IsDeserializing)
                    {
                        if (Formas_envio != null && Formas_envio.Codigo != value)
                        {
                            Formas_envio = null;
                        }
                    }
                    _fk_forma_envio = value;
                    OnPropertyChanged("Fk_forma_envio");
                }
            }
        }

        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }

        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }

        /// <summary>
        /// Total_palets (decimal) and Total_pales (int, further down) are separate stored values.
        /// Nothing in this class derives either of them, or Cantidad_total and the weights, from
        /// the lines; they hold whatever was last assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_palets
        {
            get { return _total_palets; }
            set
            {
                if (_total_palets != value)
                {
                    _total_palets = value;
                    OnPropertyChanged("Total_palets");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_total
        {
            get { return _cantidad_total; }
            set
            {
                if (_cantidad_total != value)
                {
                    _cantidad_total = value;
                    OnPropertyChanged("Cantidad_total");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Peso_total
        {
            get { return _peso_total; }
            set
            {
                if (_peso_total != value)
                {
                    _peso_total = value;
                    OnPropertyChanged("Peso_total");
                }
            }
        }

        [DataMember]
        public string Fk_portes
        {
            get { return _fk_portes; }
            set
            {
                if (_fk_portes != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_portes", _fk_portes);
                    if (!IsDeserializing)
                    {
                        if (Porte != null && Porte.Codigo != value)
                        {
                            Porte = null;
                        }
                    }
                    _fk_portes = value;
                    OnPropertyChanged("Fk_portes");
                }
            }
        }

        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
                    if (!IsDeserializing)
                    {
                        if (Incoterm != null && Incoterm.Codigo != value)
                        {
                            Incoterm = null;
                        }
                    }
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }

        [DataMember]
        public Nullable<int> Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Impreso
        {
            get { return _impreso; }
            set
            {
                if (_impreso != value)
                {
                    _impreso = value;
                    OnPropertyChanged("Impreso");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_carga_fin
        {
            get { return _fecha_hora_carga_fin; }
            set
            {
                if (_fecha_hora_carga_fin != value)
                {
                    _fecha_hora_carga_fin = value;
                    OnPropertyChanged("Fecha_hora_carga_fin");
                }
            }
        }

        [DataMember]
        public string Usuario_fin
        {
            get { return _usuario_fin; }
            set
            {
                if (_usuario_fin != value)
                {
                    _usuario_fin = value;
                    OnPropertyChanged("Usuario_fin");
                }
            }
        }

        /// <summary>
        /// Emcs_aduana, Emcs_precintos and Pais_emcs are free strings with no format check or link
        /// to any navigation in this class.
        /// </summary>
        [DataMember]
        public string Emcs_aduana
        {
            get { return _emcs_aduana; }
            set
            {
                if (_emcs_aduana != value)
                {
                    _emcs_aduana = value;
                    OnPropertyChanged("Emcs_aduana");
                }
            }
        }

        [DataMember]
        public string Emcs_precintos
        {
            get { return _emcs_precintos; }
            set
            {
                if (_emcs_precintos != value)
                {
                    _emcs_precintos = value;
                    OnPropertyChanged("Emcs_precintos");
                }
            }
        }

        [DataMember]
        public string Pais_emcs
        {
            get { return _pais_emcs; }
            set
            {
                if (_pais_emcs != value)
                {
                    _pais_emcs = value;
                    OnPropertyChanged("Pais_emcs");
                }
            }
        }

        /// <summary>
        /// Pairs with Persona1, not Persona. The same Persona type backs both this key and
        /// Fk_transportista, and each relation has its own inverse list on Persona:
        /// Hoja_carga_cabecera for Persona, Hoja_carga_cabecera1 for Persona1.
        /// </summary>
        [DataMember]
        public string Fk_destinatario
        {
            get { return _fk_destinatario; }
            set
            {
                if (_fk_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }

        /// <summary>
        /// Matched against Personas_direcciones.Codigo only. Nothing here checks that the address
        /// belongs to the Persona1 named by Fk_destinatario.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_destinatario
        {
            get { return _fk_direccion_destinatario; }
            set
            {
                if (_fk_direccion_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion_destinatario = value;
                    OnPropertyChanged("Fk_direccion_destinatario");
                }
            }
        }

        /// <summary>
        /// The audit fields are plain values. No code in this class fills them in when a record is
        /// created or changed.
        /// </summary>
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

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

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

        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Estado_control_carga
        {
            get { return _estado_control_carga; }
            set
            {
                if (_estado_control_carga != value)
                {
                    _estado_control_carga = value;
                    OnPropertyChanged("Estado_control_carga");
                }
            }
        }

        [DataMember]
        public string Notas_para_albaran
        {
            get { return _notas_para_albaran; }
            set
            {
                if (_notas_para_albaran != value)
                {
                    _notas_para_albaran = value;
                    OnPropertyChanged("Notas_para_albaran");
                }
            }
        }

        [DataMember]
        public Nullable<int> Total_pales
        {
            get { return _total_pales; }
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }

        /// <summary>
        /// This is the one key matched against the related object's Id rather than a Codigo.
        /// </summary>
        [DataMember]
        public string Fk_perfil_jornada
        {
            get { return _fk_perfil_jornada; }
            set
            {
                if (_fk_perfil_jornada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_perfil_jornada", _fk_perfil_jornada);
                    if (!IsDeserializing)
                    {
                        if (Perfiles_jornadas != null && Perfiles_jornadas.Id != value)
                        {
                            Perfiles_jornadas = null;
                        }
                    }
                    _fk_perfil_jornada = value;
                    OnPropertyChanged("Fk_perfil_jornada");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Servicio_repartidor
        {
            get { return _servicio_repartidor; }
            set
            {
                if (_servicio_repartidor != value)
                {
                    _servicio_repartidor = value;
                    OnPropertyChanged("Servicio_repartidor");
                }
            }
        }

        /// <summary>
        /// This is the reference-navigation pattern. Assigning the same instance does nothing.
        /// Otherwise the field is stored before FixupFormas_envio runs, because the fixup reads the
        /// new value through the property and receives the old one only as its argument.
        /// OnNavigationPropertyChanged raises PropertyChanged but does not mark the tracker
        /// Modified; the key change the fixup makes does that.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        private Formas_envio _formas_envio;
    
        [DataMember]
        [XmlIgnore]
        public Porte Porte
        {
            get { return _porte; }
            set
            {
                if (!ReferenceEquals(_porte, value))
                {
                    var previousValue = _porte;
                    _porte = value;
                    FixupPorte(previousValue);
                    OnNavigationPropertyChanged("Porte");
                }
            }
        }
        private Porte _porte;
    
        /// <summary>
        /// Created on first read and hooked to FixupHoja_carga_linea. Callers can add lines without
        /// a null check, and every add or remove passes through the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            // Replacing the whole collection is allowed only while change tracking is off; with
            // tracking on it throws, so tracked code must add and remove items instead. The old
            // collection's handlers are unhooked, including each line's HandleCascadeDelete on
            // this header's tracker, and the new items are hooked. The new items are not run
            // through FixupHoja_carga_linea, so their Hoja_carga_cabecera back-references stay as
            // they were.
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                        foreach (var item in _hoja_carga_linea)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                        foreach (var item in _hoja_carga_linea)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
    
        [DataMember]
        [XmlIgnore]
        public Incoterm Incoterm
        {
            get { return _incoterm; }
            set
            {
                if (!ReferenceEquals(_incoterm, value))
                {
                    var previousValue = _incoterm;
                    _incoterm = value;
                    FixupIncoterm(previousValue);
                    OnNavigationPropertyChanged("Incoterm");
                }
            }
        }
        private Incoterm _incoterm;
    
        /// <summary>
        /// Follows the same lazy creation and replacement rules as Hoja_carga_linea, except that no
        /// HandleCascadeDelete handler is attached or removed for Alb_venta items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
        private Centro _centro;
    
        [DataMember]
        [XmlIgnore]
        public Perfiles_jornadas Perfiles_jornadas
        {
            get { return _perfiles_jornadas; }
            set
            {
                if (!ReferenceEquals(_perfiles_jornadas, value))
                {
                    var previousValue = _perfiles_jornadas;
                    _perfiles_jornadas = value;
                    FixupPerfiles_jornadas(previousValue);
                    OnNavigationPropertyChanged("Perfiles_jornadas");
                }
            }
        }
        private Perfiles_jornadas _perfiles_jornadas;
    
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;
    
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
    
        /// <summary>
        /// A second reference of type Persona, tied to Fk_destinatario. FixupPersona1 keeps it in
        /// step with Hoja_carga_cabecera1 on the Persona side.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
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

        /// <summary>
        /// Marks the entity Modified unless it is Added or Deleted, so a new record stays an insert
        /// and a deleted one stays a delete, while Unchanged or Modified becomes Modified. This
        /// happens even when ChangeTrackingEnabled is false, and reading ChangeTracker here creates
        /// a tracker if none exists yet. PropertyChanged is raised before PuedeCerrar is cleared,
        /// so handlers still see its previous value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged for a reference or collection property without touching the
        /// tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: callers subscribe through an INotifyPropertyChanged
        /// reference. The handlers live in _propertyChanged, which is null while none are attached;
        /// both raise methods check for that.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read and wired to HandleObjectStateChanging. The setter moves that
        /// subscription whenever a tracker is swapped in, so only the current tracker's state
        /// changes reach this object. Setting it to null detaches it, and the next read creates a
        /// fresh tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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
        /// When the entity is about to become Deleted, every navigation is cleared, so this header
        /// leaves the inverse collections of its related objects. Other state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// key setters skip their navigation check and every Fixup method returns at once, so
        /// rebuilding a graph adds no duplicate entries to inverse collections and rewrites no
        /// keys.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Once deserialization ends, fixups run again and change tracking is switched on. A
        /// deserialized header therefore starts out tracked: from then on Id can change only in the
        /// Added state, and the collection setters throw.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting each reference to null runs its Fixup. The header is removed from the related
        /// object's inverse collection, and the matching key is set to null through its setter,
        /// except Fk_centro, which keeps its value. Both collections are then emptied with Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Formas_envio = null;
            Porte = null;
            Hoja_carga_linea.Clear();
            Incoterm = null;
            Alb_venta.Clear();
            Centro = null;
            Perfiles_jornadas = null;
            Personas_direcciones = null;
            Persona = null;
            Persona1 = null;
        }

        /// <summary>
        /// Keeps both sides of the Formas_envio link in step. The header is removed from the old
        /// object's Hoja_carga_cabecera and added to the new one's. Fk_forma_envio is then copied
        /// from the new Codigo, or set to null when the reference is cleared and skipKeys is false.
        /// No caller in this class passes skipKeys as true, so clearing the reference here also
        /// clears the key.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Formas_envio != null)
            {
                Formas_envio.Hoja_carga_cabecera.Add(this);
                Fk_forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_forma_envio = null;
            }
    
            // With tracking on, a reference that returns to its recorded original counts as no
            // change, and the stored original is removed. Otherwise the previous reference is
            // recorded. Example: with original A, setting B records A, and setting A again finds A
            // stored and removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
                // Starting tracking on the newly referenced object only when this header is itself
                // tracked extends tracking across the graph as links are made.
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupFormas_envio, applied to Porte, its Hoja_carga_cabecera
        /// list and Fk_portes.
        /// </summary>
        private void FixupPorte(Porte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Porte != null)
            {
                Porte.Hoja_carga_cabecera.Add(this);
                Fk_portes = Porte.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_portes = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte")
                    && ChangeTracker.OriginalValues["Porte"] == Porte)
                {
                    ChangeTracker.OriginalValues.Remove("Porte");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte", previousValue);
                }
                if (Porte != null && !Porte.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps for Incoterm and Fk_incoterm. The original-value entry is keyed
        /// by the navigation name "Incoterm", separate from the "Fk_incoterm" entry the key setter
        /// records.
        /// </summary>
        private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Incoterm != null)
            {
                Incoterm.Hoja_carga_cabecera.Add(this);
                Fk_incoterm = Incoterm.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
                    && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
                {
                    ChangeTracker.OriginalValues.Remove("Incoterm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
                }
                if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incoterm.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the other reference fixups, this one has no skipKeys parameter and no branch that
        /// clears the key, because Fk_centro is a non-nullable int. Clearing Centro detaches the
        /// header from the old centre's list but leaves Fk_centro at its last value.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Hoja_carga_cabecera.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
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
        /// Copies Perfiles_jornadas.Id, not a Codigo, into Fk_perfil_jornada. Otherwise it follows
        /// the same steps as the other reference fixups.
        /// </summary>
        private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Perfiles_jornadas != null)
            {
                Perfiles_jornadas.Hoja_carga_cabecera.Add(this);
                Fk_perfil_jornada = Perfiles_jornadas.Id;
            }
            else if (!skipKeys)
            {
                Fk_perfil_jornada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Perfiles_jornadas")
                    && ChangeTracker.OriginalValues["Perfiles_jornadas"] == Perfiles_jornadas)
                {
                    ChangeTracker.OriginalValues.Remove("Perfiles_jornadas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Perfiles_jornadas", previousValue);
                }
                if (Perfiles_jornadas != null && !Perfiles_jornadas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Perfiles_jornadas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Sets only Fk_direccion_destinatario. Fk_destinatario and Persona1 are handled on their
        /// own, so assigning an address leaves the recipient key unchanged.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Hoja_carga_cabecera.Add(this);
                Fk_direccion_destinatario = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion_destinatario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Works with the Hoja_carga_cabecera list on Persona and the Fk_transportista key; the
        /// Persona1 relation uses a different list.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Hoja_carga_cabecera.Add(this);
                Fk_transportista = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_transportista = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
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
        /// Uses Hoja_carga_cabecera1 instead of Hoja_carga_cabecera. A Persona set as both Persona
        /// and Persona1 on one header therefore appears once in each of its two lists, and clearing
        /// one reference leaves the other list untouched.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_cabecera1.Contains(this))
            {
                previousValue.Hoja_carga_cabecera1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Hoja_carga_cabecera1.Add(this);
                Fk_destinatario = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_destinatario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to the lines collection. Each added line is pointed at this header,
        /// put under tracking if this header is tracked, and recorded as an addition. It is also
        /// subscribed to this header's ObjectStateChanging through HandleCascadeDelete. That
        /// subscription is made even with tracking off, which matches the unsubscription on removal
        /// below.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Hoja_carga_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            // A removed line's back-reference is cleared only if it still points here. A line
            // already given another header before leaving this collection keeps that new link,
            // while the removal is still recorded and its handler detached.
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Hoja_carga_cabecera, this))
                    {
                        item.Hoja_carga_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Handles additions and removals the same way as FixupHoja_carga_linea, but attaches and
        /// detaches no HandleCascadeDelete handler for the items.
        /// </summary>
        private void FixupAlb_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Hoja_carga_cabecera = this;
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
                    if (ReferenceEquals(item.Hoja_carga_cabecera, this))
                    {
                        item.Hoja_carga_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }


        /// <summary>
        /// No equality check. Every assignment, even of the current value, raises PropertyChanged,
        /// marks an entity that is neither Added nor Deleted as Modified, and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool ValidarLotes
        {
            get { return _ValidarLotes; }
            set
            {
                _ValidarLotes = value;
                OnPropertyChanged("ValidarLotes");
            }
        }

        /// <summary>
        /// Copies the header's Serie and Numero onto every line through the lines' own setters.
        /// With no lines the loop does nothing, because the getter returns an empty collection
        /// rather than null.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
    {
            // actualizamos su serie y numero en lineas, por si ha sido modificado antes de guardar
            for (int i = 0; i < Hoja_carga_linea.Count; i++)
        {
                Hoja_carga_linea[i].Serie = this.Serie;
                Hoja_carga_linea[i].Numero = this.Numero;
                
            }
    }

        /// <summary>
        /// For each line, turns blank lot keys into null, then detaches every loaded reference
        /// navigation while keeping its key. Each key is read into a local before its navigation is
        /// set to null and written back afterwards. Whatever the line's navigation setter does to
        /// the key, the line ends with its original key and no related object. Example: a line with
        /// Fk_articulo "X" and a loaded Articulo ends with Articulo null and Fk_articulo "X".
        /// </summary>
        public void AceptaFKs()
        {
            for (int i = 0; i < Hoja_carga_linea.Count(); i++)
            {
                // Fk_persona_lote and Fk_ficha_tecnica_lote values that IsNullOrEmptyOrWhiteSpace
                // accepts are stored as null, so an empty or whitespace string is never kept as a
                // key.
                if (Hoja_carga_linea[i].Fk_persona_lote.IsNullOrEmptyOrWhiteSpace()) Hoja_carga_linea[i].Fk_persona_lote = null;
                if (Hoja_carga_linea[i].Fk_ficha_tecnica_lote.IsNullOrEmptyOrWhiteSpace()) Hoja_carga_linea[i].Fk_ficha_tecnica_lote = null;

                string vFk_articulo = Hoja_carga_linea[i].Fk_articulo;
                Hoja_carga_linea[i].Articulo = null; Hoja_carga_linea[i].Fk_articulo = vFk_articulo;
                
                string vFk_cliente = Hoja_carga_linea[i].Fk_cliente;
                Hoja_carga_linea[i].Persona = null; Hoja_carga_linea[i].Fk_cliente = vFk_cliente;
                
                Guid? vFk_direccion_envio = Hoja_carga_linea[i].Fk_direccion_envio;
                Hoja_carga_linea[i].Personas_direcciones = null; Hoja_carga_linea[i].Fk_direccion_envio = vFk_direccion_envio;
                
                int? vFk_empresa = Hoja_carga_linea[i].Fk_empresa;
                Hoja_carga_linea[i].Empresa = null; Hoja_carga_linea[i].Fk_empresa = vFk_empresa;
                
                string vFk_almacen = Hoja_carga_linea[i].Fk_almacen;
                Hoja_carga_linea[i].Almacene = null; Hoja_carga_linea[i].Fk_almacen = vFk_almacen;

                // This last pair gets the same save, clear and restore. Six reference pairs are
                // handled in all, and the line's own Hoja_carga_cabecera link is left in place.
                Guid? vFk_linea_ped_asociado = Hoja_carga_linea[i].Fk_linea_ped_asociado;
                Hoja_carga_linea[i].Ped_venta_lineas = null; Hoja_carga_linea[i].Fk_linea_ped_asociado = vFk_linea_ped_asociado;

            }
        }
        
    }
}
