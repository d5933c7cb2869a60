/*
 * Holds one flat record of primitive values (codes, names, dates, numbers and flags) and reports
 * every real change to them. Each [DataMember] setter acts only when the new value differs from
 * the stored one, then calls OnPropertyChanged. That method marks the change tracker Modified,
 * unless it is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar. The change
 * tracker is created on first read of ChangeTracker. The class listens to the tracker's state
 * changes so that a move to Deleted runs ClearNavigationProperties. The deserialization hooks flag
 * IsDeserializing while a DataContract read is under way and switch change tracking on once it
 * ends, which from then on locks Codigo unless the state is Added.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CalreNix
{
    #region Entities

    /// <summary>
    /// Implements both IObjectWithChangeTracker and INotifyPropertyChanged, and is marked for
    /// binary and DataContract serialization; IsReference = true makes DataContractSerializer write
    /// an instance met twice in one graph as a reference rather than a second copy.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference = true)]

    public class V_Operarios : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is forced to false by OnPropertyChanged after any accepted change. It
        /// has no [DataMember], so it is not part of the DataContract payload, and
        /// DataContractSerializer builds instances without running field initializers.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain flag: its setter raises no event and does not touch the change tracker, so
        /// callers may reset it to true (for example after saving) without marking the object
        /// Modified.
        /// </summary>
        public bool PuedeCerrar
        {
        get { return this._PuedeCerrar; }
        set { this._PuedeCerrar = value; }
        }

        /// <summary>
        /// Backing field for the one property whose setter enforces a key rule; every other
        /// [DataMember] setter below follows the same compare-store-notify pattern without that
        /// check.
        /// </summary>
        private string _codigo;
        [DataMember]
		public string Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test comes before the key guard, so assigning the value already
                // held is a silent no-op even on a tracked, unchanged object; for example, with
                // "A" stored, setting "A" never throws, but setting "B" may.
                if (_codigo != value)
                {
                    // Throws only when tracking is on and the state is anything other than Added.
                    // With tracking off, or on a new Added object, Codigo can be changed freely.
                    // After OnDeserializedMethod has enabled tracking, a loaded Unchanged or
                    // Modified object rejects a new Codigo.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Codigo" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so handlers of
                    // PropertyChanged already read the new value through the getter.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _nombre;
        [DataMember]
		public string Nombre
        {
            get { return _nombre; }
            set
            {
                // String != compares contents, so a different string instance with the same
                // characters raises no notification; null and "" count as different, so switching
                // between them does mark the object Modified.
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _matricula;
        [DataMember]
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
        /// <summary>
        /// Nullable date; null is a distinct value here, not a default date.
        /// </summary>
        private Nullable<global::System.DateTime> _fecha_antiguedad;
        [DataMember]
		public Nullable<global::System.DateTime> Fecha_antiguedad
        {
            get { return _fecha_antiguedad; }
            set
            {
                // The lifted != treats two nulls as equal and null against any date as different,
                // so null to null does nothing, while null to a date, or a date to null, marks the
                // object Modified and raises the event.
                if (_fecha_antiguedad != value)
                {
                    _fecha_antiguedad = value;
                    OnPropertyChanged("Fecha_antiguedad");
                }
            }
        }
        private string _identificacion;
        [DataMember]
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
        /// <summary>
        /// This key field and the Categoria_profesional text field further down are independent
        /// members; no code here keeps them in step, so setting one leaves the other unchanged.
        /// </summary>
        private string _fk_categoria_profesional;
        [DataMember]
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
        private string _contrasenya;
        [DataMember]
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
        private string _direccion;
        [DataMember]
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
        /// <summary>
        /// Unlike the string keys around it, this one is a nullable Guid, so callers must pass a
        /// Guid or null, not text.
        /// </summary>
        private Nullable<global::System.Guid> _fk_municipio;
        [DataMember]
		public Nullable<global::System.Guid> Fk_municipio
        {
            get { return _fk_municipio; }
            set
            {
                if (_fk_municipio != value)
                {
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private string _codigo_postal;
        [DataMember]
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
        private string _fk_comarca;
        [DataMember]
		public string Fk_comarca
        {
            get { return _fk_comarca; }
            set
            {
                if (_fk_comarca != value)
                {
                    _fk_comarca = value;
                    OnPropertyChanged("Fk_comarca");
                }
            }
        }
        private string _fk_provincia;
        [DataMember]
		public string Fk_provincia
        {
            get { return _fk_provincia; }
            set
            {
                if (_fk_provincia != value)
                {
                    _fk_provincia = value;
                    OnPropertyChanged("Fk_provincia");
                }
            }
        }
        /// <summary>
        /// Stored as a nullable 16-bit integer; the type alone allows values up to 32767.
        /// </summary>
        private Nullable<global::System.Int16> _fk_pais;
        [DataMember]
		public Nullable<global::System.Int16> Fk_pais
        {
            get { return _fk_pais; }
            set
            {
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private string _telefono_empresa;
        [DataMember]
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
        private string _extension;
        [DataMember]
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
        private string _telefono_particular;
        [DataMember]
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
        private string _email_empresa;
        [DataMember]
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
        private string _email_particular;
        [DataMember]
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
        private string _notas;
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
        private string _notas_internas;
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
        /// <summary>
        /// Nullable int key paired with the Centro text field; as with the other key and text
        /// pairs, each raises its own notification and neither updates the other.
        /// </summary>
        private Nullable<global::System.Int32> _fk_centro;
        [DataMember]
		public Nullable<global::System.Int32> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<global::System.Int32> _fk_empresa;
        [DataMember]
		public Nullable<global::System.Int32> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<global::System.Int32> _fk_cargo;
        [DataMember]
		public Nullable<global::System.Int32> Fk_cargo
        {
            get { return _fk_cargo; }
            set
            {
                if (_fk_cargo != value)
                {
                    _fk_cargo = value;
                    OnPropertyChanged("Fk_cargo");
                }
            }
        }
        /// <summary>
        /// Plain text kept alongside Fk_categoria_profesional; changing it goes through the same
        /// OnPropertyChanged path and also clears PuedeCerrar.
        /// </summary>
        private string _categoria_profesional;
        [DataMember]
		public string Categoria_profesional
        {
            get { return _categoria_profesional; }
            set
            {
                if (_categoria_profesional != value)
                {
                    _categoria_profesional = value;
                    OnPropertyChanged("Categoria_profesional");
                }
            }
        }
        private string _centro;
        [DataMember]
		public string Centro
        {
            get { return _centro; }
            set
            {
                if (_centro != value)
                {
                    _centro = value;
                    OnPropertyChanged("Centro");
                }
            }
        }
        private string _empresa;
        [DataMember]
		public string Empresa
        {
            get { return _empresa; }
            set
            {
                if (_empresa != value)
                {
                    _empresa = value;
                    OnPropertyChanged("Empresa");
                }
            }
        }
        private string _municipio;
        [DataMember]
		public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _comarca;
        [DataMember]
		public string Comarca
        {
            get { return _comarca; }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _provincia;
        [DataMember]
		public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _cargo;
        [DataMember]
		public string Cargo
        {
            get { return _cargo; }
            set
            {
                if (_cargo != value)
                {
                    _cargo = value;
                    OnPropertyChanged("Cargo");
                }
            }
        }
        /// <summary>
        /// Nullable decimal, so comparison is exact: 10.0 and 10.00 are equal under decimal
        /// equality and assigning one over the other raises no event.
        /// </summary>
        private Nullable<global::System.Decimal> _precio_hora;
        [DataMember]
		public Nullable<global::System.Decimal> Precio_hora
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
        private string _id_fichaje;
        [DataMember]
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
        private string _pwd_fichaje;
        [DataMember]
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
        /// <summary>
        /// Nullable 64-bit value; the comparison is numeric, so only a different number or a switch
        /// to or from null counts as a change.
        /// </summary>
        private Nullable<global::System.Int64> _card_id_fichaje;
        [DataMember]
		public Nullable<global::System.Int64> Card_id_fichaje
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
        private string _num_afiliacion_ss;
        [DataMember]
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
        private string _fk_perfil_jornada;
        [DataMember]
		public string Fk_perfil_jornada
        {
            get { return _fk_perfil_jornada; }
            set
            {
                if (_fk_perfil_jornada != value)
                {
                    _fk_perfil_jornada = value;
                    OnPropertyChanged("Fk_perfil_jornada");
                }
            }
        }
        /// <summary>
        /// Free-text member next to Fk_perfil_jornada; DescProyecto, DescTipoIncidencia,
        /// DescTipoContrato and Desc_departamento sit next to their own key fields in the same way,
        /// with no code linking them.
        /// </summary>
        private string _descPerfilJornada;
        [DataMember]
		public string DescPerfilJornada
        {
            get { return _descPerfilJornada; }
            set
            {
                if (_descPerfilJornada != value)
                {
                    _descPerfilJornada = value;
                    OnPropertyChanged("DescPerfilJornada");
                }
            }
        }
        private string _fk_proyecto;
        [DataMember]
		public string Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                if (_fk_proyecto != value)
                {
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        private string _descProyecto;
        [DataMember]
		public string DescProyecto
        {
            get { return _descProyecto; }
            set
            {
                if (_descProyecto != value)
                {
                    _descProyecto = value;
                    OnPropertyChanged("DescProyecto");
                }
            }
        }
        private string _fk_tipo_indicencia;
        [DataMember]
		public string Fk_tipo_indicencia
        {
            get { return _fk_tipo_indicencia; }
            set
            {
                if (_fk_tipo_indicencia != value)
                {
                    _fk_tipo_indicencia = value;
                    OnPropertyChanged("Fk_tipo_indicencia");
                }
            }
        }
        private string _descTipoIncidencia;
        [DataMember]
		public string DescTipoIncidencia
        {
            get { return _descTipoIncidencia; }
            set
            {
                if (_descTipoIncidencia != value)
                {
                    _descTipoIncidencia = value;
                    OnPropertyChanged("DescTipoIncidencia");
                }
            }
        }
        private string _fk_tipo_contrato;
        [DataMember]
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
        private string _descTipoContrato;
        [DataMember]
		public string DescTipoContrato
        {
            get { return _descTipoContrato; }
            set
            {
                if (_descTipoContrato != value)
                {
                    _descTipoContrato = value;
                    OnPropertyChanged("DescTipoContrato");
                }
            }
        }
        private string _fk_departamento;
        [DataMember]
		public string Fk_departamento
        {
            get { return _fk_departamento; }
            set
            {
                if (_fk_departamento != value)
                {
                    _fk_departamento = value;
                    OnPropertyChanged("Fk_departamento");
                }
            }
        }
        private string _desc_departamento;
        [DataMember]
		public string Desc_departamento
        {
            get { return _desc_departamento; }
            set
            {
                if (_desc_departamento != value)
                {
                    _desc_departamento = value;
                    OnPropertyChanged("Desc_departamento");
                }
            }
        }
        /// <summary>
        /// Nullable date with the same null handling as Fecha_antiguedad; clearing it back to null
        /// is itself a change and marks the object Modified.
        /// </summary>
        private Nullable<global::System.DateTime> _fecha_baja;
        [DataMember]
		public Nullable<global::System.DateTime> Fecha_baja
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
        private Nullable<global::System.Int16> _grupo_cotizacion;
        [DataMember]
		public Nullable<global::System.Int16> Grupo_cotizacion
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
        /// <summary>
        /// Nullable int with no range check in the setter, so zero and negative numbers are stored
        /// as given.
        /// </summary>
        private Nullable<global::System.Int32> _horas_semanales;
        [DataMember]
		public Nullable<global::System.Int32> Horas_semanales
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
        private Nullable<global::System.Int32> _horas_complementarias;
        [DataMember]
		public Nullable<global::System.Int32> Horas_complementarias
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
        private Nullable<global::System.Int32> _horas_comp_voluntarias;
        [DataMember]
		public Nullable<global::System.Int32> Horas_comp_voluntarias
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
        private Nullable<global::System.Int32> _taquilla;
        [DataMember]
		public Nullable<global::System.Int32> Taquilla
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
        /// <summary>
        /// Nullable bool, so it has three states: null, true and false. Moving from null to false
        /// is a change and raises the event.
        /// </summary>
        private Nullable<global::System.Boolean> _supervisor;
        [DataMember]
		public Nullable<global::System.Boolean> Supervisor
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
        private Nullable<global::System.Int32> _cp_fraccion_minutos;
        [DataMember]
		public Nullable<global::System.Int32> Cp_fraccion_minutos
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
        private Nullable<global::System.Int32> _cp_desprecio_primeros_minutos;
        [DataMember]
		public Nullable<global::System.Int32> Cp_desprecio_primeros_minutos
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
        /// <summary>
        /// Nullable bool, so a reader must handle null as well as true and false; the setter adds
        /// no defaulting.
        /// </summary>
        private Nullable<global::System.Boolean> _no_despreciar_minutos;
        [DataMember]
		public Nullable<global::System.Boolean> No_despreciar_minutos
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

        #endregion
        #region Navigation Properties


        #endregion

        /// <summary>
        /// The common sink for every primitive setter; derived types may override it. Its order
        /// matters: the state is updated first, handlers run next, and PuedeCerrar is cleared last.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone because overwriting them with Modified would lose
            // the fact that the object is new or removed. Any other state, such as Unchanged,
            // becomes Modified. Reading ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Set before the event is raised, so a PropertyChanged handler that inspects
                // ChangeTracker.State already sees Modified.
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, and the check skips raising it.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
             // Runs after the handlers, so a handler reading PuedeCerrar still sees its earlier
             // value, and an exception thrown by a handler leaves it unchanged.
             PuedeCerrar=false;
        }
        /// <summary>
        /// Raises PropertyChanged only; unlike OnPropertyChanged it neither changes the tracker
        /// state nor clears PuedeCerrar. Nothing in this class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region ChangeTracking
    
        #region ChangeTracking methods
    
        /// <summary>
        /// Private backing event, so outside code can subscribe only through the
        /// INotifyPropertyChanged interface below.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: PropertyChanged is reachable only after a cast to
        /// INotifyPropertyChanged, which is how data binding subscribes; add and remove simply
        /// forward to the private event.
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
    
        /// <summary>
        /// Null until ChangeTracker is first read or assigned; the getter, not the constructor,
        /// creates it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// [DataMember] sends the tracker with the object under DataContract serialization, while
        /// [XmlIgnore] keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read builds a tracker and subscribes to its
                // ObjectStateChanging, so every path that touches ChangeTracker, setters included,
                // gets a listening tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set 
            {
                // Unsubscribes from the tracker being replaced so it no longer calls
                // HandleObjectStateChanging on this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null may be assigned; no handler is attached then, and the next read of
                // ChangeTracker builds a fresh tracker through the getter.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }                    
            }
        }
        
        /// <summary>
        /// Reacts to the tracker's ObjectStateChanging event; it checks only the new state in the
        /// event arguments.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted matters; every other state change is ignored here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// Determines whether this instance is deserializing.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
        /// </value>
        protected bool IsDeserializing { get; private set;  }
        
        /// <summary>
        /// Called on deserializing.
        /// </summary>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> object to track.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Only this hook and OnDeserializedMethod write IsDeserializing; derived code can read
            // it to tell a deserialization pass from ordinary use.
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Called on deserialized.
        /// </summary>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> object to track.</param>          
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is enabled, so the flag is false by the time the object
            // leaves the serializer.
            IsDeserializing = false;
            // Goes through the getter, so a tracker is created if none was in the payload. From
            // here on, Codigo can no longer change unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        /// <remarks>This clears navigation properties without attempting to update the corresponding foreign keys or causing other changes to the object state.</remarks>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        #endregion
    }
    
    #endregion
    
}
