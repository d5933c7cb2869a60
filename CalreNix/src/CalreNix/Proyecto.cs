/*
 * Holds one project record as a change-tracked data object with scalar columns, foreign-key
 * values, single references to related objects and child collections, and keeps all of these
 * consistent with each other. Setting a foreign key drops a loaded reference whose key no longer
 * matches. Setting a reference runs its Fixup method, which moves this object between the related
 * objects' inverse collections, copies the related key into the foreign key and records the old
 * reference in ChangeTracker. Adding or removing children runs a collection handler that points
 * each child back here or detaches it, and records the change. Scalar setters go through
 * OnPropertyChanged, which marks the object Modified and clears PuedeCerrar. While deserializing,
 * IsDeserializing makes the fixups return early, OnDeserializedMethod then turns tracking on, and
 * a move to the Deleted state clears every reference and collection.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each object once and refer back to
    /// it afterwards, which the two-way links between a project and its related objects need in
    /// order to serialize without looping. The KnownType list names the types reachable through the
    /// navigation properties.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Parametros_app_visitas))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Proyectos_personas))]
    [KnownType(typeof(Estado))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Ped_venta_previo))]
    [Serializable()]
    public class Proyecto: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged, so it stays true only until some
        /// scalar property actually changes value. Reference and collection changes clear it only
        /// indirectly, when their fixup writes a foreign key. Setting it directly raises no
        /// notification, does not touch ChangeTracker.State, and nothing in this class sets it back
        /// to true.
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
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        /// <summary>
        /// Codigo is the key. Once tracking is on, it can change only while the object is in the
        /// Added state; in any other state the setter throws before the field is touched, so the
        /// value and state stay as they were. Example: a tracked object in Modified throws on
        /// Codigo = "X", while an untracked one stores "X" and runs OnPropertyChanged.
        /// </summary>
        [DataMember()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Strings are compared by content with ordinal, case-sensitive equality, so
                // assigning an equal string returns without a key check or notification, even on a
                // tracked object.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property \'Codigo\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// Plain scalar pattern, shared by the properties that have no matching reference: the
        /// value is stored only when it differs, and OnPropertyChanged then marks the object
        /// Modified, raises PropertyChanged and clears PuedeCerrar. Assigning an equal value
        /// changes nothing.
        /// </summary>
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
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
        /// Nullable comparison is lifted, so null to null counts as no change, while null to false
        /// or false to null counts as a change and marks the object Modified.
        /// </summary>
        [DataMember()]
        public Nullable<bool> Cerrado
        {
            get
            {
                return _cerrado;
            }
            set
            {
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private Nullable<bool> _cerrado;
    
        /// <summary>
        /// Foreign key for Asientos_codigos_reparto, matched against that object's lowercase codigo
        /// member. The old key is recorded first. Then, outside deserialization, a loaded reference
        /// whose codigo differs from the new value is dropped, so the reference and the key never
        /// disagree.
        /// </summary>
        [DataMember()]
        public Nullable<short> Fk_cargo_habitual
        {
            get
            {
                return _fk_cargo_habitual;
            }
            set
            {
                if (_fk_cargo_habitual != value)
                {
                    // Records the key as it stood before this assignment. The reference clearing
                    // below can write the key again through a nested call before the new value is
                    // stored.
                    ChangeTracker.RecordOriginalValue("Fk_cargo_habitual", _fk_cargo_habitual);
                    if (!IsDeserializing)
                    {
                        // Example: with the reference loaded at codigo 3 and value 5, the
                        // reference is set to null; FixupAsientos_codigos_reparto then sets this
                        // key to null through a nested call to this setter, and the assignment
                        // below still stores 5. With value 3 the reference is kept. During
                        // deserialization the check is skipped, so a reference set by the
                        // serializer is left in place.
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
                    // The new value is stored after the clearing step, so it overwrites the null
                    // written by the nested call from the fixup.
                    _fk_cargo_habitual = value;
                    OnPropertyChanged("Fk_cargo_habitual");
                }
            }
        }
        private Nullable<short> _fk_cargo_habitual;
    
        /// <summary>
        /// DateTime equality compares only the tick count, so a value that differs only in
        /// DateTimeKind counts as unchanged and is not stored.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_inicio;
    
        /// <summary>
        /// Nothing here ties Fecha_fin to Fecha_inicio: either may be null, and either may be
        /// earlier than the other.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_fin;
    
        /// <summary>
        /// Foreign key for Estado, compared with Estado.Codigo. It follows the same flow as
        /// Fk_cargo_habitual: a loaded Estado with a different Codigo is dropped, FixupEstado nulls
        /// this key in a nested call, and then the requested value is stored.
        /// </summary>
        [DataMember()]
        public string Fk_estado
        {
            get
            {
                return _fk_estado;
            }
            set
            {
                if (_fk_estado != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_estado", _fk_estado);
                    if (!IsDeserializing)
                    {
                        // The string comparison is ordinal and case-sensitive. Example: with
                        // Estado.Codigo "a", setting "A" drops Estado and leaves Fk_estado as "A".
                        if (Estado != null && Estado.Codigo != value)
                        {
                            Estado = null;
                        }
                    }
                    _fk_estado = value;
                    OnPropertyChanged("Fk_estado");
                }
            }
        }
        private string _fk_estado;
    
        /// <summary>
        /// Plain scalar, with no length or content checks; null and empty strings are stored as
        /// given.
        /// </summary>
        [DataMember()]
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
        private string _notas;
    
        /// <summary>
        /// Foreign key for Pais, compared with Pais.Id_isonum using lifted comparison. Setting null
        /// drops a loaded Pais unless its Id_isonum is itself null.
        /// </summary>
        [DataMember()]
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
                    ChangeTracker.RecordOriginalValue("Fk_pais", _fk_pais);
                    if (!IsDeserializing)
                    {
                        if (Pais != null && Pais.Id_isonum != value)
                        {
                            Pais = null;
                        }
                    }
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private Nullable<short> _fk_pais;
    
        /// <summary>
        /// Foreign key for Provincia, compared with Provincia.Codigo. Nothing here checks that the
        /// province belongs to Fk_pais, or that Fk_municipio lies inside it.
        /// </summary>
        [DataMember()]
        public string Fk_provincia
        {
            get
            {
                return _fk_provincia;
            }
            set
            {
                if (_fk_provincia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_provincia", _fk_provincia);
                    if (!IsDeserializing)
                    {
                        if (Provincia != null && Provincia.Codigo != value)
                        {
                            Provincia = null;
                        }
                    }
                    _fk_provincia = value;
                    OnPropertyChanged("Fk_provincia");
                }
            }
        }
        private string _fk_provincia;
    
        /// <summary>
        /// Foreign key for Municipio, compared with the Guid Municipio.Id. Guid equality is by
        /// value, so an equal Guid built from a different source keeps the reference.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Guid> Fk_municipio
        {
            get
            {
                return _fk_municipio;
            }
            set
            {
                if (_fk_municipio != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio);
                    if (!IsDeserializing)
                    {
                        if (Municipio != null && Municipio.Id != value)
                        {
                            Municipio = null;
                        }
                    }
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_municipio;
    
        [DataMember()]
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
        private string _direccion;
    
        /// <summary>
        /// Foreign key for Persona1, not Persona. Fk_responsable pairs with Persona1 and
        /// Persona.Proyectoes1, while Fk_cliente pairs with Persona and Persona.Proyectoes, so the
        /// two links to Persona are maintained separately.
        /// </summary>
        [DataMember()]
        public string Fk_responsable
        {
            get
            {
                return _fk_responsable;
            }
            set
            {
                if (_fk_responsable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_responsable", _fk_responsable);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_responsable = value;
                    OnPropertyChanged("Fk_responsable");
                }
            }
        }
        private string _fk_responsable;
    
        /// <summary>
        /// Foreign key for Personas_grupos, compared with its Codigo using nullable int comparison;
        /// the same record-clear-store order applies.
        /// </summary>
        [DataMember()]
        public Nullable<int> Fk_grupo_persona
        {
            get
            {
                return _fk_grupo_persona;
            }
            set
            {
                if (_fk_grupo_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_persona", _fk_grupo_persona);
                    if (!IsDeserializing)
                    {
                        if (Personas_grupos != null && Personas_grupos.Codigo != value)
                        {
                            Personas_grupos = null;
                        }
                    }
                    _fk_grupo_persona = value;
                    OnPropertyChanged("Fk_grupo_persona");
                }
            }
        }
        private Nullable<int> _fk_grupo_persona;
    
        /// <summary>
        /// Foreign key for Estado1. This is a second link to the Estado type, kept apart from
        /// Fk_estado, and its related collection on the Estado side is Proyectoes1.
        /// </summary>
        [DataMember()]
        public string Fk_resultado
        {
            get
            {
                return _fk_resultado;
            }
            set
            {
                if (_fk_resultado != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_resultado", _fk_resultado);
                    if (!IsDeserializing)
                    {
                        if (Estado1 != null && Estado1.Codigo != value)
                        {
                            Estado1 = null;
                        }
                    }
                    _fk_resultado = value;
                    OnPropertyChanged("Fk_resultado");
                }
            }
        }
        private string _fk_resultado;
    
        /// <summary>
        /// Plain scalar, kept as text, so leading zeros are preserved and nothing is validated.
        /// </summary>
        [DataMember()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        /// <summary>
        /// Decimal equality compares numeric value, so changing 1.0m to 1.00m counts as no change
        /// and the stored scale stays 1.0m.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Valoracion_importe
        {
            get
            {
                return _valoracion_importe;
            }
            set
            {
                if (_valoracion_importe != value)
                {
                    _valoracion_importe = value;
                    OnPropertyChanged("Valoracion_importe");
                }
            }
        }
        private Nullable<decimal> _valoracion_importe;
    
        /// <summary>
        /// Plain nullable int; no range check, so negative values are stored as given.
        /// </summary>
        [DataMember()]
        public Nullable<int> Valoracion_horas
        {
            get
            {
                return _valoracion_horas;
            }
            set
            {
                if (_valoracion_horas != value)
                {
                    _valoracion_horas = value;
                    OnPropertyChanged("Valoracion_horas");
                }
            }
        }
        private Nullable<int> _valoracion_horas;
    
        /// <summary>
        /// Plain scalar with no links to other members here.
        /// </summary>
        [DataMember()]
        public Nullable<int> Filtro_numerico
        {
            get
            {
                return _filtro_numerico;
            }
            set
            {
                if (_filtro_numerico != value)
                {
                    _filtro_numerico = value;
                    OnPropertyChanged("Filtro_numerico");
                }
            }
        }
        private Nullable<int> _filtro_numerico;
    
        /// <summary>
        /// Plain scalar with no links to other members here.
        /// </summary>
        [DataMember()]
        public string Filtro_texto
        {
            get
            {
                return _filtro_texto;
            }
            set
            {
                if (_filtro_texto != value)
                {
                    _filtro_texto = value;
                    OnPropertyChanged("Filtro_texto");
                }
            }
        }
        private string _filtro_texto;
    
        /// <summary>
        /// Foreign key for Persona through Persona.Codigo. A loaded Persona with a different Codigo
        /// is dropped before the new key is stored, as in the other foreign-key setters.
        /// </summary>
        [DataMember()]
        public string Fk_cliente
        {
            get
            {
                return _fk_cliente;
            }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        /// <summary>
        /// A non-nullable byte, so it reads 0 until set and can hold only 0 to 255; assigning 0 to
        /// a fresh object is no change and raises nothing.
        /// </summary>
        [DataMember()]
        public byte Clase_proyecto
        {
            get
            {
                return _clase_proyecto;
            }
            set
            {
                if (_clase_proyecto != value)
                {
                    _clase_proyecto = value;
                    OnPropertyChanged("Clase_proyecto");
                }
            }
        }
        private byte _clase_proyecto;
    
        /// <summary>
        /// Stored as given; nothing here derives it from Valoracion_importe or Valoracion_horas.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Valoracion_total
        {
            get
            {
                return _valoracion_total;
            }
            set
            {
                if (_valoracion_total != value)
                {
                    _valoracion_total = value;
                    OnPropertyChanged("Valoracion_total");
                }
            }
        }
        private Nullable<decimal> _valoracion_total;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Child collection pattern. The getter creates an empty TrackableCollection on first read
        /// and hooks FixupIncidencias, so reading never returns null. The setter may swap the
        /// instance only while tracking is off. It moves the handler from the old collection to the
        /// new one but runs no fixup for items already inside the new collection, and it raises
        /// only a navigation notification.
        /// </summary>
        [DataMember()]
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
                // The reference check comes first, so assigning the same instance is a no-op and
                // does not throw even with tracking enabled.
                if (!ReferenceEquals(_incidencias, value))
                {
                    // A tracked object keeps its collection instance, and changes must be made
                    // through Add and Remove so that the handler records them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhooking the old instance stops its later changes from running fixups
                    // against this project.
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
    
        /// <summary>
        /// Same lazy-create and guarded-swap pattern as Incidencias, wired to
        /// FixupParametros_app_visitas.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Parametros_app_visitas> Parametros_app_visitas
        {
            get
            {
                if (_parametros_app_visitas == null)
                {
                    _parametros_app_visitas = new TrackableCollection<Parametros_app_visitas>();
                    _parametros_app_visitas.CollectionChanged += FixupParametros_app_visitas;
                }
                return _parametros_app_visitas;
            }
            set
            {
                if (!ReferenceEquals(_parametros_app_visitas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros_app_visitas != null)
                    {
                        _parametros_app_visitas.CollectionChanged -= FixupParametros_app_visitas;
                    }
                    _parametros_app_visitas = value;
                    if (_parametros_app_visitas != null)
                    {
                        _parametros_app_visitas.CollectionChanged += FixupParametros_app_visitas;
                    }
                    OnNavigationPropertyChanged("Parametros_app_visitas");
                }
            }
        }
        private TrackableCollection<Parametros_app_visitas> _parametros_app_visitas;
    
        /// <summary>
        /// Same collection pattern, wired to FixupProyectos_articulos.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Proyectos_articulos> Proyectos_articulos
        {
            get
            {
                if (_proyectos_articulos == null)
                {
                    _proyectos_articulos = new TrackableCollection<Proyectos_articulos>();
                    _proyectos_articulos.CollectionChanged += FixupProyectos_articulos;
                }
                return _proyectos_articulos;
            }
            set
            {
                if (!ReferenceEquals(_proyectos_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_proyectos_articulos != null)
                    {
                        _proyectos_articulos.CollectionChanged -= FixupProyectos_articulos;
                    }
                    _proyectos_articulos = value;
                    if (_proyectos_articulos != null)
                    {
                        _proyectos_articulos.CollectionChanged += FixupProyectos_articulos;
                    }
                    OnNavigationPropertyChanged("Proyectos_articulos");
                }
            }
        }
        private TrackableCollection<Proyectos_articulos> _proyectos_articulos;
    
        /// <summary>
        /// Same collection pattern, wired to FixupProyectos_personas.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Proyectos_personas> Proyectos_personas
        {
            get
            {
                if (_proyectos_personas == null)
                {
                    _proyectos_personas = new TrackableCollection<Proyectos_personas>();
                    _proyectos_personas.CollectionChanged += FixupProyectos_personas;
                }
                return _proyectos_personas;
            }
            set
            {
                if (!ReferenceEquals(_proyectos_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_proyectos_personas != null)
                    {
                        _proyectos_personas.CollectionChanged -= FixupProyectos_personas;
                    }
                    _proyectos_personas = value;
                    if (_proyectos_personas != null)
                    {
                        _proyectos_personas.CollectionChanged += FixupProyectos_personas;
                    }
                    OnNavigationPropertyChanged("Proyectos_personas");
                }
            }
        }
        private TrackableCollection<Proyectos_personas> _proyectos_personas;
    
        /// <summary>
        /// Reference pattern. The setter compares by reference, stores the new object, calls
        /// FixupEstado with the previous object, and raises a navigation notification. The field is
        /// written before the fixup because the fixup reads Estado to find the new related object.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Estado Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (!ReferenceEquals(_estado, value))
                {
                    // The previous object is kept so that the fixup can remove this project from
                    // its Proyectoes collection.
                    var previousValue = _estado;
                    _estado = value;
                    FixupEstado(previousValue);
                    OnNavigationPropertyChanged("Estado");
                }
            }
        }
        private Estado _estado;
    
        /// <summary>
        /// Second reference to the Estado type, tied to Fk_resultado and to Estado.Proyectoes1
        /// instead of Proyectoes, so the two links to Estado change independently.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Estado Estado1
        {
            get
            {
                return _estado1;
            }
            set
            {
                if (!ReferenceEquals(_estado1, value))
                {
                    var previousValue = _estado1;
                    _estado1 = value;
                    FixupEstado1(previousValue);
                    OnNavigationPropertyChanged("Estado1");
                }
            }
        }
        private Estado _estado1;
    
        /// <summary>
        /// Same reference pattern, with FixupMunicipio keeping Fk_municipio and
        /// Municipio.Proyectoes in step.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Municipio Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (!ReferenceEquals(_municipio, value))
                {
                    var previousValue = _municipio;
                    _municipio = value;
                    FixupMunicipio(previousValue);
                    OnNavigationPropertyChanged("Municipio");
                }
            }
        }
        private Municipio _municipio;
    
        /// <summary>
        /// Same reference pattern, with FixupPais keeping Fk_pais and Pais.Proyectoes in step.
        /// </summary>
        [DataMember()]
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
                    var previousValue = _pais;
                    _pais = value;
                    FixupPais(previousValue);
                    OnNavigationPropertyChanged("Pais");
                }
            }
        }
        private Pais _pais;
    
        /// <summary>
        /// Same reference pattern, with FixupProvincia keeping Fk_provincia and
        /// Provincia.Proyectoes in step.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Provincia Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (!ReferenceEquals(_provincia, value))
                {
                    var previousValue = _provincia;
                    _provincia = value;
                    FixupProvincia(previousValue);
                    OnNavigationPropertyChanged("Provincia");
                }
            }
        }
        private Provincia _provincia;
    
        /// <summary>
        /// Same reference pattern; FixupAsientos_codigos_reparto copies the related codigo into
        /// Fk_cargo_habitual.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return _asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;
    
        /// <summary>
        /// Same reference pattern; FixupPersonas_grupos copies the related Codigo into
        /// Fk_grupo_persona.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Personas_grupos Personas_grupos
        {
            get
            {
                return _personas_grupos;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos, value))
                {
                    var previousValue = _personas_grupos;
                    _personas_grupos = value;
                    FixupPersonas_grupos(previousValue);
                    OnNavigationPropertyChanged("Personas_grupos");
                }
            }
        }
        private Personas_grupos _personas_grupos;
    
        /// <summary>
        /// Same collection pattern; FixupOperarios points each added Operario's Proyecto here.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
                if (_operarios == null)
                {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set
            {
                if (!ReferenceEquals(_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }
        private TrackableCollection<Operario> _operarios;
    
        /// <summary>
        /// Holds Parametro items linked through their Proyecto member. Parametros1 holds the ones
        /// linked through Proyecto1, so the two collections track different associations of the
        /// same type.
        /// </summary>
        [DataMember()]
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
        /// Second Parametro collection. Its handler FixupParametros1 sets and clears Proyecto1
        /// rather than Proyecto.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;
    
        /// <summary>
        /// Same collection pattern, wired to FixupProcesos_tiquets.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Procesos_tiquets> Procesos_tiquets
        {
            get
            {
                if (_procesos_tiquets == null)
                {
                    _procesos_tiquets = new TrackableCollection<Procesos_tiquets>();
                    _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                }
                return _procesos_tiquets;
            }
            set
            {
                if (!ReferenceEquals(_procesos_tiquets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged -= FixupProcesos_tiquets;
                    }
                    _procesos_tiquets = value;
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                    }
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }
        private TrackableCollection<Procesos_tiquets> _procesos_tiquets;
    
        /// <summary>
        /// Reference tied to Fk_cliente and to Persona.Proyectoes through FixupPersona.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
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
        /// Reference tied to Fk_responsable and to Persona.Proyectoes1 through FixupPersona1. It is
        /// independent of Persona, so the same Persona object may fill both.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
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
        /// Same collection pattern, wired to FixupPed_venta_previo.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo> Ped_venta_previo
        {
            get
            {
                if (_ped_venta_previo == null)
                {
                    _ped_venta_previo = new TrackableCollection<Ped_venta_previo>();
                    _ped_venta_previo.CollectionChanged += FixupPed_venta_previo;
                }
                return _ped_venta_previo;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_previo != null)
                    {
                        _ped_venta_previo.CollectionChanged -= FixupPed_venta_previo;
                    }
                    _ped_venta_previo = value;
                    if (_ped_venta_previo != null)
                    {
                        _ped_venta_previo.CollectionChanged += FixupPed_venta_previo;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo");
                }
            }
        }
        private TrackableCollection<Ped_venta_previo> _ped_venta_previo;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter after the field is stored. Any state other than Added and
        /// Deleted becomes Modified; for example, Unchanged becomes Modified, while Added stays
        /// Added. Listeners are then notified, and PuedeCerrar is cleared whether or not any
        /// listener is attached. Reading ChangeTracker here creates a tracker if none exists yet.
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
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event. A reference or collection change does not by itself mark the
        /// object Modified or clear PuedeCerrar. When a fixup writes a foreign key, that write goes
        /// through OnPropertyChanged separately, so setting Estado still ends up marking the object
        /// Modified through Fk_estado.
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
        /// reference. Handlers land in the private _propertyChanged event that both notification
        /// methods raise.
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
        /// The getter creates a tracker on first read and subscribes HandleObjectStateChanging. The
        /// setter moves that subscription to the new tracker. Assigning the same tracker again
        /// removes and re-adds the handler, leaving one subscription. Assigning null is allowed,
        /// and the next read then creates a fresh tracker.
        /// </summary>
        [DataMember()]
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
        /// Only a change to Deleted reacts: the project is detached from every related object, and
        /// each fixup involved nulls the matching foreign key.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks below. Every fixup and every foreign-key
        /// consistency check reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Runs before the serializer fills the members. From here until OnDeserializedMethod, the
        /// Fixup methods return at once and foreign-key setters keep their references, so the graph
        /// is rebuilt as it was serialized without the fixups editing related objects.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
            
        /// <summary>
        /// Runs after all members are set: it clears the flag and turns tracking on, so later edits
        /// are recorded. Tracking is turned on even if it was off when the object was serialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Detaches this project from everything it links to. Collections are emptied through
        /// Clear, and references are set to null through their setters, so each reference fixup
        /// removes this object from the related object's collection, sets the matching foreign key
        /// to null and records the old reference when tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Incidencias.Clear();
            Parametros_app_visitas.Clear();
            Proyectos_articulos.Clear();
            Proyectos_personas.Clear();
            Estado = null;
            Estado1 = null;
            Municipio = null;
            Pais = null;
            Provincia = null;
            Asientos_codigos_reparto = null;
            Personas_grupos = null;
            Operarios.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Procesos_tiquets.Clear();
            Persona = null;
            Persona1 = null;
            Ped_venta_previo.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides and the key in step after Estado changes. Example: moving from E1
        /// (Codigo "A") to E2 (Codigo "B") removes this project from E1.Proyectoes, adds it to
        /// E2.Proyectoes and sets Fk_estado to "B"; that setter finds Estado.Codigo equal to "B"
        /// and keeps E2. Setting Estado to null sets Fk_estado to null unless skipKeys is true.
        /// </summary>
        private void FixupEstado(Estado previousValue, bool skipKeys = false)
        {
            // During deserialization both sides arrive from the stream, so nothing is moved and
            // nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // A previous Estado that no longer lists this project is left untouched.
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Estado != null)
            {
                Estado.Proyectoes.Add(this);
                Fk_estado = Estado.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_estado = null;
            }
    
            // Original-value bookkeeping. If the stored original equals the object now assigned,
            // the change has been undone and the entry is removed; otherwise previousValue is
            // recorded. Example: E1 to E2 records E1; going back from E2 to E1 finds E1 stored and
            // removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Estado")
                    && (ChangeTracker.OriginalValues["Estado"] == Estado))
                {
                    ChangeTracker.OriginalValues.Remove("Estado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Estado", previousValue);
                }
                // A newly linked Estado that is not yet tracking starts tracking, so edits made to
                // it from here on are recorded as well.
                if (Estado != null && !Estado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Estado.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEstado, but for the second link: it uses Proyectoes1 on the Estado
        /// side, writes Fk_resultado, and records under "Estado1".
        /// </summary>
        private void FixupEstado1(Estado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes1.Contains(this))
            {
                previousValue.Proyectoes1.Remove(this);
            }
    
            if (Estado1 != null)
            {
                Estado1.Proyectoes1.Add(this);
                Fk_resultado = Estado1.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_resultado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Estado1")
                    && (ChangeTracker.OriginalValues["Estado1"] == Estado1))
                {
                    ChangeTracker.OriginalValues.Remove("Estado1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Estado1", previousValue);
                }
                if (Estado1 != null && !Estado1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Estado1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Municipio: it maintains Municipio.Proyectoes, copies the Guid
        /// Municipio.Id into Fk_municipio, or writes null unless skipKeys is true.
        /// </summary>
        private void FixupMunicipio(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Municipio != null)
            {
                Municipio.Proyectoes.Add(this);
                Fk_municipio = Municipio.Id;
            }
            else if(!skipKeys)
            {
                Fk_municipio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio")
                    && (ChangeTracker.OriginalValues["Municipio"] == Municipio))
                {
                    ChangeTracker.OriginalValues.Remove("Municipio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio", previousValue);
                }
                if (Municipio != null && !Municipio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Pais, copying Pais.Id_isonum into Fk_pais. That setter then sees matching
        /// keys and keeps the new Pais.
        /// </summary>
        private void FixupPais(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Pais != null)
            {
                Pais.Proyectoes.Add(this);
                Fk_pais = Pais.Id_isonum;
            }
            else if(!skipKeys)
            {
                Fk_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais")
                    && (ChangeTracker.OriginalValues["Pais"] == Pais))
                {
                    ChangeTracker.OriginalValues.Remove("Pais");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais", previousValue);
                }
                if (Pais != null && !Pais.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Provincia, copying Provincia.Codigo into Fk_provincia and recording under
        /// "Provincia".
        /// </summary>
        private void FixupProvincia(Provincia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Provincia != null)
            {
                Provincia.Proyectoes.Add(this);
                Fk_provincia = Provincia.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia")
                    && (ChangeTracker.OriginalValues["Provincia"] == Provincia))
                {
                    ChangeTracker.OriginalValues.Remove("Provincia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Provincia", previousValue);
                }
                if (Provincia != null && !Provincia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Provincia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Asientos_codigos_reparto, copying its lowercase codigo into
        /// Fk_cargo_habitual.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Proyectoes.Add(this);
                Fk_cargo_habitual = Asientos_codigos_reparto.codigo;
            }
            else if(!skipKeys)
            {
                Fk_cargo_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && (ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Personas_grupos, copying its Codigo into Fk_grupo_persona.
        /// </summary>
        private void FixupPersonas_grupos(Personas_grupos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Personas_grupos != null)
            {
                Personas_grupos.Proyectoes.Add(this);
                Fk_grupo_persona = Personas_grupos.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_grupo_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos")
                    && (ChangeTracker.OriginalValues["Personas_grupos"] == Personas_grupos))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos", previousValue);
                }
                if (Personas_grupos != null && !Personas_grupos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_grupos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the Persona link: it maintains Persona.Proyectoes and writes Fk_cliente.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes.Contains(this))
            {
                previousValue.Proyectoes.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Proyectoes.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_cliente = null;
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
        /// Same steps for the Persona1 link: it maintains Persona.Proyectoes1 and writes
        /// Fk_responsable, so it never touches the Persona link or Fk_cliente.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proyectoes1.Contains(this))
            {
                previousValue.Proyectoes1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Proyectoes1.Add(this);
                Fk_responsable = Persona1.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_responsable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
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
        /// Runs on every change to Incidencias. Each added item gets its Proyecto set to this
        /// project; with tracking on, the item starts tracking if needed and the addition is
        /// recorded under "Incidencias". Each removed item is detached only if its Proyecto still
        /// points here, and the removal is recorded while tracking is on.
        /// </summary>
        private void FixupIncidencias(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems are checked separately because a Replace change carries both.
            // A change with neither, such as a Reset, makes no changes here.
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Proyecto = this;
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
                    // An item already reassigned to another project keeps its new owner, since its
                    // Proyecto is cleared only while it still points here.
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as FixupIncidencias, applied to Parametros_app_visitas and
        /// recorded under that name.
        /// </summary>
        private void FixupParametros_app_visitas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametros_app_visitas item in e.NewItems)
                {
                    item.Proyecto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros_app_visitas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametros_app_visitas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros_app_visitas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Proyectos_articulos: added items point here, and removed items are
        /// released only if they still point here.
        /// </summary>
        private void FixupProyectos_articulos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Proyectos_articulos item in e.NewItems)
                {
                    item.Proyecto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectos_articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Proyectos_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectos_articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Proyectos_personas, recorded under "Proyectos_personas".
        /// </summary>
        private void FixupProyectos_personas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Proyectos_personas item in e.NewItems)
                {
                    item.Proyecto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectos_personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Proyectos_personas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectos_personas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Operarios, recorded under "Operarios".
        /// </summary>
        private void FixupOperarios(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    item.Proyecto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Parametros through each item's Proyecto member, leaving Proyecto1 alone.
        /// </summary>
        private void FixupParametros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Proyecto = this;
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
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Parametros1 through each item's Proyecto1 member, so removing an item here does
        /// not clear its Proyecto link.
        /// </summary>
        private void FixupParametros1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Proyecto1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto1, this))
                    {
                        item.Proyecto1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Procesos_tiquets, recorded under "Procesos_tiquets".
        /// </summary>
        private void FixupProcesos_tiquets(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Procesos_tiquets item in e.NewItems)
                {
                    item.Proyecto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Procesos_tiquets item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Ped_venta_previo. Adding an item that belongs to another project
        /// reassigns its Proyecto here.
        /// </summary>
        private void FixupPed_venta_previo(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo item in e.NewItems)
                {
                    item.Proyecto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo", item);
                    }
                }
            }
        }

        #endregion
    
    }
}
