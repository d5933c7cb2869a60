/*
 * A change-tracked data object holding one header record as a flat set of serializable values,
 * with `Id` as its key. Each property setter stores a new value only when it differs from the
 * current one, then calls `OnPropertyChanged`. That call marks the shared `ChangeTracker` as
 * `Modified` (unless the object is `Added` or `Deleted`), raises `PropertyChanged` and clears
 * `PuedeCerrar`. The tracker is created lazily and reports state changes back; a move to `Deleted`
 * calls `ClearNavigationProperties`. Deserialization callbacks set `IsDeserializing` and switch
 * tracking on once the object is rebuilt.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// `IsReference=true` makes the `DataContractSerializer` keep object identity, so an instance
    /// reached twice in a graph is written once and restored as one object. `[Serializable]` also
    /// allows formatters that use field-based serialization.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_EscandallosCabecera: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts `true` and is set to `false` by every `OnPropertyChanged` call, even when no
        /// handler is attached. Nothing in this class sets it back to `true`, so only callers can
        /// reset it. It is not a `DataMember`, so data-contract serialization does not carry it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// This initializer runs only through normal construction. Serializers that create the
        /// object without running constructors leave the field at its default `false`.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// This setter pattern repeats for every value property below. String `!=` compares
        /// contents, so assigning an equal string raises no event and leaves the tracker state and
        /// `PuedeCerrar` untouched. Assigning `null` over a non-null value counts as a change.
        /// </summary>
        [DataMember]
        public string DescripcionArticulo
        {
            get { return _descripcionArticulo; }
            set
            {
                if (_descripcionArticulo != value)
                {
                    _descripcionArticulo = value;
                    OnPropertyChanged("DescripcionArticulo");
                }
            }
        }
        private string _descripcionArticulo;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key is locked only while tracking is on and the state is anything other
                    // than `Added`. For example, an `Unchanged` tracked object throws here when
                    // given a new Guid, while a freshly `Added` one accepts it. Reading
                    // `ChangeTracker` here creates the tracker if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only when tracking is off or the object is `Added`. This is the case
                    // during deserialization, before `OnDeserializedMethod` turns tracking on.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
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
        /// A byte, so only 0 to 255 can be stored. Any wider number must be converted by the caller
        /// before assignment.
        /// </summary>
        [DataMember]
        public byte Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private byte _tipo;
    
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;
    
        [DataMember]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
    
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
        [DataMember]
        public string Desc_ficha_tecnica
        {
            get { return _desc_ficha_tecnica; }
            set
            {
                if (_desc_ficha_tecnica != value)
                {
                    _desc_ficha_tecnica = value;
                    OnPropertyChanged("Desc_ficha_tecnica");
                }
            }
        }
        private string _desc_ficha_tecnica;
    
        /// <summary>
        /// `Nullable&lt;int&gt;` comparison treats two nulls as equal and null versus any number as
        /// different. Going from null to 0 therefore notifies, while null to null does not.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private Nullable<int> _fk_centro_habitual;
    
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [DataMember]
        public string Num_revision
        {
            get { return _num_revision; }
            set
            {
                if (_num_revision != value)
                {
                    _num_revision = value;
                    OnPropertyChanged("Num_revision");
                }
            }
        }
        private string _num_revision;
    
        /// <summary>
        /// `DateTime` equality compares ticks only, ignoring `Kind`. Assigning the same instant
        /// with a different `Kind` counts as no change, so the stored `Kind` stays as it was.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_revision
        {
            get { return _fecha_revision; }
            set
            {
                if (_fecha_revision != value)
                {
                    _fecha_revision = value;
                    OnPropertyChanged("Fecha_revision");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_revision;
    
        [DataMember]
        public Nullable<int> Tiempo_preparacion
        {
            get { return _tiempo_preparacion; }
            set
            {
                if (_tiempo_preparacion != value)
                {
                    _tiempo_preparacion = value;
                    OnPropertyChanged("Tiempo_preparacion");
                }
            }
        }
        private Nullable<int> _tiempo_preparacion;
    
        [DataMember]
        public Nullable<int> Personas_necesarias
        {
            get { return _personas_necesarias; }
            set
            {
                if (_personas_necesarias != value)
                {
                    _personas_necesarias = value;
                    OnPropertyChanged("Personas_necesarias");
                }
            }
        }
        private Nullable<int> _personas_necesarias;
    
        [DataMember]
        public Nullable<int> Unidades_hora
        {
            get { return _unidades_hora; }
            set
            {
                if (_unidades_hora != value)
                {
                    _unidades_hora = value;
                    OnPropertyChanged("Unidades_hora");
                }
            }
        }
        private Nullable<int> _unidades_hora;
    
        /// <summary>
        /// Decimal equality ignores scale: 1.0m equals 1.00m. Assigning 1.00 over a stored 1.0
        /// raises nothing and keeps the stored value with its old scale. The two percentage
        /// properties below behave the same way.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dato_referencia
        {
            get { return _dato_referencia; }
            set
            {
                if (_dato_referencia != value)
                {
                    _dato_referencia = value;
                    OnPropertyChanged("Dato_referencia");
                }
            }
        }
        private Nullable<decimal> _dato_referencia;
    
        [DataMember]
        public Nullable<decimal> Pc_margen_desv_alerta_prod_hora_pers
        {
            get { return _pc_margen_desv_alerta_prod_hora_pers; }
            set
            {
                if (_pc_margen_desv_alerta_prod_hora_pers != value)
                {
                    _pc_margen_desv_alerta_prod_hora_pers = value;
                    OnPropertyChanged("Pc_margen_desv_alerta_prod_hora_pers");
                }
            }
        }
        private Nullable<decimal> _pc_margen_desv_alerta_prod_hora_pers;
    
        [DataMember]
        public Nullable<decimal> Pc_margen_desv_alerta_prod_hora
        {
            get { return _pc_margen_desv_alerta_prod_hora; }
            set
            {
                if (_pc_margen_desv_alerta_prod_hora != value)
                {
                    _pc_margen_desv_alerta_prod_hora = value;
                    OnPropertyChanged("Pc_margen_desv_alerta_prod_hora");
                }
            }
        }
        private Nullable<decimal> _pc_margen_desv_alerta_prod_hora;
    
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public string Desc_maquina
        {
            get { return _desc_maquina; }
            set
            {
                if (_desc_maquina != value)
                {
                    _desc_maquina = value;
                    OnPropertyChanged("Desc_maquina");
                }
            }
        }
        private string _desc_maquina;
    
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
        private Nullable<int> _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        [DataMember]
        public Nullable<int> Fk_grupo_escandallo
        {
            get { return _fk_grupo_escandallo; }
            set
            {
                if (_fk_grupo_escandallo != value)
                {
                    _fk_grupo_escandallo = value;
                    OnPropertyChanged("Fk_grupo_escandallo");
                }
            }
        }
        private Nullable<int> _fk_grupo_escandallo;
    
        [DataMember]
        public string Desc_grupo_escandallo
        {
            get { return _desc_grupo_escandallo; }
            set
            {
                if (_desc_grupo_escandallo != value)
                {
                    _desc_grupo_escandallo = value;
                    OnPropertyChanged("Desc_grupo_escandallo");
                }
            }
        }
        private string _desc_grupo_escandallo;

        #endregion

        #region Change Tracking
    
        #region OnPropertyChanged
        /// <summary>
        /// The state is updated before handlers run, so a `PropertyChanged` handler already sees
        /// `Modified`. `Added` and `Deleted` are preserved, so a new object stays pending insertion
        /// and a deleted one stays pending deletion. `PuedeCerrar` is cleared last, after any
        /// handler has run.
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
        /// Unlike `OnPropertyChanged`, this only raises the event. It leaves the tracker state and
        /// `PuedeCerrar` alone. Nothing in this class calls it; it is virtual for derived classes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// An explicit interface implementation, so subscribers must reach the event through an
        /// `INotifyPropertyChanged` reference. Subscriptions are kept in the private
        /// `_propertyChanged` delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Copied from the field before use only by the `!=` null check, so raising it assumes
        /// handlers are not removed concurrently.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracker
    
        /// <summary>
        /// A `DataMember`, so the tracker travels with the object under data-contract
        /// serialization. `XmlIgnore` keeps it out of `XmlSerializer` output, where it is rebuilt
        /// lazily on first read instead.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the first read of this property, or the first property
                // change, gives every object a tracker. The handler is hooked at the moment of
                // creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker stops it from still calling
                // `HandleObjectStateChanging` on this object after being replaced. Setting `null`
                // is allowed; the next get creates a new tracker.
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
    
        #endregion
        #region ObjectStateChanging
        /// <summary>
        /// Reacts only when the tracker is about to enter `Deleted`; every other transition is
        /// ignored. It runs for whichever tracker is currently attached through the `ChangeTracker`
        /// property.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        /// <summary>
        /// Is `true` only between the deserializing and deserialized callbacks. This class never
        /// reads it; it is exposed to derived classes so they can skip work while fields are being
        /// filled.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after all members are restored. This keeps the `Id` key
            // guard from firing while the serializer assigns values. If no tracker came with the
            // data, the getter creates one first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here because this class has no navigation properties. Overrides run when the state
        /// becomes `Deleted`.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
