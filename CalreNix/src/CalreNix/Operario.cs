namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Entity;
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Cargo))]
    [KnownType(typeof(Comarca))]
    [KnownType(typeof(Departamento))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Op_operaciones_operarios))]
    [KnownType(typeof(Op_operaciones_registro))]
    [KnownType(typeof(Operarios_operaciones))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Liquidaciones_terceros))]
    [KnownType(typeof(Operarios_historico))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Persona))]
    public partial class Operario: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on every scalar or foreign-key
        /// change. Nothing in this class sets it back to true, so only callers of the PuedeCerrar
        /// setter can reset it. Reference and collection changes affect it only through the
        /// foreign-key setters that their Fixup methods call.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Plain read-write wrapper around _PuedeCerrar. It has no DataMember attribute, so it is
        /// not part of the data contract and its value does not travel with a serialized Operario.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set => _PuedeCerrar = value;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key property. With tracking on, it can change only while the tracker state is Added. For
        /// example, an Unchanged or Modified object with tracking enabled throws
        /// InvalidOperationException on any assignment of a different value, while assigning the
        /// value it already holds fails the != test and does nothing.
        /// </summary>
        [DataMember()]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Assigned only after the key check passes, so a rejected change leaves
                    // _codigo, the tracker state and PuedeCerrar untouched.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// Plain scalar pattern used by most properties below. On strings the != test compares
        /// contents ordinally and case-sensitively, so changing "abc" to "ABC" is a change, and so
        /// is null to "". Reassigning an equal string raises nothing and leaves the tracker state
        /// and PuedeCerrar as they were.
        /// </summary>
        [DataMember()]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;
    
        /// <summary>
        /// Unlike the Fk_ properties that have a navigation partner, this property and the other
        /// plain scalars record no original value in the ChangeTracker. A change only marks the
        /// object Modified through OnPropertyChanged.
        /// </summary>
        [DataMember()]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
    
        /// <summary>
        /// The Nullable DateTime comparison lifts to DateTime equality, which compares ticks only.
        /// A value that differs from the stored one only in DateTimeKind is therefore treated as
        /// equal and is not stored. Null against any date counts as a change.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Fecha_antiguedad
        {
            get { return _fecha_antiguedad; }
            set
            {
                if (_fecha_antiguedad != value)
                {
                    _fecha_antiguedad = value;
                    OnPropertyChanged("Fecha_antiguedad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_antiguedad;
    
        [DataMember()]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
        /// <summary>
        /// Despite its Fk_ prefix, this setter has no navigation partner in this class. It records
        /// no original value, clears no reference, and behaves like any plain scalar.
        /// </summary>
        [DataMember()]
        public string Fk_categoria_profesional
        {
            get { return _fk_categoria_profesional; }
            set
            {
                if (_fk_categoria_profesional != value)
                {
                    _fk_categoria_profesional = value;
                    OnPropertyChanged("Fk_categoria_profesional");
                }
            }
        }
        private string _fk_categoria_profesional;
    
        [DataMember()]
        public string Contrasenya
        {
            get { return _contrasenya; }
            set
            {
                if (_contrasenya != value)
                {
                    _contrasenya = value;
                    OnPropertyChanged("Contrasenya");
                }
            }
        }
        private string _contrasenya;
    
        [DataMember()]
        public string Direccion
        {
            get { return _direccion; }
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
        /// Foreign-key pattern shared by the Fk_ properties that have a navigation partner. The
        /// setter records the old key, drops the partner reference if it points at a different key,
        /// and only then stores the new key.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> Fk_municipio
        {
            get { return _fk_municipio; }
            set
            {
                if (_fk_municipio != value)
                {
                    // Both the outer call and the nested call that FixupMunicipio makes while
                    // clearing Municipio pass the same old key here, because _fk_municipio is
                    // overwritten only afterwards.
                    ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio);
                    // During deserialization the reference is left alone, so a Municipio read
                    // before or after this key is kept exactly as delivered.
                    if (!IsDeserializing)
                    {
                        // Only a reference whose key differs is cleared; setting the key to the
                        // value the current Municipio already has keeps the reference. Clearing it
                        // runs FixupMunicipio, which removes this object from that Municipio's
                        // Operarios. Assigning null detaches a current Municipio whenever its Id
                        // holds a value.
                        if (Municipio != null && Municipio.Id != value)
                        {
                            Municipio = null;
                        }
                    }
                    // Written after the reference is cleared. FixupMunicipio sets Fk_municipio to
                    // null through this same setter, and this assignment then overwrites that null
                    // with the requested key.
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fk_municipio;
    
        [DataMember()]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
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
        /// The string key is compared with Comarca.Codigo, so a key that differs from the current
        /// Comarca's Codigo only in letter case still detaches that Comarca.
        /// </summary>
        [DataMember()]
        public string Fk_comarca
        {
            get { return _fk_comarca; }
            set
            {
                if (_fk_comarca != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_comarca", _fk_comarca);
                    if (!IsDeserializing)
                    {
                        if (Comarca != null && Comarca.Codigo != value)
                        {
                            Comarca = null;
                        }
                    }
                    _fk_comarca = value;
                    OnPropertyChanged("Fk_comarca");
                }
            }
        }
        private string _fk_comarca;
    
        /// <summary>
        /// Provincia and Comarca are linked independently; changing this key never touches Comarca
        /// or Fk_comarca.
        /// </summary>
        [DataMember()]
        public string Fk_provincia
        {
            get { return _fk_provincia; }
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
        /// Compared with Pais.Id_isonum rather than with a Codigo field. Assigning null detaches a
        /// current Pais whenever its Id_isonum holds a value.
        /// </summary>
        [DataMember()]
        public Nullable<short> Fk_pais
        {
            get { return _fk_pais; }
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
    
        [DataMember()]
        public string Telefono_empresa
        {
            get { return _telefono_empresa; }
            set
            {
                if (_telefono_empresa != value)
                {
                    _telefono_empresa = value;
                    OnPropertyChanged("Telefono_empresa");
                }
            }
        }
        private string _telefono_empresa;
    
        [DataMember()]
        public string Extension
        {
            get { return _extension; }
            set
            {
                if (_extension != value)
                {
                    _extension = value;
                    OnPropertyChanged("Extension");
                }
            }
        }
        private string _extension;
    
        [DataMember()]
        public string Telefono_particular
        {
            get { return _telefono_particular; }
            set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        private string _telefono_particular;
    
        [DataMember()]
        public string Email_empresa
        {
            get { return _email_empresa; }
            set
            {
                if (_email_empresa != value)
                {
                    _email_empresa = value;
                    OnPropertyChanged("Email_empresa");
                }
            }
        }
        private string _email_empresa;
    
        [DataMember()]
        public string Email_particular
        {
            get { return _email_particular; }
            set
            {
                if (_email_particular != value)
                {
                    _email_particular = value;
                    OnPropertyChanged("Email_particular");
                }
            }
        }
        private string _email_particular;
    
        [DataMember()]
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
        private string _notas;
    
        [DataMember()]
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
        private string _notas_internas;
    
        /// <summary>
        /// Example: with Fk_centro 7 and a Centro whose Codigo is 7, assigning 7 again does nothing
        /// at all. Assigning 8 clears Centro, runs FixupCentro, and leaves Fk_centro at 8 with no
        /// Centro reference.
        /// </summary>
        [DataMember()]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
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
        private Nullable<int> _fk_centro;
    
        /// <summary>
        /// Same pattern as Fk_centro, compared with Empresa.Codigo. The new key is not checked
        /// against any loaded Empresa.
        /// </summary>
        [DataMember()]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// Example: with Cargo.Codigo 3 and Fk_cargo 3, assigning 5 clears Cargo. FixupCargo then
        /// sets Fk_cargo to null through a nested call, which raises PropertyChanged for Fk_cargo
        /// once. The outer call then stores 5 and raises it again. The end state is Fk_cargo 5 with
        /// no Cargo reference, and the ChangeTracker received 3 as the old key in both calls.
        /// </summary>
        [DataMember()]
        public Nullable<int> Fk_cargo
        {
            get { return _fk_cargo; }
            set
            {
                if (_fk_cargo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cargo", _fk_cargo);
                    if (!IsDeserializing)
                    {
                        if (Cargo != null && Cargo.Codigo != value)
                        {
                            Cargo = null;
                        }
                    }
                    _fk_cargo = value;
                    OnPropertyChanged("Fk_cargo");
                }
            }
        }
        private Nullable<int> _fk_cargo;
    
        /// <summary>
        /// Decimal equality ignores scale, so replacing 12.5 with 12.50 is not a change. The stored
        /// value keeps its old scale and no notification is raised.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Precio_hora
        {
            get { return _precio_hora; }
            set
            {
                if (_precio_hora != value)
                {
                    _precio_hora = value;
                    OnPropertyChanged("Precio_hora");
                }
            }
        }
        private Nullable<decimal> _precio_hora;
    
        [DataMember()]
        public string Num_afiliacion_ss
        {
            get { return _num_afiliacion_ss; }
            set
            {
                if (_num_afiliacion_ss != value)
                {
                    _num_afiliacion_ss = value;
                    OnPropertyChanged("Num_afiliacion_ss");
                }
            }
        }
        private string _num_afiliacion_ss;
    
        /// <summary>
        /// The old key is recorded under "Fk_perfil_jornada", while FixupPerfiles_jornadas records
        /// the reference under "Perfiles_jornadas". Code that reads OriginalValues must use those
        /// exact strings. The key is compared with Perfiles_jornadas.Id.
        /// </summary>
        [DataMember()]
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
        private string _fk_perfil_jornada;
    
        /// <summary>
        /// The string key is compared with Proyecto.Codigo; a mismatching Proyecto is dropped
        /// before the new key is stored.
        /// </summary>
        [DataMember()]
        public string Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                if (_fk_proyecto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto);
                    if (!IsDeserializing)
                    {
                        if (Proyecto != null && Proyecto.Codigo != value)
                        {
                            Proyecto = null;
                        }
                    }
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        private string _fk_proyecto;
    
        /// <summary>
        /// The key is spelled Fk_tipo_indicencia while the navigation property is Tipo_incidencia.
        /// Both spellings are used verbatim as ChangeTracker and PropertyChanged names, so any code
        /// reading them must match them exactly.
        /// </summary>
        [DataMember()]
        public string Fk_tipo_indicencia
        {
            get { return _fk_tipo_indicencia; }
            set
            {
                if (_fk_tipo_indicencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_indicencia", _fk_tipo_indicencia);
                    if (!IsDeserializing)
                    {
                        if (Tipo_incidencia != null && Tipo_incidencia.Codigo != value)
                        {
                            Tipo_incidencia = null;
                        }
                    }
                    _fk_tipo_indicencia = value;
                    OnPropertyChanged("Fk_tipo_indicencia");
                }
            }
        }
        private string _fk_tipo_indicencia;
    
        [DataMember()]
        public string Id_fichaje
        {
            get { return _id_fichaje; }
            set
            {
                if (_id_fichaje != value)
                {
                    _id_fichaje = value;
                    OnPropertyChanged("Id_fichaje");
                }
            }
        }
        private string _id_fichaje;
    
        [DataMember()]
        public string Pwd_fichaje
        {
            get { return _pwd_fichaje; }
            set
            {
                if (_pwd_fichaje != value)
                {
                    _pwd_fichaje = value;
                    OnPropertyChanged("Pwd_fichaje");
                }
            }
        }
        private string _pwd_fichaje;
    
        /// <summary>
        /// Another Fk_ property without a navigation partner here: no original value is recorded
        /// and no reference is checked.
        /// </summary>
        [DataMember()]
        public string Fk_tipo_contrato
        {
            get { return _fk_tipo_contrato; }
            set
            {
                if (_fk_tipo_contrato != value)
                {
                    _fk_tipo_contrato = value;
                    OnPropertyChanged("Fk_tipo_contrato");
                }
            }
        }
        private string _fk_tipo_contrato;
    
        /// <summary>
        /// Long values compared as Nullable: assigning 0 where null is stored is a change, because
        /// a null Nullable is never equal to a value.
        /// </summary>
        [DataMember()]
        public Nullable<long> Card_id_fichaje
        {
            get { return _card_id_fichaje; }
            set
            {
                if (_card_id_fichaje != value)
                {
                    _card_id_fichaje = value;
                    OnPropertyChanged("Card_id_fichaje");
                }
            }
        }
        private Nullable<long> _card_id_fichaje;
    
        /// <summary>
        /// Compared with Departamento.Id rather than with a Codigo; the pattern is otherwise the
        /// same as Fk_municipio.
        /// </summary>
        [DataMember()]
        public string Fk_departamento
        {
            get { return _fk_departamento; }
            set
            {
                if (_fk_departamento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_departamento", _fk_departamento);
                    if (!IsDeserializing)
                    {
                        if (Departamento != null && Departamento.Id != value)
                        {
                            Departamento = null;
                        }
                    }
                    _fk_departamento = value;
                    OnPropertyChanged("Fk_departamento");
                }
            }
        }
        private string _fk_departamento;
    
        /// <summary>
        /// Null versus a date is a change in both directions, so clearing a stored date raises
        /// PropertyChanged and marks the object Modified.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        [DataMember()]
        public Nullable<short> Grupo_cotizacion
        {
            get { return _grupo_cotizacion; }
            set
            {
                if (_grupo_cotizacion != value)
                {
                    _grupo_cotizacion = value;
                    OnPropertyChanged("Grupo_cotizacion");
                }
            }
        }
        private Nullable<short> _grupo_cotizacion;
    
        [DataMember()]
        public Nullable<decimal> Horas_semanales
        {
            get { return _horas_semanales; }
            set
            {
                if (_horas_semanales != value)
                {
                    _horas_semanales = value;
                    OnPropertyChanged("Horas_semanales");
                }
            }
        }
        private Nullable<decimal> _horas_semanales;
    
        [DataMember()]
        public Nullable<decimal> Horas_complementarias
        {
            get { return _horas_complementarias; }
            set
            {
                if (_horas_complementarias != value)
                {
                    _horas_complementarias = value;
                    OnPropertyChanged("Horas_complementarias");
                }
            }
        }
        private Nullable<decimal> _horas_complementarias;
    
        [DataMember()]
        public Nullable<decimal> Horas_comp_voluntarias
        {
            get { return _horas_comp_voluntarias; }
            set
            {
                if (_horas_comp_voluntarias != value)
                {
                    _horas_comp_voluntarias = value;
                    OnPropertyChanged("Horas_comp_voluntarias");
                }
            }
        }
        private Nullable<decimal> _horas_comp_voluntarias;
    
        [DataMember()]
        public string Usuario_beldedex
        {
            get { return _usuario_beldedex; }
            set
            {
                if (_usuario_beldedex != value)
                {
                    _usuario_beldedex = value;
                    OnPropertyChanged("Usuario_beldedex");
                }
            }
        }
        private string _usuario_beldedex;
    
        [DataMember()]
        public Nullable<int> Taquilla
        {
            get { return _taquilla; }
            set
            {
                if (_taquilla != value)
                {
                    _taquilla = value;
                    OnPropertyChanged("Taquilla");
                }
            }
        }
        private Nullable<int> _taquilla;
    
        /// <summary>
        /// Three-valued: null, false and true are all distinct here, so moving from null to false
        /// is a change that marks the object Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember()]
        public Nullable<bool> Supervisor
        {
            get { return _supervisor; }
            set
            {
                if (_supervisor != value)
                {
                    _supervisor = value;
                    OnPropertyChanged("Supervisor");
                }
            }
        }
        private Nullable<bool> _supervisor;
    
        /// <summary>
        /// This field and the other audit fields below are plain scalars. Nothing in this class
        /// fills them, and changing them marks the object Modified and clears PuedeCerrar like any
        /// other property.
        /// </summary>
        [DataMember()]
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
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember()]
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
        private string _usuario_creacion;
    
        [DataMember()]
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
        private Nullable<System.DateTime> _fecha_modificacion;
    
        [DataMember()]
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
        private string _usuario_modificacion;
    
        [DataMember()]
        public Nullable<int> Cp_fraccion_minutos
        {
            get { return _cp_fraccion_minutos; }
            set
            {
                if (_cp_fraccion_minutos != value)
                {
                    _cp_fraccion_minutos = value;
                    OnPropertyChanged("Cp_fraccion_minutos");
                }
            }
        }
        private Nullable<int> _cp_fraccion_minutos;
    
        [DataMember()]
        public Nullable<int> Cp_desprecio_primeros_minutos
        {
            get { return _cp_desprecio_primeros_minutos; }
            set
            {
                if (_cp_desprecio_primeros_minutos != value)
                {
                    _cp_desprecio_primeros_minutos = value;
                    OnPropertyChanged("Cp_desprecio_primeros_minutos");
                }
            }
        }
        private Nullable<int> _cp_desprecio_primeros_minutos;
    
        [DataMember()]
        public Nullable<bool> No_despreciar_minutos
        {
            get { return _no_despreciar_minutos; }
            set
            {
                if (_no_despreciar_minutos != value)
                {
                    _no_despreciar_minutos = value;
                    OnPropertyChanged("No_despreciar_minutos");
                }
            }
        }
        private Nullable<bool> _no_despreciar_minutos;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference navigation pattern. The setter uses reference identity, so a different Cargo
        /// instance with the same Codigo still counts as a change and goes through FixupCargo. It
        /// carries XmlIgnore, so only data-contract serialization carries the link.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Cargo Cargo
        {
            get { return _cargo; }
            set
            {
                if (!ReferenceEquals(_cargo, value))
                {
                    // The previous reference is captured before the field is overwritten, so
                    // FixupCargo can remove this object from the old Cargo's Operarios and record
                    // that Cargo as the original value.
                    var previousValue = _cargo;
                    _cargo = value;
                    // Runs after _cargo already holds the new value, because FixupCargo reads
                    // Cargo to decide whether to join a new parent or to null the key.
                    FixupCargo(previousValue);
                    // Raises only PropertyChanged. Any Modified state or PuedeCerrar change comes
                    // from the Fk_cargo assignment inside FixupCargo. For example, swapping in
                    // another Cargo instance with the same Codigo leaves Fk_cargo equal, so this
                    // setter does not change the object's state.
                    OnNavigationPropertyChanged("Cargo");
                }
            }
        }
        private Cargo _cargo;
    
        /// <summary>
        /// Same reference pattern as Cargo; FixupComarca keeps Fk_comarca and Comarca.Operarios in
        /// step.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Comarca Comarca
        {
            get { return _comarca; }
            set
            {
                if (!ReferenceEquals(_comarca, value))
                {
                    var previousValue = _comarca;
                    _comarca = value;
                    FixupComarca(previousValue);
                    OnNavigationPropertyChanged("Comarca");
                }
            }
        }
        private Comarca _comarca;
    
        [DataMember()]
        [XmlIgnore]
        public Departamento Departamento
        {
            get { return _departamento; }
            set
            {
                if (!ReferenceEquals(_departamento, value))
                {
                    var previousValue = _departamento;
                    _departamento = value;
                    FixupDepartamento(previousValue);
                    OnNavigationPropertyChanged("Departamento");
                }
            }
        }
        private Departamento _departamento;
    
        [DataMember()]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;
    
        /// <summary>
        /// Child collection pattern. The getter creates an empty TrackableCollection on first read
        /// and subscribes FixupFichajes to it, so reading the property never returns null and every
        /// later Add or Remove reaches the handler.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Fichaje> Fichajes
        {
            get
            {
                if (_fichajes == null)
                {
                    _fichajes = new TrackableCollection<Fichaje>();
                    _fichajes.CollectionChanged += FixupFichajes;
                }
                return _fichajes;
            }
            set
            {
                if (!ReferenceEquals(_fichajes, value))
                {
                    // Replacing the whole collection is refused while tracking is on. With
                    // tracking enabled, changes must go through Add and Remove on the existing
                    // collection so that each one is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so changes made
                    // to the old collection no longer reach this object. Items already inside the
                    // assigned collection raise no CollectionChanged, so FixupFichajes does not
                    // run for them and their Operario is left as it was.
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged -= FixupFichajes;
                    }
                    _fichajes = value;
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged += FixupFichajes;
                    }
                    // Assigning null is allowed here; the next read of Fichajes then creates a
                    // fresh empty collection.
                    OnNavigationPropertyChanged("Fichajes");
                }
            }
        }
        private TrackableCollection<Fichaje> _fichajes;
    
        /// <summary>
        /// Same lazily created, handler-wired pattern as Fichajes, with changes routed to
        /// FixupMarcajes.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            get
            {
                if (_marcajes == null)
                {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set
            {
                if (!ReferenceEquals(_marcajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }
                    _marcajes = value;
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged += FixupMarcajes;
                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }
        private TrackableCollection<Marcaje> _marcajes;
    
        /// <summary>
        /// Reference to the Municipio whose Id is mirrored in Fk_municipio through FixupMunicipio.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Municipio Municipio
        {
            get { return _municipio; }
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
        /// Collection pattern as in Fichajes; FixupOp_operaciones_operarios points each added item
        /// at this object.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones_operarios> Op_operaciones_operarios
        {
            get
            {
                if (_op_operaciones_operarios == null)
                {
                    _op_operaciones_operarios = new TrackableCollection<Op_operaciones_operarios>();
                    _op_operaciones_operarios.CollectionChanged += FixupOp_operaciones_operarios;
                }
                return _op_operaciones_operarios;
            }
            set
            {
                if (!ReferenceEquals(_op_operaciones_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_operaciones_operarios != null)
                    {
                        _op_operaciones_operarios.CollectionChanged -= FixupOp_operaciones_operarios;
                    }
                    _op_operaciones_operarios = value;
                    if (_op_operaciones_operarios != null)
                    {
                        _op_operaciones_operarios.CollectionChanged += FixupOp_operaciones_operarios;
                    }
                    OnNavigationPropertyChanged("Op_operaciones_operarios");
                }
            }
        }
        private TrackableCollection<Op_operaciones_operarios> _op_operaciones_operarios;
    
        /// <summary>
        /// Collection pattern as in Fichajes, handled by FixupOp_operaciones_registro.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones_registro> Op_operaciones_registro
        {
            get
            {
                if (_op_operaciones_registro == null)
                {
                    _op_operaciones_registro = new TrackableCollection<Op_operaciones_registro>();
                    _op_operaciones_registro.CollectionChanged += FixupOp_operaciones_registro;
                }
                return _op_operaciones_registro;
            }
            set
            {
                if (!ReferenceEquals(_op_operaciones_registro, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_operaciones_registro != null)
                    {
                        _op_operaciones_registro.CollectionChanged -= FixupOp_operaciones_registro;
                    }
                    _op_operaciones_registro = value;
                    if (_op_operaciones_registro != null)
                    {
                        _op_operaciones_registro.CollectionChanged += FixupOp_operaciones_registro;
                    }
                    OnNavigationPropertyChanged("Op_operaciones_registro");
                }
            }
        }
        private TrackableCollection<Op_operaciones_registro> _op_operaciones_registro;
    
        /// <summary>
        /// Collection pattern as in Fichajes, handled by FixupOperarios_operaciones.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Operarios_operaciones> Operarios_operaciones
        {
            get
            {
                if (_operarios_operaciones == null)
                {
                    _operarios_operaciones = new TrackableCollection<Operarios_operaciones>();
                    _operarios_operaciones.CollectionChanged += FixupOperarios_operaciones;
                }
                return _operarios_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_operarios_operaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_operarios_operaciones != null)
                    {
                        _operarios_operaciones.CollectionChanged -= FixupOperarios_operaciones;
                    }
                    _operarios_operaciones = value;
                    if (_operarios_operaciones != null)
                    {
                        _operarios_operaciones.CollectionChanged += FixupOperarios_operaciones;
                    }
                    OnNavigationPropertyChanged("Operarios_operaciones");
                }
            }
        }
        private TrackableCollection<Operarios_operaciones> _operarios_operaciones;
    
        /// <summary>
        /// Reference to the Pais whose Id_isonum FixupPais copies into Fk_pais.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Pais Pais
        {
            get { return _pais; }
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
    
        [DataMember()]
        [XmlIgnore]
        public Provincia Provincia
        {
            get { return _provincia; }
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
    
        [DataMember()]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get { return _proyecto; }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }
        private Proyecto _proyecto;
    
        /// <summary>
        /// Navigation partner of Fk_tipo_indicencia; FixupTipo_incidencia copies
        /// Tipo_incidencia.Codigo into that key.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        private Tipo_incidencia _tipo_incidencia;
    
        /// <summary>
        /// Collection pattern as in Fichajes; FixupUsers sets each added User's Operario to this
        /// object.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<User> Users
        {
            get
            {
                if (_users == null)
                {
                    _users = new TrackableCollection<User>();
                    _users.CollectionChanged += FixupUsers;
                }
                return _users;
            }
            set
            {
                if (!ReferenceEquals(_users, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_users != null)
                    {
                        _users.CollectionChanged -= FixupUsers;
                    }
                    _users = value;
                    if (_users != null)
                    {
                        _users.CollectionChanged += FixupUsers;
                    }
                    OnNavigationPropertyChanged("Users");
                }
            }
        }
        private TrackableCollection<User> _users;
    
        /// <summary>
        /// Navigation partner of Fk_perfil_jornada, kept in step by FixupPerfiles_jornadas.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Collection pattern as in Fichajes, handled by FixupLiquidaciones_terceros.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_terceros> Liquidaciones_terceros
        {
            get
            {
                if (_liquidaciones_terceros == null)
                {
                    _liquidaciones_terceros = new TrackableCollection<Liquidaciones_terceros>();
                    _liquidaciones_terceros.CollectionChanged += FixupLiquidaciones_terceros;
                }
                return _liquidaciones_terceros;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_terceros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones_terceros != null)
                    {
                        _liquidaciones_terceros.CollectionChanged -= FixupLiquidaciones_terceros;
                    }
                    _liquidaciones_terceros = value;
                    if (_liquidaciones_terceros != null)
                    {
                        _liquidaciones_terceros.CollectionChanged += FixupLiquidaciones_terceros;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_terceros");
                }
            }
        }
        private TrackableCollection<Liquidaciones_terceros> _liquidaciones_terceros;
    
        /// <summary>
        /// Collection pattern as in Fichajes, handled by FixupOperarios_historico.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Operarios_historico> Operarios_historico
        {
            get
            {
                if (_operarios_historico == null)
                {
                    _operarios_historico = new TrackableCollection<Operarios_historico>();
                    _operarios_historico.CollectionChanged += FixupOperarios_historico;
                }
                return _operarios_historico;
            }
            set
            {
                if (!ReferenceEquals(_operarios_historico, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_operarios_historico != null)
                    {
                        _operarios_historico.CollectionChanged -= FixupOperarios_historico;
                    }
                    _operarios_historico = value;
                    if (_operarios_historico != null)
                    {
                        _operarios_historico.CollectionChanged += FixupOperarios_historico;
                    }
                    OnNavigationPropertyChanged("Operarios_historico");
                }
            }
        }
        private TrackableCollection<Operarios_historico> _operarios_historico;
    
        /// <summary>
        /// Reference to the Centro whose Codigo FixupCentro copies into Fk_centro.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Collection pattern as in Fichajes, handled by FixupOps.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get
            {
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
    
        /// <summary>
        /// Collection pattern as in Fichajes, handled by FixupPersonas.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar and foreign-key setter after the field is written. Added and
        /// Deleted states are kept, so a new object stays Added and a deleted one stays Deleted.
        /// Any other state becomes Modified, even while tracking is off, because this check does
        /// not look at ChangeTrackingEnabled.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers run before PuedeCerrar is cleared, so a handler that reads PuedeCerrar
            // during a change still sees its earlier value.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises only the event. Replacing a reference or a collection does not by itself change
        /// the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference. OnPropertyChanged and OnNavigationPropertyChanged both raise through the
        /// private _propertyChanged field behind it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read with HandleObjectStateChanging attached, so every setter that uses
        /// ChangeTracker can count on a non-null tracker. As a DataMember, it can also be supplied
        /// through the setter during deserialization.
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
                // The setter moves the state-change handler from the old tracker to the new one.
                // Assigning null detaches it, and the next read creates a new tracker with
                // tracking in whatever default state ObjectChangeTracker starts with.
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
        /// When the tracker reports a change to Deleted, every navigation property is cleared. This
        /// detaches this object from its parents' Operarios collections and detaches its children
        /// from this object.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below. While it is true, the foreign-key
        /// setters skip their reference checks and all Fixup methods return at once, so values are
        /// stored exactly as read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any member is read, so the property setters called during deserialization
        /// already see IsDeserializing as true.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are read. It clears IsDeserializing and switches tracking on, so
        /// changes made after deserialization are recorded and whole-collection replacement through
        /// the setters is refused from then on.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each reference is set to null through its property. Its Fixup method then removes this
        /// object from the old parent's Operarios and sets the matching Fk_ property to null, since
        /// skipKeys defaults to false. Collections are emptied with Clear rather than replaced,
        /// because their setters throw while tracking is on. The Fixup handlers detach only the
        /// items reported in OldItems.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cargo = null;
            Comarca = null;
            Departamento = null;
            Empresa = null;
            Fichajes.Clear();
            Marcajes.Clear();
            Municipio = null;
            Op_operaciones_operarios.Clear();
            Op_operaciones_registro.Clear();
            Operarios_operaciones.Clear();
            Pais = null;
            Provincia = null;
            Proyecto = null;
            Tipo_incidencia = null;
            Users.Clear();
            Perfiles_jornadas = null;
            Liquidaciones_terceros.Clear();
            Operarios_historico.Clear();
            Centro = null;
            Ops.Clear();
            Personas.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps the Cargo link, the parent's Operarios collection and Fk_cargo consistent after
        /// Cargo changes. previousValue is the reference the setter replaced. When skipKeys is
        /// true, detaching leaves Fk_cargo as it is instead of setting it to null.
        /// </summary>
        private void FixupCargo(Cargo previousValue, bool skipKeys = false)
        {
            // Skipped during deserialization, when links and keys are taken exactly as read.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check guards the Remove, so a previous Cargo that no longer lists this
            // object is left alone.
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Cargo != null)
            {
                // This object is added to the new parent first, and then the parent's Codigo is
                // copied into Fk_cargo. Because Cargo already holds the new parent, the Fk_cargo
                // setter finds Cargo.Codigo equal to the value being set and keeps the reference
                // instead of clearing it.
                Cargo.Operarios.Add(this);
                Fk_cargo = Cargo.Codigo;
            }
            else if (!skipKeys)
            {
                // A null Cargo nulls the key through the Fk_cargo setter, which records the old
                // key and marks the object Modified.
                Fk_cargo = null;
            }
    
            // With tracking on, the original reference is kept under "Cargo". Example: Cargo
            // changes from A to B and no entry exists, so A is recorded. Changing back from B to A
            // finds the stored entry equal to the current Cargo and removes it, so the reference
            // no longer counts as changed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cargo")
                    && (ChangeTracker.OriginalValues["Cargo"] as Cargo) == Cargo)
                {
                    ChangeTracker.OriginalValues.Remove("Cargo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cargo", previousValue);
                }
                // A parent joined while this object is tracked is switched to tracking too, so
                // later changes made on it are also recorded.
                if (Cargo != null && !Cargo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cargo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCargo for Comarca: leave the old Comarca's Operarios, join the new
        /// one, and copy Comarca.Codigo into Fk_comarca, or null it unless skipKeys is true.
        /// </summary>
        private void FixupComarca(Comarca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Comarca != null)
            {
                Comarca.Operarios.Add(this);
                Fk_comarca = Comarca.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_comarca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The entry is dropped when the reference returns to the recorded original
                // Comarca; otherwise previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Comarca")
                    && (ChangeTracker.OriginalValues["Comarca"] as Comarca) == Comarca)
                {
                    ChangeTracker.OriginalValues.Remove("Comarca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Comarca", previousValue);
                }
                if (Comarca != null && !Comarca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Comarca.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCargo. The key here comes from Departamento.Id, the same field the
        /// Fk_departamento setter compares against, so the reference survives that assignment.
        /// </summary>
        private void FixupDepartamento(Departamento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Departamento != null)
            {
                Departamento.Operarios.Add(this);
                Fk_departamento = Departamento.Id;
            }
            else if (!skipKeys)
            {
                Fk_departamento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Departamento")
                    && (ChangeTracker.OriginalValues["Departamento"] as Departamento) == Departamento)
                {
                    ChangeTracker.OriginalValues.Remove("Departamento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Departamento", previousValue);
                }
                if (Departamento != null && !Departamento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Departamento.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCargo for Empresa, with Empresa.Codigo copied into Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Operarios.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (ChangeTracker.OriginalValues["Empresa"] as Empresa) == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // An Empresa joined while this object is tracked is made to track too.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCargo. Fk_municipio receives Municipio.Id, the field its setter
        /// checks, so the new reference is kept.
        /// </summary>
        private void FixupMunicipio(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Municipio != null)
            {
                Municipio.Operarios.Add(this);
                Fk_municipio = Municipio.Id;
            }
            else if (!skipKeys)
            {
                Fk_municipio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio")
                    && (ChangeTracker.OriginalValues["Municipio"] as Municipio) == Municipio)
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
        /// Same steps as FixupCargo, with Pais.Id_isonum copied into Fk_pais.
        /// </summary>
        private void FixupPais(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Pais != null)
            {
                Pais.Operarios.Add(this);
                Fk_pais = Pais.Id_isonum;
            }
            else if (!skipKeys)
            {
                Fk_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais")
                    && (ChangeTracker.OriginalValues["Pais"] as Pais) == Pais)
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
        /// Same steps as FixupCargo, with Provincia.Codigo copied into Fk_provincia.
        /// </summary>
        private void FixupProvincia(Provincia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Provincia != null)
            {
                Provincia.Operarios.Add(this);
                Fk_provincia = Provincia.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia")
                    && (ChangeTracker.OriginalValues["Provincia"] as Provincia) == Provincia)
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
        /// Same steps as FixupCargo, with Proyecto.Codigo copied into Fk_proyecto.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Proyecto != null)
            {
                Proyecto.Operarios.Add(this);
                Fk_proyecto = Proyecto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_proyecto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto")
                    && (ChangeTracker.OriginalValues["Proyecto"] as Proyecto) == Proyecto)
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                if (Proyecto != null && !Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proyecto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCargo. The key is written into Fk_tipo_indicencia, while the original
        /// reference is recorded under "Tipo_incidencia".
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Tipo_incidencia != null)
            {
                Tipo_incidencia.Operarios.Add(this);
                Fk_tipo_indicencia = Tipo_incidencia.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_indicencia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && (ChangeTracker.OriginalValues["Tipo_incidencia"] as Tipo_incidencia) == Tipo_incidencia)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCargo, with Perfiles_jornadas.Id copied into Fk_perfil_jornada.
        /// </summary>
        private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Perfiles_jornadas != null)
            {
                Perfiles_jornadas.Operarios.Add(this);
                Fk_perfil_jornada = Perfiles_jornadas.Id;
            }
            else if (!skipKeys)
            {
                Fk_perfil_jornada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Perfiles_jornadas")
                    && (ChangeTracker.OriginalValues["Perfiles_jornadas"] as Perfiles_jornadas) == Perfiles_jornadas)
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
        /// Same steps as FixupCargo, with Centro.Codigo copied into Fk_centro.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Operarios.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] as Centro) == Centro)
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
        /// Handles every CollectionChanged event on Fichajes. Added items are processed before
        /// removed ones, and an event may carry either list or both.
        /// </summary>
        private void FixupFichajes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the items and their Operario links are kept exactly as read.
            if (IsDeserializing)
            {
                return;
            }
    
            // Each added item is pointed back at this object. When tracking is on, the item's
            // tracking is started if it is off, and the addition is recorded under "Fichajes".
            if (e.NewItems != null)
            {
                foreach (Fichaje item in e.NewItems)
                {
                    // Set unconditionally, so an item added here from another Operario's
                    // collection is re-pointed to this one.
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fichajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fichaje item in e.OldItems)
                {
                    // Cleared only if the item still points here. An item that has already been
                    // assigned to another Operario keeps that assignment when it leaves this
                    // collection.
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whenever tracking is on, even when the item's Operario was not
                        // this object.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fichajes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as FixupFichajes for Marcajes, recorded under "Marcajes".
        /// </summary>
        private void FixupMarcajes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    // The back link is cleared only when it still names this object.
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Op_operaciones_operarios. Additions and removals are
        /// recorded under that property name only while tracking is on.
        /// </summary>
        private void FixupOp_operaciones_operarios(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_operaciones_operarios item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones_operarios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_operaciones_operarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones_operarios", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Op_operaciones_registro; added items start tracking
        /// if this object is tracked.
        /// </summary>
        private void FixupOp_operaciones_registro(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_operaciones_registro item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones_registro", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_operaciones_registro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones_registro", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Operarios_operaciones, recorded under
        /// "Operarios_operaciones".
        /// </summary>
        private void FixupOperarios_operaciones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operarios_operaciones item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios_operaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operarios_operaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios_operaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Users. Each added User's Operario becomes this
        /// object, and a removed User is unlinked only if it still points here.
        /// </summary>
        private void FixupUsers(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (User item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Users", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (User item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Users", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Liquidaciones_terceros, recorded under that name.
        /// </summary>
        private void FixupLiquidaciones_terceros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_terceros item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_terceros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_terceros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_terceros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Operarios_historico; nothing runs while
        /// IsDeserializing is true.
        /// </summary>
        private void FixupOperarios_historico(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operarios_historico item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios_historico", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operarios_historico item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios_historico", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Ops, recorded under "Ops".
        /// </summary>
        private void FixupOps(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    item.Operario = this;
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
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFichajes for Personas. Added items are linked and, with tracking
        /// on, recorded; removed items are unlinked only if still pointing here.
        /// </summary>
        private void FixupPersonas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
    }
}
