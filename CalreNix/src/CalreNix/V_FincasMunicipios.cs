/*
 * Holds one flat record of values as a change-tracked object for data-contract serialization and
 * UI binding: an int key Codigo plus strings, decimals, bytes, bools, dates and a nullable Guid.
 * Each primitive setter stores and reports a value only when it differs from the current one,
 * routing through OnPropertyChanged. That method marks the ObjectChangeTracker Modified unless the
 * object is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The tracker is
 * created lazily and wired to HandleObjectStateChanging, which clears navigation properties when
 * the state becomes Deleted. Deserialization ends by enabling tracking, after which Codigo can
 * only change in the Added state.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Serializable allows formatter-based serialization of the fields. DataContract with
    /// IsReference = true writes each instance once, so repeated references and cycles are restored
    /// as the same object.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_FincasMunicipios: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Becomes false after the first assignment that actually alters a value. Assigning the
        /// current value, such as Estado = 0 on a new object, keeps it true.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        private bool _PuedeCerrar = true;
    #region Primitive Properties
        /// <summary>
        /// Key guard: when tracking is enabled and the state is anything but Added, assigning a
        /// different Codigo throws InvalidOperationException. With tracking disabled, or while
        /// Added, it is accepted and reported like any other change.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Equality is checked first, so re-assigning the current key (for example 0 on a
                // new object) never throws, even while tracked.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before the field is written, so the old key stays, no
                        // notification is raised and PuedeCerrar is unchanged.
                        throw new InvalidOperationException("The property '" + "Codigo" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int _codigo;
    
        /// <summary>
        /// A plain string with no key guard, so it can be changed in any tracker state even when
        /// Codigo cannot.
        /// </summary>
        [DataMember]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
    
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
    
        [DataMember]
        public string Paraje
        {
            get { return _paraje; }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;
    
        /// <summary>
        /// Null and a date compare unequal, so clearing Fecha_baja from a date back to null counts
        /// as a change and marks the object Modified.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as strings, so leading zeros are kept and compared character by character: "7"
        /// and "007" are different values, and switching between them raises a change.
        /// </summary>
        [DataMember]
        public string Poligono
        {
            get { return _poligono; }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;
    
        [DataMember]
        public string Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private string _parcela;
    
        [DataMember]
        public string Direccion_sigpac
        {
            get { return _direccion_sigpac; }
            set
            {
                if (_direccion_sigpac != value)
                {
                    _direccion_sigpac = value;
                    OnPropertyChanged("Direccion_sigpac");
                }
            }
        }
        private string _direccion_sigpac;
    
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
        private string _codigo_postal;
    
        /// <summary>
        /// Independent of DescMunicipio. Setting this Guid does not update the description string,
        /// and the reverse is also true.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                if (_codigo_municipio != value)
                {
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_municipio;
    
        /// <summary>
        /// Each surface value is stored exactly as assigned. Changing Sup_catastro from 2.5 to 3.0
        /// leaves Dif_sup_catastro_parcela and Dif_sup_catastro_persona at whatever was last
        /// assigned to them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_catastro
        {
            get { return _sup_catastro; }
            set
            {
                // Decimal equality ignores scale: 2.50 and 2.5 compare equal, so changing only
                // trailing zeros raises no event, and the stored value keeps its old scale.
                if (_sup_catastro != value)
                {
                    _sup_catastro = value;
                    OnPropertyChanged("Sup_catastro");
                }
            }
        }
        private Nullable<decimal> _sup_catastro;
    
        [DataMember]
        public Nullable<decimal> Sup_secano
        {
            get { return _sup_secano; }
            set
            {
                if (_sup_secano != value)
                {
                    _sup_secano = value;
                    OnPropertyChanged("Sup_secano");
                }
            }
        }
        private Nullable<decimal> _sup_secano;
    
        [DataMember]
        public Nullable<decimal> Sup_regadio
        {
            get { return _sup_regadio; }
            set
            {
                if (_sup_regadio != value)
                {
                    _sup_regadio = value;
                    OnPropertyChanged("Sup_regadio");
                }
            }
        }
        private Nullable<decimal> _sup_regadio;
    
        [DataMember]
        public Nullable<decimal> Suma_sup_parcelas
        {
            get { return _suma_sup_parcelas; }
            set
            {
                if (_suma_sup_parcelas != value)
                {
                    _suma_sup_parcelas = value;
                    OnPropertyChanged("Suma_sup_parcelas");
                }
            }
        }
        private Nullable<decimal> _suma_sup_parcelas;
    
        /// <summary>
        /// Like the sums above, this difference has its own setter and is never computed here from
        /// Sup_catastro and Suma_sup_parcelas.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dif_sup_catastro_parcela
        {
            get { return _dif_sup_catastro_parcela; }
            set
            {
                if (_dif_sup_catastro_parcela != value)
                {
                    _dif_sup_catastro_parcela = value;
                    OnPropertyChanged("Dif_sup_catastro_parcela");
                }
            }
        }
        private Nullable<decimal> _dif_sup_catastro_parcela;
    
        [DataMember]
        public Nullable<decimal> Suma_sup_personas
        {
            get { return _suma_sup_personas; }
            set
            {
                if (_suma_sup_personas != value)
                {
                    _suma_sup_personas = value;
                    OnPropertyChanged("Suma_sup_personas");
                }
            }
        }
        private Nullable<decimal> _suma_sup_personas;
    
        [DataMember]
        public Nullable<decimal> Dif_sup_catastro_persona
        {
            get { return _dif_sup_catastro_persona; }
            set
            {
                if (_dif_sup_catastro_persona != value)
                {
                    _dif_sup_catastro_persona = value;
                    OnPropertyChanged("Dif_sup_catastro_persona");
                }
            }
        }
        private Nullable<decimal> _dif_sup_catastro_persona;
    
        [DataMember]
        public string Zona_vitinicola
        {
            get { return _zona_vitinicola; }
            set
            {
                if (_zona_vitinicola != value)
                {
                    _zona_vitinicola = value;
                    OnPropertyChanged("Zona_vitinicola");
                }
            }
        }
        private string _zona_vitinicola;
    
        [DataMember]
        public string Parcela_vitivinicola
        {
            get { return _parcela_vitivinicola; }
            set
            {
                if (_parcela_vitivinicola != value)
                {
                    _parcela_vitivinicola = value;
                    OnPropertyChanged("Parcela_vitivinicola");
                }
            }
        }
        private string _parcela_vitivinicola;
    
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. An unchecked cast of a larger int wraps before
        /// it reaches the setter, for example 256 becomes 0.
        /// </summary>
        [DataMember]
        public byte Tipo_agricultura
        {
            get { return _tipo_agricultura; }
            set
            {
                if (_tipo_agricultura != value)
                {
                    _tipo_agricultura = value;
                    OnPropertyChanged("Tipo_agricultura");
                }
            }
        }
        private byte _tipo_agricultura;
    
        /// <summary>
        /// Non-nullable, so a new object reads 0 until assigned. Estado_bodega further down is
        /// nullable and starts as null instead.
        /// </summary>
        [DataMember]
        public byte Estado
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
        private byte _estado;
    
        [DataMember]
        public string Secano_regadio
        {
            get { return _secano_regadio; }
            set
            {
                if (_secano_regadio != value)
                {
                    _secano_regadio = value;
                    OnPropertyChanged("Secano_regadio");
                }
            }
        }
        private string _secano_regadio;
    
        [DataMember]
        public string Sigpac
        {
            get { return _sigpac; }
            set
            {
                if (_sigpac != value)
                {
                    _sigpac = value;
                    OnPropertyChanged("Sigpac");
                }
            }
        }
        private string _sigpac;
    
        [DataMember]
        public string Recinto
        {
            get { return _recinto; }
            set
            {
                if (_recinto != value)
                {
                    _recinto = value;
                    OnPropertyChanged("Recinto");
                }
            }
        }
        private string _recinto;
    
        /// <summary>
        /// Defaults to false, so assigning false to a new object is not a change.
        /// </summary>
        [DataMember]
        public bool Dun
        {
            get { return _dun; }
            set
            {
                if (_dun != value)
                {
                    _dun = value;
                    OnPropertyChanged("Dun");
                }
            }
        }
        private bool _dun;
    
        /// <summary>
        /// Fk_entidad is independent of NombreCompletoEntidad, TipoIdentificacionEntidad and
        /// IdentificacionEntidad. Changing it leaves those strings as they were.
        /// </summary>
        [DataMember]
        public string Fk_entidad
        {
            get { return _fk_entidad; }
            set
            {
                if (_fk_entidad != value)
                {
                    _fk_entidad = value;
                    OnPropertyChanged("Fk_entidad");
                }
            }
        }
        private string _fk_entidad;
    
        [DataMember]
        public string Paraje2
        {
            get { return _paraje2; }
            set
            {
                if (_paraje2 != value)
                {
                    _paraje2 = value;
                    OnPropertyChanged("Paraje2");
                }
            }
        }
        private string _paraje2;
    
        /// <summary>
        /// Null and 0 compare unequal, so assigning 0 to an Estado_bodega that is still null is a
        /// change and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_bodega
        {
            get { return _estado_bodega; }
            set
            {
                if (_estado_bodega != value)
                {
                    _estado_bodega = value;
                    OnPropertyChanged("Estado_bodega");
                }
            }
        }
        private Nullable<byte> _estado_bodega;
    
        [DataMember]
        public string Codigo_pv_rvc
        {
            get { return _codigo_pv_rvc; }
            set
            {
                if (_codigo_pv_rvc != value)
                {
                    _codigo_pv_rvc = value;
                    OnPropertyChanged("Codigo_pv_rvc");
                }
            }
        }
        private string _codigo_pv_rvc;
    
        [DataMember]
        public string Ref_catastral_urbana
        {
            get { return _ref_catastral_urbana; }
            set
            {
                if (_ref_catastral_urbana != value)
                {
                    _ref_catastral_urbana = value;
                    OnPropertyChanged("Ref_catastral_urbana");
                }
            }
        }
        private string _ref_catastral_urbana;
    
        /// <summary>
        /// No range check: any int, or null, is accepted as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Año_plantacion
        {
            get { return _año_plantacion; }
            set
            {
                if (_año_plantacion != value)
                {
                    _año_plantacion = value;
                    OnPropertyChanged("Año_plantacion");
                }
            }
        }
        private Nullable<int> _año_plantacion;

        [DataMember]
        public string DescMunicipio
        {
            get { return _descMunicipio; }
            set
            {
                if (_descMunicipio != value)
                {
                    _descMunicipio = value;
                    OnPropertyChanged("DescMunicipio");
                }
            }
        }
        private string _descMunicipio;
    
        [DataMember]
        public string NombreCompletoEntidad
        {
            get { return _nombreCompletoEntidad; }
            set
            {
                if (_nombreCompletoEntidad != value)
                {
                    _nombreCompletoEntidad = value;
                    OnPropertyChanged("NombreCompletoEntidad");
                }
            }
        }
        private string _nombreCompletoEntidad;
    
        [DataMember]
        public string TipoIdentificacionEntidad
        {
            get { return _tipoIdentificacionEntidad; }
            set
            {
                if (_tipoIdentificacionEntidad != value)
                {
                    _tipoIdentificacionEntidad = value;
                    OnPropertyChanged("TipoIdentificacionEntidad");
                }
            }
        }
        private string _tipoIdentificacionEntidad;
    
        [DataMember]
        public string IdentificacionEntidad
        {
            get { return _identificacionEntidad; }
            set
            {
                if (_identificacionEntidad != value)
                {
                    _identificacionEntidad = value;
                    OnPropertyChanged("IdentificacionEntidad");
                }
            }
        }
        private string _identificacionEntidad;
    
        /// <summary>
        /// Three possible states. Moving from null to false counts as a change, just as false to
        /// true does.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cava_guarda_superior
        {
            get { return _cava_guarda_superior; }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior;
    
        /// <summary>
        /// Usuario_creacion, Usuario_modificacion, Fecha_creacion and Fecha_modificacion are plain
        /// setters that nothing in this class fills in. Assigning any of them itself marks the
        /// object Modified and clears PuedeCerrar.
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
        private string _usuario_creacion;
    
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
        private string _usuario_modificacion;
    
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
        private Nullable<System.DateTime> _fecha_creacion;
    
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
        private Nullable<System.DateTime> _fecha_modificacion;

        
        #endregion
    
    
        
        /// <summary>
        /// Order of steps: tracker state first, then the event, then PuedeCerrar. A PropertyChanged
        /// handler on an object that was neither Added nor Deleted therefore already finds State
        /// set to Modified, but PuedeCerrar still at its previous value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so an object waiting to be inserted or
            // removed keeps that pending operation instead of becoming an update.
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
        /// Notification-only path with no state change and no effect on PuedeCerrar. Nothing inside
        /// this class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The class has no public PropertyChanged event, so binding engines and other subscribers
        /// attach through INotifyPropertyChanged.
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
        /// Private backing event invoked by both notification methods. It is null while there are
        /// no handlers.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    #region ChangeTracking
        
        /// <summary>
        /// Sent with data-contract serialization but skipped by XmlSerializer because of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read creates a tracker and subscribes to its ObjectStateChanging
                // event, so the getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching before the swap keeps a single subscription per tracker. Re-assigning
                // the same tracker unsubscribes and then resubscribes, leaving one handler. A
                // replaced tracker no longer triggers ClearNavigationProperties on this object.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a move into Deleted. Other transitions, such as into Modified, pass
        /// through without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Set by the two serialization callbacks below; true while the serializer is populating
        /// members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after every member has been read. From here on the Codigo key guard is active
            // for any later change, and a tracker is created if none came with the data.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// No-op in this class. It is virtual so a derived class can supply the clearing that runs
        /// on deletion.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
    #endregion
    }
}
