/*
 * Holds one template line that ties a Plantillas_calidad header to a Parametros_analisis, stores
 * its own values such as Valor_min, Valor_max and Orden, and owns a collection of Calidad_lineas.
 * Each value setter raises change notification through OnPropertyChanged, which also marks the
 * object Modified. Each navigation setter calls a Fixup method that updates the other end of the
 * relationship and copies the related Codigo into the matching foreign key. Setting a foreign key
 * to a value that no longer matches the loaded reference drops that reference. While data-contract
 * deserialization runs, IsDeserializing turns the fixups off, and tracking is switched on once it
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, so the cycle
    /// between this line, its header, its parameter and its Calidad_lineas is written as references
    /// rather than repeated copies. KnownType lists the related types that may appear in the
    /// serialized graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Calidad_lineas))]
    public class Plantillas_calidad_lineas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region ESPECIAL PARA FORMULARIO PRIVADO
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on every primitive change.
        /// Navigation changes reach it only indirectly, because their fixups rewrite a foreign key.
        /// Nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        #endregion
        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key. Once tracking is on, Id may change only while the state is
                    // Added. An untracked object can take any value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public string Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    if (!IsDeserializing)
                    {
                        // A loaded header whose Codigo differs from the new key is dropped so that
                        // key and reference cannot disagree. For example, with key "A" and header
                        // Codigo "A", setting "B" nulls the header; its fixup briefly sets the key
                        // to null, and the assignment below then stores "B". That is why the field
                        // is written only after the reference is dropped.
                        if (Plantillas_calidad != null && Plantillas_calidad.Codigo != value)
                        {
                            Plantillas_calidad = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private string _fk_cabecera;
    
        [DataMember]
        public Nullable<int> Fk_parametro
        {
            get { return _fk_parametro; }
            set
            {
                if (_fk_parametro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro);
                    if (!IsDeserializing)
                    {
                        // Same rule for the parameter: a loaded Parametros_analisis whose Codigo
                        // differs from the new key is detached before the key is stored.
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private Nullable<int> _fk_parametro;
    
        [DataMember]
        public string Desc_ampliada
        {
            get { return _desc_ampliada; }
            set
            {
                if (_desc_ampliada != value)
                {
                    // Plain values like this one only notify. Unlike the two foreign keys, they
                    // record no original value in the tracker.
                    _desc_ampliada = value;
                    OnPropertyChanged("Desc_ampliada");
                }
            }
        }
        private string _desc_ampliada;
    
        [DataMember]
        public Nullable<bool> Obligatorio
        {
            get { return _obligatorio; }
            set
            {
                if (_obligatorio != value)
                {
                    _obligatorio = value;
                    OnPropertyChanged("Obligatorio");
                }
            }
        }
        private Nullable<bool> _obligatorio;
    
        [DataMember]
        public Nullable<byte> Tipo_obligatorio
        {
            get { return _tipo_obligatorio; }
            set
            {
                if (_tipo_obligatorio != value)
                {
                    _tipo_obligatorio = value;
                    OnPropertyChanged("Tipo_obligatorio");
                }
            }
        }
        private Nullable<byte> _tipo_obligatorio;
    
        [DataMember]
        public Nullable<decimal> Valor_min
        {
            get { return _valor_min; }
            set
            {
                if (_valor_min != value)
                {
                    _valor_min = value;
                    OnPropertyChanged("Valor_min");
                }
            }
        }
        private Nullable<decimal> _valor_min;
    
        [DataMember]
        public Nullable<decimal> Valor_max
        {
            get { return _valor_max; }
            set
            {
                if (_valor_max != value)
                {
                    _valor_max = value;
                    OnPropertyChanged("Valor_max");
                }
            }
        }
        private Nullable<decimal> _valor_max;
    
        [DataMember]
        public Nullable<int> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<int> _orden;
    
        [DataMember]
        public string Valor_habitual
        {
            get { return _valor_habitual; }
            set
            {
                if (_valor_habitual != value)
                {
                    _valor_habitual = value;
                    OnPropertyChanged("Valor_habitual");
                }
            }
        }
        private string _valor_habitual;
    
        [DataMember]
        public string Nombre_grupo
        {
            get { return _nombre_grupo; }
            set
            {
                if (_nombre_grupo != value)
                {
                    _nombre_grupo = value;
                    OnPropertyChanged("Nombre_grupo");
                }
            }
        }
        private string _nombre_grupo;
    
        [DataMember]
        public string Metodo
        {
            get { return _metodo; }
            set
            {
                if (_metodo != value)
                {
                    _metodo = value;
                    OnPropertyChanged("Metodo");
                }
            }
        }
        private string _metodo;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    // The old reference is kept so the fixup can take this line out of the old
                    // parameter's collection after the field already points to the new one. The
                    // fixup runs before the notification, so listeners already see the updated
                    // Fk_parametro.
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Plantillas_calidad Plantillas_calidad
        {
            get { return _plantillas_calidad; }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    var previousValue = _plantillas_calidad;
                    _plantillas_calidad = value;
                    FixupPlantillas_calidad(previousValue);
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }
        private Plantillas_calidad _plantillas_calidad;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Calidad_lineas> Calidad_lineas
        {
            get
            {
                // The collection is created lazily and hooked to FixupCalidad_lineas, so every add
                // or remove made through it updates the child's back-reference.
                if (_calidad_lineas == null)
                {
                    _calidad_lineas = new TrackableCollection<Calidad_lineas>();
                    _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                }
                return _calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_calidad_lineas, value))
                {
                    // The whole collection may be replaced only while tracking is off, because a
                    // swap raises no per-item add or remove for the tracker to record.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_calidad_lineas != null)
                    {
                        // The old collection is unhooked so its later changes no longer touch this
                        // object.
                        _calidad_lineas.CollectionChanged -= FixupCalidad_lineas;
                    }
                    _calidad_lineas = value;
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                    }
                    OnNavigationPropertyChanged("Calidad_lineas");
                }
            }
        }
        private TrackableCollection<Calidad_lineas> _calidad_lineas;

        #endregion

        #region INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified on the first
            // primitive change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            //Importante para que se actualice la entidad y se pueda guardar
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify. They leave the state and PuedeCerrar alone; the
        /// foreign-key change made by the fixup handles those.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers reach the event only through
        /// INotifyPropertyChanged; handlers are stored on the private _propertyChanged.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Runs when the object moves to Deleted. Nulling each reference goes through its setter
        /// and fixup, which take this line out of the parents' collections and null Fk_parametro
        /// and Fk_cabecera.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Parametros_analisis = null;
            Plantillas_calidad = null;
            Calidad_lineas.Clear();
        }
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Gets both ends in step after Parametros_analisis changes. It takes this line out of the
        /// old parameter's list, adds it to the new one and copies its Codigo into Fk_parametro.
        /// When the reference is cleared, it nulls the key unless skipKeys is true. It does nothing
        /// while deserializing.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantillas_calidad_lineas.Contains(this))
            {
                previousValue.Plantillas_calidad_lineas.Remove(this);
            }
    
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Plantillas_calidad_lineas.Add(this);
                Fk_parametro = (int?)Parametros_analisis.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_parametro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the value stored as original, that entry is removed,
                // so an undone edit leaves nothing pending. Otherwise the previous value is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ChangeTracker.OriginalValues["Parametros_analisis"] == Parametros_analisis)
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // A newly attached parameter starts tracking, so its later changes are tracked
                // alongside this line.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupParametros_analisis for the header: it moves this line between the headers'
        /// Plantillas_calidad_lineas collections and keeps Fk_cabecera equal to the header's
        /// Codigo.
        /// </summary>
        private void FixupPlantillas_calidad(Plantillas_calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantillas_calidad_lineas.Contains(this))
            {
                previousValue.Plantillas_calidad_lineas.Remove(this);
            }
    
            if (Plantillas_calidad != null)
            {
                Plantillas_calidad.Plantillas_calidad_lineas.Add(this);
                Fk_cabecera = Plantillas_calidad.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cabecera = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantillas_calidad")
                    && ChangeTracker.OriginalValues["Plantillas_calidad"] == Plantillas_calidad)
                {
                    ChangeTracker.OriginalValues.Remove("Plantillas_calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantillas_calidad", previousValue);
                }
                if (Plantillas_calidad != null && !Plantillas_calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantillas_calidad.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs for each change in Calidad_lineas. Each added item gets this line as its
        /// Plantillas_calidad_lineas and, when tracking is on, starts tracking and is recorded as
        /// an addition. Each removed item loses its back-reference only if it still points here, so
        /// an item already moved to another line keeps its new owner.
        /// </summary>
        private void FixupCalidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad_lineas item in e.NewItems)
                {
                    item.Plantillas_calidad_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidad_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Plantillas_calidad_lineas, this))
                    {
                        item.Plantillas_calidad_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidad_lineas", item);
                    }
                }
            }
        }

        #endregion

        #region ObjectWithChangeTracker
    
        /// <summary>
        /// Created on first read, so reading it through the getter never yields null; every setter
        /// above relies on this. The setter unhooks the old tracker before hooking the new one, so
        /// the object responds to state changes from one tracker only.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Moving to Deleted detaches all related objects through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod. During that time the fixups
        /// and the key-mismatch checks are skipped, so keys and references restored one by one do
        /// not clear or rewrite each other.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // A deserialized object comes back with tracking on. From then on Id can change only
            // if the state is Added, and Calidad_lineas can no longer be replaced.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

    }
}
