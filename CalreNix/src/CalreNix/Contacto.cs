/*
 * Contacto is a self-tracking entity that can be serialized as a data contract. On every real
 * change, each scalar property marks the attached ObjectChangeTracker as Modified, raises
 * PropertyChanged and sets the PuedeCerrar flag to false. Codigo acts as the key and can only
 * change while tracking is off or the object is Added. The Fixup methods keep the Pais,
 * Personas_contactos and Incidencias navigation properties in step with Fk_pais and with the
 * back-references on related objects, and they record original values, additions and removals in
 * the tracker. Fixups are skipped while IsDeserializing is set between the deserialization
 * callbacks, and tracking is switched on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity. A Contacto that is
    /// reachable both directly and through a Pais or a Personas_contactos is written once and
    /// shared on read, so the back-reference cycles do not recurse. The KnownType attributes let
    /// the serializer accept the three related entity types that appear in the navigation
    /// properties.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Personas_contactos))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Incidencia))]
    public class Contacto: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar change. Navigation
        /// changes leave it alone. It has no DataMember attribute, so the data contract serializer
        /// does not carry it with the rest of the object.
        /// </summary>
        private bool _PuedeCerrar = true;

    /// <summary>
    /// The setter writes the flag directly, so it raises no event and does not touch the tracker
    /// state; callers can reset it after saving or discarding edits.
    /// </summary>
    public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        private int _codigo;

        /// <summary>
        /// Codigo is guarded as a key. Once tracking is on, the value may only change while the
        /// tracker state is Added. For example, a Contacto deserialized in the Unchanged state
        /// throws on any new Codigo, while a freshly created one (tracking off) or one in the Added
        /// state accepts it.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The guard and the throw only run for a different value, so writing back the
                // current Codigo on a tracked object is a harmless no-op.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    // The field is assigned only after the key check passes, so a rejected change
                    // leaves the old Codigo and the tracker state untouched.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _nombre_apellidos;

        [DataMember]
        public string Nombre_apellidos
        {
            get
            {
                return _nombre_apellidos;
            }
            set
            {
                // Every scalar setter follows the same pattern: compare, assign, notify. Strings
                // compare by value with !=, so setting an equal string, or null over null, does
                // nothing: the state is not marked Modified and PuedeCerrar stays as it is.
                if (_nombre_apellidos != value)
                {
                    _nombre_apellidos = value;
                    OnPropertyChanged("Nombre_apellidos");
                }
            }
        }
        private string _direccion;

        [DataMember]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _telefono_profesional;

        [DataMember]
        public string Telefono_profesional
        {
            get
            {
                return _telefono_profesional;
            }
            set
            {
                if (_telefono_profesional != value)
                {
                    _telefono_profesional = value;
                    OnPropertyChanged("Telefono_profesional");
                }
            }
        }
        private string _telefono_movil;

        [DataMember]
        public string Telefono_movil
        {
            get
            {
                return _telefono_movil;
            }
            set
            {
                if (_telefono_movil != value)
                {
                    _telefono_movil = value;
                    OnPropertyChanged("Telefono_movil");
                }
            }
        }
        private string _telefono_particular;

        [DataMember]
        public string Telefono_particular
        {
            get
            {
                return _telefono_particular;
            }
            set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        private string _email1;

        [DataMember]
        public string Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email2;

        [DataMember]
        public string Email2
        {
            get
            {
                return _email2;
            }
            set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private string _url_twitter;

        [DataMember]
        public string Url_twitter
        {
            get
            {
                return _url_twitter;
            }
            set
            {
                if (_url_twitter != value)
                {
                    _url_twitter = value;
                    OnPropertyChanged("Url_twitter");
                }
            }
        }
        private string _url_facebook;

        [DataMember]
        public string Url_facebook
        {
            get
            {
                return _url_facebook;
            }
            set
            {
                if (_url_facebook != value)
                {
                    _url_facebook = value;
                    OnPropertyChanged("Url_facebook");
                }
            }
        }
        private string _notas;

        [DataMember]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        /// <summary>
        /// For the Nullable setters, != is lifted. Null against null counts as equal, null against
        /// any value counts as different, and two values compare normally. Clearing an already
        /// empty date therefore raises nothing.
        /// </summary>
        private Nullable<System.DateTime> _fecha_modificacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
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
        private string _usuario_modificacion;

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
        private Nullable<System.DateTime> _fecha_nacimiento;

        [DataMember]
        public Nullable<System.DateTime> Fecha_nacimiento
        {
            get
            {
                return _fecha_nacimiento;
            }
            set
            {
                if (_fecha_nacimiento != value)
                {
                    _fecha_nacimiento = value;
                    OnPropertyChanged("Fecha_nacimiento");
                }
            }
        }
        private Nullable<byte> _sexo_codigo;

        [DataMember]
        public Nullable<byte> Sexo_codigo
        {
            get
            {
                return _sexo_codigo;
            }
            set
            {
                if (_sexo_codigo != value)
                {
                    _sexo_codigo = value;
                    OnPropertyChanged("Sexo_codigo");
                }
            }
        }
        private Nullable<int> _mailJetID;

        [DataMember]
        public Nullable<int> MailJetID
        {
            get
            {
                return _mailJetID;
            }
            set
            {
                if (_mailJetID != value)
                {
                    _mailJetID = value;
                    OnPropertyChanged("MailJetID");
                }
            }
        }
        private string _provincia;

        [DataMember]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        /// <summary>
        /// Fk_pais is the foreign key behind the Pais navigation property. Its setter records the
        /// previous key as an original value and drops a loaded Pais that no longer matches, so the
        /// key and the reference cannot point at different countries.
        /// </summary>
        private Nullable<short> _fk_pais;

        [DataMember]
        public Nullable<short> Fk_pais
        {
            get
            {
                return _fk_pais;
            }
            set
            {
                if (_fk_pais != value)
                {
                    // The old value is passed to the tracker before the field changes, so the
                    // tracker sees the value being replaced, not the new one.
                    ChangeTracker.RecordOriginalValue("Fk_pais", _fk_pais);
                    // During deserialization Pais may be only partly restored, and clearing it
                    // would break the incoming graph, so the consistency check is skipped.
                    if (!IsDeserializing)
                    {
                        if (this.Pais != null)
                        {
                            // Example: Pais has Id_isonum 724 and Fk_pais is set to 250. Pais is
                            // set to null, which runs FixupPais. That removes this contact from
                            // the old Pais.Contactoes and, because skipKeys is false, re-enters
                            // this setter to write null. The outer setter then resumes and stores
                            // 250. If the new key equals the loaded Id_isonum, Pais is kept.
                            if (this.Pais.Id_isonum != value)
                            {
                                this.Pais = null;
                            }
                        }
                    }
                    // This assignment runs after any nested write made by FixupPais, so the value
                    // the caller passed is the one that remains.
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private Nullable<byte> _hora_preferente_visita_comercial_1;

        [DataMember]
        public Nullable<byte> Hora_preferente_visita_comercial_1
        {
            get
            {
                return _hora_preferente_visita_comercial_1;
            }
            set
            {
                if (_hora_preferente_visita_comercial_1 != value)
                {
                    _hora_preferente_visita_comercial_1 = value;
                    OnPropertyChanged("Hora_preferente_visita_comercial_1");
                }
            }
        }
        private Nullable<byte> _hora_preferente_visita_comercial_2;

        [DataMember]
        public Nullable<byte> Hora_preferente_visita_comercial_2
        {
            get
            {
                return _hora_preferente_visita_comercial_2;
            }
            set
            {
                if (_hora_preferente_visita_comercial_2 != value)
                {
                    _hora_preferente_visita_comercial_2 = value;
                    OnPropertyChanged("Hora_preferente_visita_comercial_2");
                }
            }
        }
        private string _ampliacion_horario_visita_comercial;

        [DataMember]
        public string Ampliacion_horario_visita_comercial
        {
            get
            {
                return _ampliacion_horario_visita_comercial;
            }
            set
            {
                if (_ampliacion_horario_visita_comercial != value)
                {
                    _ampliacion_horario_visita_comercial = value;
                    OnPropertyChanged("Ampliacion_horario_visita_comercial");
                }
            }
        }
        private Nullable<byte> _hora_preferente_preventa_telf_1;

        [DataMember]
        public Nullable<byte> Hora_preferente_preventa_telf_1
        {
            get
            {
                return _hora_preferente_preventa_telf_1;
            }
            set
            {
                if (_hora_preferente_preventa_telf_1 != value)
                {
                    _hora_preferente_preventa_telf_1 = value;
                    OnPropertyChanged("Hora_preferente_preventa_telf_1");
                }
            }
        }
        private Nullable<byte> _hora_preferente_preventa_telf_2;

        [DataMember]
        public Nullable<byte> Hora_preferente_preventa_telf_2
        {
            get
            {
                return _hora_preferente_preventa_telf_2;
            }
            set
            {
                if (_hora_preferente_preventa_telf_2 != value)
                {
                    _hora_preferente_preventa_telf_2 = value;
                    OnPropertyChanged("Hora_preferente_preventa_telf_2");
                }
            }
        }
        private string _ampliacion_horario_preventa_telf;

        [DataMember]
        public string Ampliacion_horario_preventa_telf
        {
            get
            {
                return _ampliacion_horario_preventa_telf;
            }
            set
            {
                if (_ampliacion_horario_preventa_telf != value)
                {
                    _ampliacion_horario_preventa_telf = value;
                    OnPropertyChanged("Ampliacion_horario_preventa_telf");
                }
            }
        }
        private string _num_carnet_aplicador;

        [DataMember]
        public string Num_carnet_aplicador
        {
            get
            {
                return _num_carnet_aplicador;
            }
            set
            {
                if (_num_carnet_aplicador != value)
                {
                    _num_carnet_aplicador = value;
                    OnPropertyChanged("Num_carnet_aplicador");
                }
            }
        }
        private string _codigo_ropo;

        [DataMember]
        public string Codigo_ropo
        {
            get
            {
                return _codigo_ropo;
            }
            set
            {
                if (_codigo_ropo != value)
                {
                    _codigo_ropo = value;
                    OnPropertyChanged("Codigo_ropo");
                }
            }
        }
        private string _dni_propietario_carnet_aplicador;

        [DataMember]
        public string Dni_propietario_carnet_aplicador
        {
            get
            {
                return _dni_propietario_carnet_aplicador;
            }
            set
            {
                if (_dni_propietario_carnet_aplicador != value)
                {
                    _dni_propietario_carnet_aplicador = value;
                    OnPropertyChanged("Dni_propietario_carnet_aplicador");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad_carnet_aplicador;

        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador
        {
            get
            {
                return _fecha_caducidad_carnet_aplicador;
            }
            set
            {
                if (_fecha_caducidad_carnet_aplicador != value)
                {
                    _fecha_caducidad_carnet_aplicador = value;
                    OnPropertyChanged("Fecha_caducidad_carnet_aplicador");
                }
            }
        }
        private string _ropo_propietario_razon_fiscal;

        [DataMember]
        public string Ropo_propietario_razon_fiscal
        {
            get
            {
                return _ropo_propietario_razon_fiscal;
            }
            set
            {
                if (_ropo_propietario_razon_fiscal != value)
                {
                    _ropo_propietario_razon_fiscal = value;
                    OnPropertyChanged("Ropo_propietario_razon_fiscal");
                }
            }
        }
        private string _ropo_propietario_direccion;

        [DataMember]
        public string Ropo_propietario_direccion
        {
            get
            {
                return _ropo_propietario_direccion;
            }
            set
            {
                if (_ropo_propietario_direccion != value)
                {
                    _ropo_propietario_direccion = value;
                    OnPropertyChanged("Ropo_propietario_direccion");
                }
            }
        }
        private string _ropo_propietario_email;

        [DataMember]
        public string Ropo_propietario_email
        {
            get
            {
                return _ropo_propietario_email;
            }
            set
            {
                if (_ropo_propietario_email != value)
                {
                    _ropo_propietario_email = value;
                    OnPropertyChanged("Ropo_propietario_email");
                }
            }
        }
        private string _ropo_propietario_telefono;

        [DataMember]
        public string Ropo_propietario_telefono
        {
            get
            {
                return _ropo_propietario_telefono;
            }
            set
            {
                if (_ropo_propietario_telefono != value)
                {
                    _ropo_propietario_telefono = value;
                    OnPropertyChanged("Ropo_propietario_telefono");
                }
            }
        }
        private string _ropo_propietario_codigo_postal;

        [DataMember]
        public string Ropo_propietario_codigo_postal
        {
            get
            {
                return _ropo_propietario_codigo_postal;
            }
            set
            {
                if (_ropo_propietario_codigo_postal != value)
                {
                    _ropo_propietario_codigo_postal = value;
                    OnPropertyChanged("Ropo_propietario_codigo_postal");
                }
            }
        }
        private string _ropo_propietario_municipio;

        [DataMember]
        public string Ropo_propietario_municipio
        {
            get
            {
                return _ropo_propietario_municipio;
            }
            set
            {
                if (_ropo_propietario_municipio != value)
                {
                    _ropo_propietario_municipio = value;
                    OnPropertyChanged("Ropo_propietario_municipio");
                }
            }
        }
        private string _ropo_propietario_pais;

        [DataMember]
        public string Ropo_propietario_pais
        {
            get
            {
                return _ropo_propietario_pais;
            }
            set
            {
                if (_ropo_propietario_pais != value)
                {
                    _ropo_propietario_pais = value;
                    OnPropertyChanged("Ropo_propietario_pais");
                }
            }
        }
        private string _tipo_contacto;

        [DataMember]
        public string Tipo_contacto
        {
            get
            {
                return _tipo_contacto;
            }
            set
            {
                if (_tipo_contacto != value)
                {
                    _tipo_contacto = value;
                    OnPropertyChanged("Tipo_contacto");
                }
            }
        }
        private string _status_lead;

        [DataMember]
        public string Status_lead
        {
            get
            {
                return _status_lead;
            }
            set
            {
                if (_status_lead != value)
                {
                    _status_lead = value;
                    OnPropertyChanged("Status_lead");
                }
            }
        }
        /// <summary>
        /// This key and the other integer keys below, except Fk_representante, record no original
        /// value and have no navigation property to reconcile; changing them only marks the state
        /// and raises PropertyChanged.
        /// </summary>
        private Nullable<int> _fk_origen;

        [DataMember]
        public Nullable<int> Fk_origen
        {
            get
            {
                return _fk_origen;
            }
            set
            {
                if (_fk_origen != value)
                {
                    _fk_origen = value;
                    OnPropertyChanged("Fk_origen");
                }
            }
        }
        private Nullable<int> _fk_cualificacion;

        [DataMember]
        public Nullable<int> Fk_cualificacion
        {
            get
            {
                return _fk_cualificacion;
            }
            set
            {
                if (_fk_cualificacion != value)
                {
                    _fk_cualificacion = value;
                    OnPropertyChanged("Fk_cualificacion");
                }
            }
        }
        private Nullable<int> _fk_motivo_descarte;

        [DataMember]
        public Nullable<int> Fk_motivo_descarte
        {
            get
            {
                return _fk_motivo_descarte;
            }
            set
            {
                if (_fk_motivo_descarte != value)
                {
                    _fk_motivo_descarte = value;
                    OnPropertyChanged("Fk_motivo_descarte");
                }
            }
        }
        private string _observaciones_descarte;

        [DataMember]
        public string Observaciones_descarte
        {
            get
            {
                return _observaciones_descarte;
            }
            set
            {
                if (_observaciones_descarte != value)
                {
                    _observaciones_descarte = value;
                    OnPropertyChanged("Observaciones_descarte");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_lead;

        [DataMember]
        public Nullable<System.DateTime> Fecha_lead
        {
            get
            {
                return _fecha_lead;
            }
            set
            {
                if (_fecha_lead != value)
                {
                    _fecha_lead = value;
                    OnPropertyChanged("Fecha_lead");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_calificacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_calificacion
        {
            get
            {
                return _fecha_calificacion;
            }
            set
            {
                if (_fecha_calificacion != value)
                {
                    _fecha_calificacion = value;
                    OnPropertyChanged("Fecha_calificacion");
                }
            }
        }
        private string _empresa_lead;

        [DataMember]
        public string Empresa_lead
        {
            get
            {
                return _empresa_lead;
            }
            set
            {
                if (_empresa_lead != value)
                {
                    _empresa_lead = value;
                    OnPropertyChanged("Empresa_lead");
                }
            }
        }
        private string _cargo_lead;

        [DataMember]
        public string Cargo_lead
        {
            get
            {
                return _cargo_lead;
            }
            set
            {
                if (_cargo_lead != value)
                {
                    _cargo_lead = value;
                    OnPropertyChanged("Cargo_lead");
                }
            }
        }
        private string _fk_representante;

        [DataMember]
        public string Fk_representante
        {
            get
            {
                return _fk_representante;
            }
            set
            {
                if (_fk_representante != value)
                {
                    // As with Fk_pais, the previous value is given to the tracker before it is
                    // overwritten. No navigation property is shown for this key, so nothing else
                    // is reconciled.
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private Nullable<int> _fk_detalle_origen;

        [DataMember]
        public Nullable<int> Fk_detalle_origen
        {
            get
            {
                return _fk_detalle_origen;
            }
            set
            {
                if (_fk_detalle_origen != value)
                {
                    _fk_detalle_origen = value;
                    OnPropertyChanged("Fk_detalle_origen");
                }
            }
        }
        private string _url_linkedin;

        [DataMember]
        public string Url_linkedin
        {
            get
            {
                return _url_linkedin;
            }
            set
            {
                if (_url_linkedin != value)
                {
                    _url_linkedin = value;
                    OnPropertyChanged("Url_linkedin");
                }
            }
        }
        private string _url_web;

        [DataMember]
        public string Url_web
        {
            get
            {
                return _url_web;
            }
            set
            {
                if (_url_web != value)
                {
                    _url_web = value;
                    OnPropertyChanged("Url_web");
                }
            }
        }

        /// <summary>
        /// The getter creates the collection lazily and attaches FixupPersonas_contactos. Every
        /// later Add or Remove on it therefore sets the item's back-reference and updates tracking.
        /// XmlIgnore keeps the graph out of XML serialization, while DataMember keeps it in the
        /// data contract.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_contactos> Personas_contactos
        {
            get
            {
                // A null collection is replaced on first read, so callers and
                // ClearNavigationProperties can always rely on a non-null result.
                if (_personas_contactos == null)
                {
                    _personas_contactos = new TrackableCollection<Personas_contactos>();
                    _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                }
                return _personas_contactos;
            }
            set
            {
                if (!ReferenceEquals(_personas_contactos, value))
                {
                    // Swapping the whole collection would bypass the per-item fixup and tracking
                    // records, so replacement is only allowed while tracking is off, for example
                    // while the serializer is filling the object.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_contactos != null)
                    {
                        _personas_contactos.CollectionChanged -= FixupPersonas_contactos;
                        // Each item of the outgoing collection is detached from this contact's
                        // state changes, so an old child no longer cascades a delete from this
                        // contact.
                        foreach (var item in _personas_contactos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_contactos = value;
                    if (_personas_contactos != null)
                    {
                        // The incoming collection gets the same wiring that
                        // FixupPersonas_contactos gives to new items. Items in it are not given
                        // this contact as their back-reference here, because no CollectionChanged
                        // event is raised for items already in it.
                        _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                        foreach (var item in _personas_contactos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_contactos");
                }
            }
        }
        private TrackableCollection<Personas_contactos> _personas_contactos;

        /// <summary>
        /// Setting Pais hands the old value to FixupPais. FixupPais moves this contact between the
        /// two Contactoes collections, syncs Fk_pais and records the original reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Pais Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                if (!ReferenceEquals(_pais, value))
                {
                    // The previous value has to be captured before the field changes, since
                    // FixupPais needs it to detach this contact from the old country.
                    var previousValue = _pais;
                    _pais = value;
                    FixupPais(previousValue);
                    OnNavigationPropertyChanged("Pais");
                }
            }
        }
        private Pais _pais;

        /// <summary>
        /// Incidencias follows the same lazy, fixup-wired pattern as Personas_contactos. The
        /// difference is that its items are not linked to this contact's state changes, so deleting
        /// the contact does not cascade to them through this class.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                if (!ReferenceEquals(_incidencias, value))
                {
                    // The same rule as for Personas_contactos applies: the collection can only be
                    // replaced while tracking is off. Here only the collection-changed handler
                    // moves to the new collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;

        #region ChangeTracking
    
        /// <summary>
        /// Shared by all scalar setters. Added and Deleted are kept as they are, because turning an
        /// Added object into Modified would make it look already persisted, and a Deleted one would
        /// come back to life. Any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Fired after the state update, so PropertyChanged listeners already see Modified
                // when they react.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is set to false after the notification on every real scalar change,
            // including changes made by fixup code such as FixupPais writing Fk_pais.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify. The object's own tracker state is not changed here;
        /// reference changes are recorded as original values or collection changes inside the Fixup
        /// methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The interface event is implemented explicitly over a private delegate, so subscribers
        /// attach through INotifyPropertyChanged. The On...Changed methods call the delegate only
        /// when it is non-null.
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
        /// Read lazily: the first access creates a tracker and subscribes
        /// HandleObjectStateChanging, which is why setters can call ChangeTracker without a null
        /// check.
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
                // When a tracker is swapped, for example when the serializer assigns the
                // deserialized one, the deletion handler is moved from the old instance to the new
                // one so that only the current tracker drives ClearNavigationProperties.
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
        /// Reacts to the tracker before its state changes. Only a transition to Deleted does
        /// anything: it detaches this contact from all related objects.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Fk_pais and the
        /// Fixup methods check it so that they do not rewrite a graph the serializer is still
        /// building.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Runs before any data member is read, so every setter and collection event during
        /// deserialization sees IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Ends the deserialization window. Tracking is switched on afterwards, so the received
        /// graph counts as the baseline, and later changes to Codigo or to the collection
        /// properties are subject to the tracking-enabled rules.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Goes through the property getters, which create empty collections when none exist.
        /// Clearing the collections and setting Pais to null runs the usual fixups, so related
        /// objects lose their references to this contact too.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Personas_contactos.Clear();
            Pais = null;
            Incidencias.Clear();
        }

        #endregion
        #region Association Fixup
        
        /// <summary>
        /// Keeps both ends of the Contacto–Pais link and the foreign key consistent after Pais
        /// changes. If skipKeys is true, a null Pais leaves Fk_pais as it is. The only call shown
        /// uses the default false.
        /// </summary>
        private void FixupPais(Pais previousValue, bool skipKeys = false)
        {
            // The serializer restores both ends of the link itself, so running the fixup here
            // would add this contact to Contactoes a second time.
            if (IsDeserializing)
            {
                return;
            }
            
            // The Contains check means removal is only attempted when the old country actually
            // lists this contact.
            if (previousValue != null && previousValue.Contactoes.Contains(this))
            {
                previousValue.Contactoes.Remove(this);
            }
    
            if (Pais != null)
            {
                Pais.Contactoes.Add(this);
                // Writing through the Fk_pais property means the key change is recorded and marks
                // this contact Modified. The setter's mismatch check does not clear Pais here,
                // because the value equals Pais.Id_isonum.
                Fk_pais = Pais.Id_isonum;
            }
            else if (!skipKeys)
            {
                // A cleared reference clears the key as well. This is the nested write seen when
                // the Fk_pais setter drops a mismatched Pais.
                Fk_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the reference that was first recorded removes the "Pais" entry, so
                // a change and its undo leave no trace. Example: A is replaced by B (A is
                // recorded), then B by A (the entry equals Pais, so it is removed).
                if (ChangeTracker.OriginalValues.ContainsKey("Pais")
                    && ChangeTracker.OriginalValues["Pais"] == Pais)
                {
                    ChangeTracker.OriginalValues.Remove("Pais");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais", previousValue);
                }
                // A newly attached country is made to track as well, so edits on it after linking
                // are recorded alongside this contact's changes.
                if (Pais != null && !Pais.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Runs for each change to Personas_contactos. Added items are bound to this contact and
        /// removed ones are unbound, with tracking records and cascade-delete wiring updated to
        /// match.
        /// </summary>
        private void FixupPersonas_contactos(object sender, NotifyCollectionChangedEventArgs e)
        {            
            // Skipped during deserialization for the same reason as FixupPais: the items already
            // carry their restored back-references and tracker records.
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Personas_contactos item in e.NewItems)
                {
                    // The back-reference is set on every added item, whatever its previous
                    // Contacto was.
                    item.Contacto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracking is started on the child before the addition is recorded, so the
                        // child is tracked as well as listed in this contact's collection changes.
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_contactos", item);
                    }                
                    // Subscribed whether or not tracking is on, so a later delete of this contact
                    // reaches every child currently in the collection.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Personas_contactos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. If the item was
                    // already moved to another contact, that newer link is left in place.
                    if(ReferenceEquals(item.Contacto, this))
                    {
                        item.Contacto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {                
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_contactos", item);
                        // A removed child that already existed, that is, not in the Added state,
                        // is marked deleted rather than just orphaned. One that was only ever
                        // added locally is simply dropped from the collection record.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribing mirrors the addition path, so a removed child no longer hears
                    // this contact's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Same binding and tracking logic as FixupPersonas_contactos, without the cascade-delete
        /// subscription.
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {            
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // The back-reference is set on every added incidencia; tracking starts on it
                    // only if this contact is already tracking.
                    item.Contacto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }                
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // As with Personas_contactos, only a back-reference that still points here is
                    // cleared.
                    if(ReferenceEquals(item.Contacto, this))
                    {
                        item.Contacto = null;
                    }
                    // Only the removal is recorded: a removed incidencia is not marked deleted, so
                    // it survives as a separate object without this contact.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {                
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }                
                }
            }
        }

        #endregion

    }
}
