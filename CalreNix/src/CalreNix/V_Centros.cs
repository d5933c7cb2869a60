/*
 * Holds one centre record as a self-tracking entity that can be serialized. Each property setter
 * first checks whether the new value differs, then stores it and calls OnPropertyChanged. That
 * call moves the attached ObjectChangeTracker to Modified unless the object is Added or Deleted,
 * raises PropertyChanged and clears PuedeCerrar. Codigo is the one property whose setter also
 * refuses changes once the object is tracked and not Added. The ChangeTracker is created lazily
 * and kept subscribed to its own state changes, so a move to Deleted calls
 * ClearNavigationProperties. The deserialization hooks bracket reading with IsDeserializing and
 * switch change tracking on at the end.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference makes DataContractSerializer write each instance once and refer back to it
    /// afterwards. An object reached twice in a graph therefore deserializes as one shared
    /// instance, not as two copies. Serializable additionally lets formatter-based serializers
    /// handle the type.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Centros : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for the key value. Among the setters here, only Codigo's enforces a rule
        /// beyond the equality check; every other setter accepts any value.
        /// </summary>
        private int _codigo;
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test runs before the key guard, so reassigning the current value
                // never throws. For example, on a tracked Modified object, setting 5 to 5 does
                // nothing, while setting 5 to 6 throws.
                if (_codigo != value)
                {
                    // A key change is allowed only when tracking is off or the state is Added.
                    // Reading ChangeTracker here creates a tracker if none exists yet, so this
                    // check never meets a null tracker.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored before OnPropertyChanged runs, so listeners and the
                    // state change both see the new value.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _descripcion;
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // For strings, != compares text, not references. Assigning an equal string from
                // another source raises nothing and leaves the state alone. Going from null to an
                // empty string counts as a change, because the two are not equal.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _via_publica;
        [DataMember]
        public string Via_publica
        {
            get { return _via_publica; }
            set
            {
                if (_via_publica != value)
                {
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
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
        private string _numero;
        [DataMember]
        public string Numero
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
        private string _puerta;
        [DataMember]
        public string Puerta
        {
            get { return _puerta; }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
        /// <summary>
        /// The nullable Guid uses lifted comparison. Null against null is equal and raises no
        /// event, null against any Guid is a change, and two Guids are compared by value.
        /// </summary>
        private Nullable<System.Guid> _codigo_municipio;
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                // For example, setting a stored null to null is skipped. Setting it to a Guid
                // marks the object Modified, unless it is Added or Deleted, and clears
                // PuedeCerrar.
                if (_codigo_municipio != value)
                {
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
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
        private string _codigo_comarca;
        [DataMember]
        public string Codigo_comarca
        {
            get { return _codigo_comarca; }
            set
            {
                if (_codigo_comarca != value)
                {
                    _codigo_comarca = value;
                    OnPropertyChanged("Codigo_comarca");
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
        private string _codigo_provincia;
        [DataMember]
        public string Codigo_provincia
        {
            get { return _codigo_provincia; }
            set
            {
                if (_codigo_provincia != value)
                {
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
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
        /// <summary>
        /// Nullable short with the same lifted rule. Setting 34 to 34 is skipped, while 34 to null,
        /// or null to 0, counts as a change.
        /// </summary>
        private Nullable<short> _codigo_pais;
        [DataMember]
        public Nullable<short> Codigo_pais
        {
            get { return _codigo_pais; }
            set
            {
                if (_codigo_pais != value)
                {
                    _codigo_pais = value;
                    OnPropertyChanged("Codigo_pais");
                }
            }
        }
        private string _pais;
        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        /// <summary>
        /// Fk_ values are plain strings. The setter neither loads nor checks a related object, and
        /// it goes through OnPropertyChanged rather than OnNavigationPropertyChanged, so changing
        /// one counts as an edit of this entity.
        /// </summary>
        private string _fk_almacen_habitual;
        [DataMember]
        public string Fk_almacen_habitual
        {
            get { return _fk_almacen_habitual; }
            set
            {
                if (_fk_almacen_habitual != value)
                {
                    _fk_almacen_habitual = value;
                    OnPropertyChanged("Fk_almacen_habitual");
                }
            }
        }
        private string _fk_serie_fac_venta;
        [DataMember]
        public string Fk_serie_fac_venta
        {
            get { return _fk_serie_fac_venta; }
            set
            {
                if (_fk_serie_fac_venta != value)
                {
                    _fk_serie_fac_venta = value;
                    OnPropertyChanged("Fk_serie_fac_venta");
                }
            }
        }
        private string _fk_serie_pres_venta;
        [DataMember]
        public string Fk_serie_pres_venta
        {
            get { return _fk_serie_pres_venta; }
            set
            {
                if (_fk_serie_pres_venta != value)
                {
                    _fk_serie_pres_venta = value;
                    OnPropertyChanged("Fk_serie_pres_venta");
                }
            }
        }
        private string _fk_serie_ped_venta;
        [DataMember]
        public string Fk_serie_ped_venta
        {
            get { return _fk_serie_ped_venta; }
            set
            {
                if (_fk_serie_ped_venta != value)
                {
                    _fk_serie_ped_venta = value;
                    OnPropertyChanged("Fk_serie_ped_venta");
                }
            }
        }
        private string _fk_serie_alb_venta;
        [DataMember]
        public string Fk_serie_alb_venta
        {
            get { return _fk_serie_alb_venta; }
            set
            {
                if (_fk_serie_alb_venta != value)
                {
                    _fk_serie_alb_venta = value;
                    OnPropertyChanged("Fk_serie_alb_venta");
                }
            }
        }
        private string _fk_serie_ped_compra;
        [DataMember]
        public string Fk_serie_ped_compra
        {
            get { return _fk_serie_ped_compra; }
            set
            {
                if (_fk_serie_ped_compra != value)
                {
                    _fk_serie_ped_compra = value;
                    OnPropertyChanged("Fk_serie_ped_compra");
                }
            }
        }
        private string _fk_serie_alb_compra;
        [DataMember]
        public string Fk_serie_alb_compra
        {
            get { return _fk_serie_alb_compra; }
            set
            {
                if (_fk_serie_alb_compra != value)
                {
                    _fk_serie_alb_compra = value;
                    OnPropertyChanged("Fk_serie_alb_compra");
                }
            }
        }
        private string _fk_serie_fac_compra;
        [DataMember]
        public string Fk_serie_fac_compra
        {
            get { return _fk_serie_fac_compra; }
            set
            {
                if (_fk_serie_fac_compra != value)
                {
                    _fk_serie_fac_compra = value;
                    OnPropertyChanged("Fk_serie_fac_compra");
                }
            }
        }
        private string _fk_serie_rec_fac_venta;
        [DataMember]
        public string Fk_serie_rec_fac_venta
        {
            get { return _fk_serie_rec_fac_venta; }
            set
            {
                if (_fk_serie_rec_fac_venta != value)
                {
                    _fk_serie_rec_fac_venta = value;
                    OnPropertyChanged("Fk_serie_rec_fac_venta");
                }
            }
        }
        private string _fk_serie_op;
        [DataMember]
        public string Fk_serie_op
        {
            get { return _fk_serie_op; }
            set
            {
                if (_fk_serie_op != value)
                {
                    _fk_serie_op = value;
                    OnPropertyChanged("Fk_serie_op");
                }
            }
        }
        private string _telefono_1;
        [DataMember]
        public string Telefono_1
        {
            get { return _telefono_1; }
            set
            {
                if (_telefono_1 != value)
                {
                    _telefono_1 = value;
                    OnPropertyChanged("Telefono_1");
                }
            }
        }
        private string _telefono_2;
        [DataMember]
        public string Telefono_2
        {
            get { return _telefono_2; }
            set
            {
                if (_telefono_2 != value)
                {
                    _telefono_2 = value;
                    OnPropertyChanged("Telefono_2");
                }
            }
        }
        private string _movil;
        [DataMember]
        public string Movil
        {
            get { return _movil; }
            set
            {
                if (_movil != value)
                {
                    _movil = value;
                    OnPropertyChanged("Movil");
                }
            }
        }
        private string _fax;
        [DataMember]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }
        private string _email1;
        [DataMember]
        public string Email1
        {
            get { return _email1; }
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
            get { return _email2; }
            set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private string _piso;
        [DataMember]
        public string Piso
        {
            get { return _piso; }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        private string _fk_serie_alb_venta_tpv;
        [DataMember]
        public string Fk_serie_alb_venta_tpv
        {
            get { return _fk_serie_alb_venta_tpv; }
            set
            {
                if (_fk_serie_alb_venta_tpv != value)
                {
                    _fk_serie_alb_venta_tpv = value;
                    OnPropertyChanged("Fk_serie_alb_venta_tpv");
                }
            }
        }
        private string _fk_serie_hoja_carga;
        [DataMember]
        public string Fk_serie_hoja_carga
        {
            get { return _fk_serie_hoja_carga; }
            set
            {
                if (_fk_serie_hoja_carga != value)
                {
                    _fk_serie_hoja_carga = value;
                    OnPropertyChanged("Fk_serie_hoja_carga");
                }
            }
        }
        /// <summary>
        /// Non-nullable bool, false on a fresh instance. Assigning false then fails the != test, so
        /// the state stays as it is and PuedeCerrar stays true.
        /// </summary>
        private bool _validar_alb_venta_manual;
        [DataMember]
        public bool Validar_alb_venta_manual
        {
            get { return _validar_alb_venta_manual; }
            set
            {
                if (_validar_alb_venta_manual != value)
                {
                    _validar_alb_venta_manual = value;
                    OnPropertyChanged("Validar_alb_venta_manual");
                }
            }
        }
        /// <summary>
        /// The lower-case name is used exactly as written in the string passed to
        /// OnPropertyChanged. Listeners match on that string, so it must stay identical to the
        /// property name, including case.
        /// </summary>
        private string _gs1_indicador_extension;
        [DataMember]
        public string gs1_indicador_extension
        {
            get { return _gs1_indicador_extension; }
            set
            {
                if (_gs1_indicador_extension != value)
                {
                    _gs1_indicador_extension = value;
                    OnPropertyChanged("gs1_indicador_extension");
                }
            }
        }
        private string _gs1_prefijo;
        [DataMember]
        public string gs1_prefijo
        {
            get { return _gs1_prefijo; }
            set
            {
                if (_gs1_prefijo != value)
                {
                    _gs1_prefijo = value;
                    OnPropertyChanged("gs1_prefijo");
                }
            }
        }
        private string _gs1_codigo_empresa;
        [DataMember]
        public string gs1_codigo_empresa
        {
            get { return _gs1_codigo_empresa; }
            set
            {
                if (_gs1_codigo_empresa != value)
                {
                    _gs1_codigo_empresa = value;
                    OnPropertyChanged("gs1_codigo_empresa");
                }
            }
        }
        /// <summary>
        /// Null and 0 are different values here. Going from null to 0 raises a change, while 0 to 0
        /// is skipped.
        /// </summary>
        private Nullable<int> _gs1_contador;
        [DataMember]
        public Nullable<int> gs1_contador
        {
            get { return _gs1_contador; }
            set
            {
                if (_gs1_contador != value)
                {
                    _gs1_contador = value;
                    OnPropertyChanged("gs1_contador");
                }
            }
        }
        /// <summary>
        /// A byte that defaults to 0 on a new instance, so assigning 0 to a new object changes
        /// nothing. Values above 255 cannot reach the setter without an explicit cast by the
        /// caller.
        /// </summary>
        private byte _tipo_centro;
        [DataMember]
        public byte Tipo_centro
        {
            get { return _tipo_centro; }
            set
            {
                if (_tipo_centro != value)
                {
                    _tipo_centro = value;
                    OnPropertyChanged("Tipo_centro");
                }
            }
        }
        private string _cae;
        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _letra_inicio_lote_automatico;
        [DataMember]
        public string Letra_inicio_lote_automatico
        {
            get { return _letra_inicio_lote_automatico; }
            set
            {
                if (_letra_inicio_lote_automatico != value)
                {
                    _letra_inicio_lote_automatico = value;
                    OnPropertyChanged("Letra_inicio_lote_automatico");
                }
            }
        }
        private Nullable<short> _fk_plantilla1;
        [DataMember]
        public Nullable<short> Fk_plantilla1
        {
            get { return _fk_plantilla1; }
            set
            {
                if (_fk_plantilla1 != value)
                {
                    _fk_plantilla1 = value;
                    OnPropertyChanged("Fk_plantilla1");
                }
            }
        }
        private Nullable<short> _fk_plantilla2;
        [DataMember]
        public Nullable<short> Fk_plantilla2
        {
            get { return _fk_plantilla2; }
            set
            {
                if (_fk_plantilla2 != value)
                {
                    _fk_plantilla2 = value;
                    OnPropertyChanged("Fk_plantilla2");
                }
            }
        }
        private string _rvc_punto_descarga;
        [DataMember]
        public string Rvc_punto_descarga
        {
            get { return _rvc_punto_descarga; }
            set
            {
                if (_rvc_punto_descarga != value)
                {
                    _rvc_punto_descarga = value;
                    OnPropertyChanged("Rvc_punto_descarga");
                }
            }
        }
        private string _rvc_usuario;
        [DataMember]
        public string Rvc_usuario
        {
            get { return _rvc_usuario; }
            set
            {
                if (_rvc_usuario != value)
                {
                    _rvc_usuario = value;
                    OnPropertyChanged("Rvc_usuario");
                }
            }
        }
        private string _rvc_password;
        [DataMember]
        public string Rvc_password
        {
            get { return _rvc_password; }
            set
            {
                if (_rvc_password != value)
                {
                    _rvc_password = value;
                    OnPropertyChanged("Rvc_password");
                }
            }
        }
        private string _fk_serie_alb_liq;
        [DataMember]
        public string Fk_serie_alb_liq
        {
            get { return _fk_serie_alb_liq; }
            set
            {
                if (_fk_serie_alb_liq != value)
                {
                    _fk_serie_alb_liq = value;
                    OnPropertyChanged("Fk_serie_alb_liq");
                }
            }
        }
        private Nullable<int> _fk_seccion;
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private bool _envio_rvc;
        [DataMember]
        public bool Envio_rvc
        {
            get { return _envio_rvc; }
            set
            {
                if (_envio_rvc != value)
                {
                    _envio_rvc = value;
                    OnPropertyChanged("Envio_rvc");
                }
            }
        }
        private string _fk_bascula_habitual;
        [DataMember]
        public string Fk_bascula_habitual
        {
            get { return _fk_bascula_habitual; }
            set
            {
                if (_fk_bascula_habitual != value)
                {
                    _fk_bascula_habitual = value;
                    OnPropertyChanged("Fk_bascula_habitual");
                }
            }
        }
        private string _codigo_empresa_safata;
        [DataMember]
        public string Codigo_empresa_safata
        {
            get { return _codigo_empresa_safata; }
            set
            {
                if (_codigo_empresa_safata != value)
                {
                    _codigo_empresa_safata = value;
                    OnPropertyChanged("Codigo_empresa_safata");
                }
            }
        }
        /// <summary>
        /// A three-state flag: null, true and false are distinct. Null to false is a change, so
        /// code reading it has to decide separately what null means.
        /// </summary>
        private Nullable<bool> _habilitar_alta_componentes_op;
        [DataMember]
        public Nullable<bool> habilitar_alta_componentes_op
        {
            get { return _habilitar_alta_componentes_op; }
            set
            {
                if (_habilitar_alta_componentes_op != value)
                {
                    _habilitar_alta_componentes_op = value;
                    OnPropertyChanged("habilitar_alta_componentes_op");
                }
            }
        }
        /// <summary>
        /// Nullable int with lifted comparison, so null to a number or a number to null each raise
        /// one notification.
        /// </summary>
        private Nullable<int> _fk_empresa_habitual;
        [DataMember]
        public Nullable<int> Fk_empresa_habitual
        {
            get { return _fk_empresa_habitual; }
            set
            {
                if (_fk_empresa_habitual != value)
                {
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }
        private string _com_autonoma;
        [DataMember]
        public string Com_autonoma
        {
            get { return _com_autonoma; }
            set
            {
                if (_com_autonoma != value)
                {
                    _com_autonoma = value;
                    OnPropertyChanged("Com_autonoma");
                }
            }
        }
        private string _desc_com_autonoma;
        [DataMember]
        public string Desc_com_autonoma
        {
            get { return _desc_com_autonoma; }
            set
            {
                if (_desc_com_autonoma != value)
                {
                    _desc_com_autonoma = value;
                    OnPropertyChanged("Desc_com_autonoma");
                }
            }
        }
        private string _codigo_ropo;
        [DataMember]
        public string Codigo_ropo
        {
            get { return _codigo_ropo; }
            set
            {
                if (_codigo_ropo != value)
                {
                    _codigo_ropo = value;
                    OnPropertyChanged("Codigo_ropo");
                }
            }
        }
        private string _codigo_icg;
        [DataMember]
        public string Codigo_icg
        {
            get { return _codigo_icg; }
            set
            {
                if (_codigo_icg != value)
                {
                    _codigo_icg = value;
                    OnPropertyChanged("Codigo_icg");
                }
            }
        }
        /// <summary>
        /// A plain property: it is not a DataMember, and its setter calls neither OnPropertyChanged
        /// nor the tracker. Setting it never changes the state or raises PropertyChanged. It starts
        /// true, and every change that goes through OnPropertyChanged turns it false; in this type
        /// only an outside assignment sets it back to true.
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
        /// <summary>
        /// The initializer gives new instances true. The field is not serialized, and
        /// DataContractSerializer builds objects without running initializers or constructors, so a
        /// deserialized instance holds false until something assigns it.
        /// </summary>
        private bool _PuedeCerrar = true;
        #endregion


        /// <summary>
        /// Called by every primitive setter after a real change. It updates the tracker state,
        /// notifies listeners and then clears PuedeCerrar, in that order.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified. Added and Deleted are left as they are, so
            // editing a new object keeps it an insert and a late edit does not override a delete.
            // For example, an Added centre whose Descripcion changes stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the backing event is null, and invoking it would throw
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// This runs whether or not anyone listens and in every tracker state, so any primitive
			// change, even on an Added or Deleted object, sets PuedeCerrar to false.
			PuedeCerrar = false;

        }
		
        /// <summary>
        /// Raises only the notification. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged

        /// <summary>
        /// The private backing event is exposed through an explicit interface implementation.
        /// Subscribers must go through an INotifyPropertyChanged reference, as data binding does,
        /// and code holding a plain V_Centros sees no PropertyChanged member.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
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

        #endregion
        #region ChangeTracking

        /// <summary>
        /// DataMember without XmlIgnore's effect on DataContract: the tracker travels with
        /// DataContract serialization but is left out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any read, including those inside OnPropertyChanged and the
                // Codigo guard, yields a tracker already wired to HandleObjectStateChanging. The
                // getter therefore never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging+=HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before it is replaced, so it no longer calls into
                // this object after the swap. Assigning null is accepted, and the next read
                // creates a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging-=HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Only a non-null tracker is hooked, so each assigned tracker carries exactly one
                // subscription from this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging+=HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Receives state changes from whichever tracker is currently attached. Transitions to any
        /// state other than Deleted are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // See if someone is calling delete, and if so - clear out our navigation properties
            // to prevent them from getting pulled back down again if lazy loading is enabled.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Empty here, so moving to Deleted has no visible effect for this type. A derived type
        /// that overrides it runs its cleanup on that transition.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Deserialization Hooks
        /// <summary>
        /// Hooks into deserialization to reset the objects ChangeTracker.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Marks the window between the start and end of deserialization. Only the two hooks
            // change it, because the setter is private.
            IsDeserializing = true;
        }

        /// <summary>
        /// Hooks into deserialization to reset the objects ChangeTracker.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first, so IsDeserializing already reads false by the time the
            // tracker is switched on.
            IsDeserializing = false;
            // Going through the getter means a tracker is created if the stream carried none.
            // Whichever tracker is present ends up with ChangeTrackingEnabled true, so the Codigo
            // key guard applies again from here on.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// The protected getter lets derived types see whether deserialization is in progress,
        /// while only this class's hooks can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion
    
    }
}
