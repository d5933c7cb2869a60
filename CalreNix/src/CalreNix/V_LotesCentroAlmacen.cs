/*
 * Serializable data contract for a single lot record. Every data member pairs a backing field with
 * a setter that acts only when the value differs. Such a change goes through OnPropertyChanged,
 * which marks the ObjectChangeTracker Modified, raises PropertyChanged and clears PuedeCerrar. The
 * key IdLoteCentroAlmacen refuses changes while tracking is on and the object is not Added. Two
 * unserialized properties expose Porcentaje as a double capped at 100. The deserialization
 * callbacks switch change tracking on once every member has been read, and moving to Deleted runs
 * the ClearNavigationProperties hook.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_LotesCentroAlmacen: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        
        #region Primitive Properties
        
        /// <summary>
        /// Overwritten on every read of PorcentajeDouble, so a value stored through its setter
        /// survives only until the next get.
        /// </summary>
        private double _PorcentajeDouble;
        public double PorcentajeDouble
        {
            // Recomputes from _porcentaje on each read and ignores what the setter stored, so
            // reading after setting 30 while Porcentaje is 80 gives 80.
            get
            {
                _PorcentajeDouble=Globales.Extensores.ToDouble(_porcentaje)>100 ? 100 : Globales.Extensores.ToDouble(_porcentaje);
                return _PorcentajeDouble;
            }
           
            // Storing here still goes through OnPropertyChanged, so it marks the tracker Modified
            // and sets PuedeCerrar to false even though the getter never returns the stored value.
            set
            {
               
                _PorcentajeDouble = value;
                OnPropertyChanged("PorcentajeDouble");
            }
        }

        /// <summary>
        /// Same capped value as PorcentajeDouble but with no backing field and no setter; neither
        /// property is a DataMember, so both are rebuilt from Porcentaje after deserialization
        /// rather than carried over.
        /// </summary>
        public double ValorEnteroPorcentaje
        {
            get
            {
               // Converts _porcentaje twice, once for the comparison and once for the result, with
               // 100 used whenever the first conversion exceeds it.
               return Globales.Extensores.ToDouble(_porcentaje) > 100 ? 100 : Globales.Extensores.ToDouble(_porcentaje);
            }
           
        }

        /// <summary>
        /// Starts true for objects built with a constructor, and every OnPropertyChanged call sets
        /// it to false; nothing in this class sets it back. It is not a DataMember, and
        /// DataContractSerializer does not run field initializers, so a deserialized instance
        /// starts with false.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // Plain assignment with no notification and no effect on the tracker state.
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Key property: the guard below only fires on a real change, so assigning the current Guid
        /// again never throws, even on a tracked Modified object.
        /// </summary>
        [DataMember]
        public System.Guid IdLoteCentroAlmacen
        {
            get { return _idLoteCentroAlmacen; }
            set
            {
                if (_idLoteCentroAlmacen != value)
                {
                    // Changes are allowed when tracking is off (for example while deserializing,
                    // before OnDeserializedMethod enables it) or while the object is still Added;
                    // otherwise the assignment throws and the field is left as it was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IdLoteCentroAlmacen' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _idLoteCentroAlmacen = value;
                    OnPropertyChanged("IdLoteCentroAlmacen");
                }
            }
        }
        private System.Guid _idLoteCentroAlmacen;
    
        [DataMember]
        public Nullable<int> Centro
        {
            get { return _centro; }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and raises nothing,
                // while null against 5 counts as different and raises the change.
                if (_centro != value)
                {
                    _centro = value;
                    OnPropertyChanged("Centro");
                }
            }
        }
        private Nullable<int> _centro;
    
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                // String inequality compares text, not references, so assigning an equal string
                // from another instance triggers no notification and no state change.
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // Null and empty string are different values here, so switching between them marks
                // the object Modified.
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                // Nullable DateTime equality compares ticks only, so two dates with the same ticks
                // but a different DateTimeKind count as unchanged.
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_lote;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public Nullable<int> Anada
        {
            get { return _anada; }
            set
            {
                if (_anada != value)
                {
                    _anada = value;
                    OnPropertyChanged("Anada");
                }
            }
        }
        private Nullable<int> _anada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                // Same value-only test as the other dates; setting null on an already null field
                // is a no-op.
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                // Decimal equality compares numeric value, so replacing 1.0m with 1.00m counts as
                // unchanged and the new scale is not stored.
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [DataMember]
        public Nullable<decimal> Grado_oficial
        {
            get { return _grado_oficial; }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_preferente;
    
        [DataMember]
        public Nullable<decimal> Estoc
        {
            get { return _estoc; }
            set
            {
                // Every nullable decimal member follows this pattern: a null to 0 change is
                // reported, while 0 to 0.00 is not.
                if (_estoc != value)
                {
                    _estoc = value;
                    OnPropertyChanged("Estoc");
                }
            }
        }
        private Nullable<decimal> _estoc;
    
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
    
        /// <summary>
        /// Unlike IdLoteCentroAlmacen, this Guid has no key guard and can be changed at any tracker
        /// state.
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
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
    
        [DataMember]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_ultimo_mov
        {
            get { return _fecha_ultimo_mov; }
            set
            {
                if (_fecha_ultimo_mov != value)
                {
                    _fecha_ultimo_mov = value;
                    OnPropertyChanged("Fecha_ultimo_mov");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_ultimo_mov;
    
        [DataMember]
        public string Lote_granel
        {
            get { return _lote_granel; }
            set
            {
                if (_lote_granel != value)
                {
                    _lote_granel = value;
                    OnPropertyChanged("Lote_granel");
                }
            }
        }
        private string _lote_granel;
    
        [DataMember]
        public Nullable<byte> Tipo_lote
        {
            get { return _tipo_lote; }
            set
            {
                // byte? comparison is lifted like the int? members: null against 0 counts as a
                // change.
                if (_tipo_lote != value)
                {
                    _tipo_lote = value;
                    OnPropertyChanged("Tipo_lote");
                }
            }
        }
        private Nullable<byte> _tipo_lote;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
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
    
        [DataMember]
        public Nullable<decimal> KgBruto
        {
            get { return _kgBruto; }
            set
            {
                if (_kgBruto != value)
                {
                    _kgBruto = value;
                    OnPropertyChanged("KgBruto");
                }
            }
        }
        private Nullable<decimal> _kgBruto;
    
        [DataMember]
        public Nullable<decimal> KgNeto
        {
            get { return _kgNeto; }
            set
            {
                if (_kgNeto != value)
                {
                    _kgNeto = value;
                    OnPropertyChanged("KgNeto");
                }
            }
        }
        private Nullable<decimal> _kgNeto;
    
        [DataMember]
        public Nullable<decimal> Litros
        {
            get { return _litros; }
            set
            {
                if (_litros != value)
                {
                    _litros = value;
                    OnPropertyChanged("Litros");
                }
            }
        }
        private Nullable<decimal> _litros;
    
        /// <summary>
        /// The lowercase property name is also the string passed to OnPropertyChanged, so bindings
        /// must use exactly this spelling.
        /// </summary>
        [DataMember]
        public Nullable<byte> formato_almacen
        {
            get { return _formato_almacen; }
            set
            {
                if (_formato_almacen != value)
                {
                    _formato_almacen = value;
                    OnPropertyChanged("formato_almacen");
                }
            }
        }
        private Nullable<byte> _formato_almacen;
    
        [DataMember]
        public string DescFormatoAlmacen
        {
            get { return _descFormatoAlmacen; }
            set
            {
                if (_descFormatoAlmacen != value)
                {
                    _descFormatoAlmacen = value;
                    OnPropertyChanged("DescFormatoAlmacen");
                }
            }
        }
        private string _descFormatoAlmacen;
    
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;
    
        /// <summary>
        /// Source value for PorcentajeDouble and ValorEnteroPorcentaje; this setter raises a
        /// notification only for "Porcentaje", so views bound to the two derived properties get no
        /// event of their own when it changes.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    // Stored without range checks; the 100 cap applies only when the value is read
                    // through the derived properties.
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;
    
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
        private string _fk_almacen_habitual;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Order matters: the state moves to Modified first, so handlers already see it, while
        /// PuedeCerrar is cleared only after they run, so during the first change they still read
        /// true. Added and Deleted are left as they are, so a new object is not downgraded to
        /// Modified and a deleted one is not revived.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates the tracker if it does not exist yet, so any
            // setter call also wires HandleObjectStateChanging.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The backing event is null while nobody is subscribed, hence the check before
            // invoking it.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises only the notification: it leaves the tracker state and PuedeCerrar alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference; the class exposes no public PropertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember puts the tracker into data contract serialization, while XmlIgnore keeps it
        /// out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read makes a tracker and subscribes the state-change
                // handler, so the object reacts to Deleted from then on.
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the previous tracker before replacing it, so a tracker that has been
                // swapped out can no longer trigger ClearNavigationProperties on this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted; the next get then builds and wires a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to transitions into Deleted; every other state change passes through without
        /// side effects.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion


        #region Serialization Helpers

        /// <summary>
        /// Check to see if deserialization is taking place
        /// </summary>     
        protected bool IsDeserializing { get; private set; }


        /// <summary>
        /// [OnDeserializing] behavior - tag determination of whether deserialization is currently taking place
        /// </summary>        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is assigned, so IsDeserializing is true for the whole time
            // the serializer is filling the properties.
            IsDeserializing = true;
        }

        /// <summary>
        /// [OnDeserialized] behavior - turn on change tracking
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are read. From here the key guard on IdLoteCentroAlmacen
            // applies whenever the tracker state is not Added.
            IsDeserializing = false;
            // Goes through the ChangeTracker getter, so a tracker that was absent from the payload
            // is created and wired before tracking is switched on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Allows POCO entities to implement custom cleanup code when the ObjectStateManager removes navigation properties by ClearNavigationProperties method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion


    }
    
}
