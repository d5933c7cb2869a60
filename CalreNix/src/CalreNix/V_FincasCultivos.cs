/*
 * Holds one flat record of scalar values, such as text codes and descriptions, Guid identifiers,
 * decimal areas, dates, week numbers and flags, and tracks whether it has been edited. Every data
 * property setter follows the same path: it compares the new value with the stored field, stores
 * it, and calls OnPropertyChanged. OnPropertyChanged moves the attached ObjectChangeTracker to
 * Modified unless the record is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar.
 * IdAuto is the one key property and refuses changes while tracking is on, unless the record is
 * Added. The tracker is created on first access, and deserialization ends by switching change
 * tracking on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_FincasCultivos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Becomes false as soon as any data property really changes value, because
        /// OnPropertyChanged clears it. Nothing in this class sets it back to true. Its own setter
        /// raises no notification and does not touch the tracker. It has no DataMember attribute,
        /// so it is not part of the data contract.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; 
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// The true default applies only to instances built through a constructor.
        /// DataContractSerializer creates objects without running field initializers, so a
        /// deserialized instance starts with false here.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Each [DataMember] property below follows the same pattern. Assigning a value equal to
        /// the current one does nothing at all: no event, no state change, and PuedeCerrar is left
        /// as it is.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                // The comparison is string equality by value. Assigning an equal string held in a
                // different instance counts as no change, and null compared with null is also
                // equal.
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// The lifted != on Nullable&lt;double&gt; treats two nulls as equal and null against any
        /// number as different. Changing null to 3.5 notifies, and changing null to null does not.
        /// </summary>
        [DataMember]
        public Nullable<double> Marco_plantacion1
        {
            get { return _marco_plantacion1; }
            set
            {
                if (_marco_plantacion1 != value)
                {
                    _marco_plantacion1 = value;
                    OnPropertyChanged("Marco_plantacion1");
                }
            }
        }
        private Nullable<double> _marco_plantacion1;
    
        [DataMember]
        public Nullable<double> Marco_plantacion2
        {
            get { return _marco_plantacion2; }
            set
            {
                if (_marco_plantacion2 != value)
                {
                    _marco_plantacion2 = value;
                    OnPropertyChanged("Marco_plantacion2");
                }
            }
        }
        private Nullable<double> _marco_plantacion2;
    
        [DataMember]
        public Nullable<int> Num_elementos
        {
            get { return _num_elementos; }
            set
            {
                if (_num_elementos != value)
                {
                    _num_elementos = value;
                    OnPropertyChanged("Num_elementos");
                }
            }
        }
        private Nullable<int> _num_elementos;
    
        [DataMember]
        public string Pie
        {
            get { return _pie; }
            set
            {
                if (_pie != value)
                {
                    _pie = value;
                    OnPropertyChanged("Pie");
                }
            }
        }
        private string _pie;
    
        [DataMember]
        public string Clon
        {
            get { return _clon; }
            set
            {
                if (_clon != value)
                {
                    _clon = value;
                    OnPropertyChanged("Clon");
                }
            }
        }
        private string _clon;
    
        /// <summary>
        /// A non-nullable bool starts as false. Setting it to false on a fresh instance is
        /// therefore not a change, and it leaves the tracker state and PuedeCerrar untouched.
        /// </summary>
        [DataMember]
        public bool Ha_anejos
        {
            get { return _ha_anejos; }
            set
            {
                if (_ha_anejos != value)
                {
                    _ha_anejos = value;
                    OnPropertyChanged("Ha_anejos");
                }
            }
        }
        private bool _ha_anejos;
    
        [DataMember]
        public string Observaciones_cultivos
        {
            get { return _observaciones_cultivos; }
            set
            {
                if (_observaciones_cultivos != value)
                {
                    _observaciones_cultivos = value;
                    OnPropertyChanged("Observaciones_cultivos");
                }
            }
        }
        private string _observaciones_cultivos;
    
        /// <summary>
        /// Codigo is an ordinary int property and is not guarded like IdAuto. It can be changed in
        /// any tracker state, and a change marks the record Modified.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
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
        /// A Guid? held in a Nullable field. Moving from null to Guid.Empty counts as a change,
        /// because null and an empty Guid compare as different.
        /// </summary>
        [DataMember]
        public Nullable<Guid> Codigo_municipio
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
        private Nullable<Guid> _codigo_municipio;
    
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
        public Nullable<bool> Declara_DUN
        {
            get { return _declara_DUN; }
            set
            {
                if (_declara_DUN != value)
                {
                    _declara_DUN = value;
                    OnPropertyChanged("Declara_DUN");
                }
            }
        }
        private Nullable<bool> _declara_DUN;
    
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
    
        [DataMember]
        public string Article
        {
            get { return _article; }
            set
            {
                if (_article != value)
                {
                    _article = value;
                    OnPropertyChanged("Article");
                }
            }
        }
        private string _article;
    
        /// <summary>
        /// Each setter checks only its own field. Nothing here ties Fecha_plant_desde to
        /// Fecha_plant_hasta, or Semana_desde to Semana_hasta, so callers must keep any ordering
        /// between them themselves.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_plant_desde
        {
            get { return _fecha_plant_desde; }
            set
            {
                if (_fecha_plant_desde != value)
                {
                    _fecha_plant_desde = value;
                    OnPropertyChanged("Fecha_plant_desde");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_plant_desde;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_plant_hasta
        {
            get { return _fecha_plant_hasta; }
            set
            {
                if (_fecha_plant_hasta != value)
                {
                    _fecha_plant_hasta = value;
                    OnPropertyChanged("Fecha_plant_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_plant_hasta;
    
        [DataMember]
        public Nullable<short> Semana_desde
        {
            get { return _semana_desde; }
            set
            {
                if (_semana_desde != value)
                {
                    _semana_desde = value;
                    OnPropertyChanged("Semana_desde");
                }
            }
        }
        private Nullable<short> _semana_desde;
    
        [DataMember]
        public Nullable<short> Semana_hasta
        {
            get { return _semana_hasta; }
            set
            {
                if (_semana_hasta != value)
                {
                    _semana_hasta = value;
                    OnPropertyChanged("Semana_hasta");
                }
            }
        }
        private Nullable<short> _semana_hasta;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public string Desc_articulo_cultivo
        {
            get { return _desc_articulo_cultivo; }
            set
            {
                if (_desc_articulo_cultivo != value)
                {
                    _desc_articulo_cultivo = value;
                    OnPropertyChanged("Desc_articulo_cultivo");
                }
            }
        }
        private string _desc_articulo_cultivo;
    
        /// <summary>
        /// Unlike IdAuto, this Guid has no key guard. Assigning a new Id to a tracked, unchanged
        /// record simply marks it Modified.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_variedad
        {
            get { return _fk_variedad; }
            set
            {
                if (_fk_variedad != value)
                {
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
        private string _fk_variedad;
    
        [DataMember]
        public string Desc_variedad
        {
            get { return _desc_variedad; }
            set
            {
                if (_desc_variedad != value)
                {
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
        private string _desc_variedad;
    
        [DataMember]
        public Nullable<int> Año_plantacion_finca
        {
            get { return _año_plantacion_finca; }
            set
            {
                if (_año_plantacion_finca != value)
                {
                    _año_plantacion_finca = value;
                    OnPropertyChanged("Año_plantacion_finca");
                }
            }
        }
        private Nullable<int> _año_plantacion_finca;
    
        [DataMember]
        public Nullable<int> Año_plantacion_parcela
        {
            get { return _año_plantacion_parcela; }
            set
            {
                if (_año_plantacion_parcela != value)
                {
                    _año_plantacion_parcela = value;
                    OnPropertyChanged("Año_plantacion_parcela");
                }
            }
        }
        private Nullable<int> _año_plantacion_parcela;
    
        /// <summary>
        /// A raw byte with no range check: any value from 0 to 255 is accepted and stored.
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
    
        /// <summary>
        /// Decimal comparison is by numeric value, so 1.0m and 1.00m compare equal. Replacing one
        /// with the other raises no notification and keeps the stored scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_cultivo
        {
            get { return _sup_cultivo; }
            set
            {
                if (_sup_cultivo != value)
                {
                    _sup_cultivo = value;
                    OnPropertyChanged("Sup_cultivo");
                }
            }
        }
        private Nullable<decimal> _sup_cultivo;
    
        [DataMember]
        public Nullable<decimal> Sup_parcela
        {
            get { return _sup_parcela; }
            set
            {
                if (_sup_parcela != value)
                {
                    _sup_parcela = value;
                    OnPropertyChanged("Sup_parcela");
                }
            }
        }
        private Nullable<decimal> _sup_parcela;
    
        [DataMember]
        public Nullable<decimal> Sup_catastro_finca
        {
            get { return _sup_catastro_finca; }
            set
            {
                if (_sup_catastro_finca != value)
                {
                    _sup_catastro_finca = value;
                    OnPropertyChanged("Sup_catastro_finca");
                }
            }
        }
        private Nullable<decimal> _sup_catastro_finca;
    
        [DataMember]
        public Nullable<bool> Cava_guarda_superior_parcela
        {
            get { return _cava_guarda_superior_parcela; }
            set
            {
                if (_cava_guarda_superior_parcela != value)
                {
                    _cava_guarda_superior_parcela = value;
                    OnPropertyChanged("Cava_guarda_superior_parcela");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior_parcela;
    
        [DataMember]
        public Nullable<bool> Cava_guarda_superior_finca
        {
            get { return _cava_guarda_superior_finca; }
            set
            {
                if (_cava_guarda_superior_finca != value)
                {
                    _cava_guarda_superior_finca = value;
                    OnPropertyChanged("Cava_guarda_superior_finca");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior_finca;
    
        [DataMember]
        public Nullable<int> Id_parcela
        {
            get { return _id_parcela; }
            set
            {
                if (_id_parcela != value)
                {
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
        private Nullable<int> _id_parcela;
    
        /// <summary>
        /// IdAuto is the only property treated as part of the object's key. Its setter adds a guard
        /// before the usual store-and-notify steps.
        /// </summary>
        [DataMember]
        public string IdAuto
        {
            get { return _idAuto; }
            set
            {
                // The equality test runs before the guard. Re-assigning the current value never
                // throws, even on a tracked Modified record.
                if (_idAuto != value)
                {
                    // Reading ChangeTracker creates a tracker if none exists, so this test never
                    // sees null. For example, with tracking enabled and the state Modified,
                    // changing IdAuto from "A1" to "A2" throws. With tracking disabled, or with
                    // the state Added, the same change is stored.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IdAuto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is assigned only after the guard passes, so a rejected change
                    // leaves the old key in place.
                    _idAuto = value;
                    OnPropertyChanged("IdAuto");
                }
            }
        }
        private string _idAuto;
    
        [DataMember]
        public Nullable<int> Edad
        {
            get { return _edad; }
            set
            {
                if (_edad != value)
                {
                    _edad = value;
                    OnPropertyChanged("Edad");
                }
            }
        }
        private Nullable<int> _edad;
    
        [DataMember]
        public string Codigos_persona
        {
            get { return _codigos_persona; }
            set
            {
                if (_codigos_persona != value)
                {
                    _codigos_persona = value;
                    OnPropertyChanged("Codigos_persona");
                }
            }
        }
        private string _codigos_persona;
    
        [DataMember]
        public string Nombres_persona
        {
            get { return _nombres_persona; }
            set
            {
                if (_nombres_persona != value)
                {
                    _nombres_persona = value;
                    OnPropertyChanged("Nombres_persona");
                }
            }
        }
        private string _nombres_persona;
    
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
        public string Fk_tipo_terreno
        {
            get { return _fk_tipo_terreno; }
            set
            {
                if (_fk_tipo_terreno != value)
                {
                    _fk_tipo_terreno = value;
                    OnPropertyChanged("Fk_tipo_terreno");
                }
            }
        }
        private string _fk_tipo_terreno;
    
        [DataMember]
        public string Desc_tipo_terreno
        {
            get { return _desc_tipo_terreno; }
            set
            {
                if (_desc_tipo_terreno != value)
                {
                    _desc_tipo_terreno = value;
                    OnPropertyChanged("Desc_tipo_terreno");
                }
            }
        }
        private string _desc_tipo_terreno;
    
        [DataMember]
        public string Fk_viticultor
        {
            get { return _fk_viticultor; }
            set
            {
                if (_fk_viticultor != value)
                {
                    _fk_viticultor = value;
                    OnPropertyChanged("Fk_viticultor");
                }
            }
        }
        private string _fk_viticultor;
    
        [DataMember]
        public string NombreCultivador
        {
            get { return _nombreCultivador; }
            set
            {
                if (_nombreCultivador != value)
                {
                    _nombreCultivador = value;
                    OnPropertyChanged("NombreCultivador");
                }
            }
        }
        private string _nombreCultivador;

        #pragma warning disable 1591

        /// <summary>
        /// Declared explicitly, so callers must go through an INotifyPropertyChanged reference to
        /// subscribe. Handlers are kept in the private _propertyChanged field below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        /// <summary>
        /// The backing delegate that both OnPropertyChanged and OnNavigationPropertyChanged invoke.
        /// It stays null until the first handler is added.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// This is the common tail of every data property setter, and it is called only after the
        /// value has actually changed. It always raises the event and clears PuedeCerrar, whatever
        /// the tracker state is.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are preserved so that a new or removed record is not downgraded to
            // Modified by an edit. For example, a record in state Added that gets a new
            // Descripcion stays Added. The code does not read ChangeTrackingEnabled here.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Listeners are called only when at least one handler is attached. With no
            // subscribers, the state change and the PuedeCerrar update still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event is raised, so handlers that read PuedeCerrar during the
            // notification still see its previous value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. It leaves the tracker state and PuedeCerrar unchanged,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #pragma warning restore 1591

        #endregion
        #region ChangeTracking
    
        #pragma warning disable 1591

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first read and subscribed to
            // HandleObjectStateChanging at once. Every later read returns the same instance.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // This subscription is what lets a move to Deleted reach
                    // ClearNavigationProperties for a tracker that was created here.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker detaches the handler from the old one first, so a discarded
            // tracker cannot call back into this object. Null is accepted, and the next read of
            // the getter then builds a fresh tracker.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // The new tracker is subscribed only when it is non-null, which keeps assigning
                // null from throwing.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// This is included in the data contract through the property's DataMember, but the
        /// property's XmlIgnore attribute keeps it out of XmlSerializer output.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    
        /// <summary>
        /// Reacts only when the tracker reports a change to Deleted. Every other transition is
        /// ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // The base implementation is empty, so in this class a delete has no further
                // effect. Derived classes can override ClearNavigationProperties to drop related
                // references.
                ClearNavigationProperties();
            }
        }

        #pragma warning restore 1591

        #endregion
    
        #region Serialization

        #pragma warning disable 1591
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer assigns any member. From here until OnDeserializedMethod
        /// runs, IsDeserializing reads true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // None of the setters in this class read this flag. Values assigned during
            // deserialization still go through OnPropertyChanged.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is reset before tracking is enabled, so any code reacting to the tracker
            // afterwards sees a finished object.
            IsDeserializing = false;
            // Change tracking is turned on only once deserialization ends. If no tracker came with
            // the data, this read creates one first, which then starts with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #pragma warning restore 1591

        #endregion

    }
}
