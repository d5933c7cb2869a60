/*
 * Holds one serializable update-template record whose setters feed its change tracker. A scalar
 * setter acts only on a real change: it marks the tracker Modified, raises PropertyChanged and
 * clears PuedeCerrar. Adding to or removing from the parameter collection sets or clears each
 * item's back-reference and hooks or unhooks that item's cascade-delete handler on this tracker.
 * Assigning Tipos_secciones moves this object from the old section's collection to the new one and
 * copies the section's Codigo into Fk_tipo_seccion. The fixup steps return early during
 * deserialization, and tracking is switched on once it ends; when the tracker moves toward
 * Deleted, both links are cleared.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference = true makes the data contract serializer write a shared object once and refer
    /// back to it, which the two-way links between a template, its parameters and its section need.
    /// The KnownType entries name the related types reached through the navigation properties.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Plantilla_actualizacion_parametro))]
    [KnownType(typeof(Tipos_secciones))]
    public class Plantilla_actualizacion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: after tracking is enabled, it may change only while the object is Added.
        /// Assigning the value it already holds skips the whole block, so it never throws in that
        /// case.
        /// </summary>
        [DataMember]
        public short Codigo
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
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal, and null
                // against a date counts as a change. Only a real change marks the object Modified.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Desc_corta
        {
            get { return _desc_corta; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises no change.
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
        private string _desc_corta;
    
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
        public Nullable<byte> Tipo_plantilla
        {
            get { return _tipo_plantilla; }
            set
            {
                if (_tipo_plantilla != value)
                {
                    _tipo_plantilla = value;
                    OnPropertyChanged("Tipo_plantilla");
                }
            }
        }
        private Nullable<byte> _tipo_plantilla;
    
        [DataMember]
        public string Columna_serie
        {
            get { return _columna_serie; }
            set
            {
                if (_columna_serie != value)
                {
                    _columna_serie = value;
                    OnPropertyChanged("Columna_serie");
                }
            }
        }
        private string _columna_serie;
    
        [DataMember]
        public string Columna_documento
        {
            get { return _columna_documento; }
            set
            {
                if (_columna_documento != value)
                {
                    _columna_documento = value;
                    OnPropertyChanged("Columna_documento");
                }
            }
        }
        private string _columna_documento;
    
        [DataMember]
        public string Serie_defecto
        {
            get { return _serie_defecto; }
            set
            {
                if (_serie_defecto != value)
                {
                    _serie_defecto = value;
                    OnPropertyChanged("Serie_defecto");
                }
            }
        }
        private string _serie_defecto;
    
        [DataMember]
        public Nullable<int> Formateo_num_documento
        {
            get { return _formateo_num_documento; }
            set
            {
                if (_formateo_num_documento != value)
                {
                    _formateo_num_documento = value;
                    OnPropertyChanged("Formateo_num_documento");
                }
            }
        }
        private Nullable<int> _formateo_num_documento;
    
        [DataMember]
        public string Ruta_archivo
        {
            get { return _ruta_archivo; }
            set
            {
                if (_ruta_archivo != value)
                {
                    _ruta_archivo = value;
                    OnPropertyChanged("Ruta_archivo");
                }
            }
        }
        private string _ruta_archivo;
    
        [DataMember]
        public Nullable<short> Numero_fila_desde
        {
            get { return _numero_fila_desde; }
            set
            {
                if (_numero_fila_desde != value)
                {
                    _numero_fila_desde = value;
                    OnPropertyChanged("Numero_fila_desde");
                }
            }
        }
        private Nullable<short> _numero_fila_desde;
    
        [DataMember]
        public Nullable<short> Num_filas_fin_archivo
        {
            get { return _num_filas_fin_archivo; }
            set
            {
                if (_num_filas_fin_archivo != value)
                {
                    _num_filas_fin_archivo = value;
                    OnPropertyChanged("Num_filas_fin_archivo");
                }
            }
        }
        private Nullable<short> _num_filas_fin_archivo;
    
        /// <summary>
        /// Foreign key to the section, recorded as an original value before it changes. Outside
        /// deserialization, a linked section whose Codigo no longer matches is dropped, so the key
        /// and the link cannot disagree. FixupTipos_secciones writes the section's own Codigo here,
        /// so that path keeps the link. For example, linking a section with Codigo "A" sets this to
        /// "A", and the check finds "A" == "A".
        /// </summary>
        [DataMember]
        public string Fk_tipo_seccion
        {
            get { return _fk_tipo_seccion; }
            set
            {
                if (_fk_tipo_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_seccion", _fk_tipo_seccion);
                    if (!IsDeserializing)
                    {
                        if (Tipos_secciones != null && Tipos_secciones.Codigo != value)
                        {
                            Tipos_secciones = null;
                        }
                    }
                    _fk_tipo_seccion = value;
                    OnPropertyChanged("Fk_tipo_seccion");
                }
            }
        }
        private string _fk_tipo_seccion;
    
        [DataMember]
        public string Columna_articulo
        {
            get { return _columna_articulo; }
            set
            {
                if (_columna_articulo != value)
                {
                    _columna_articulo = value;
                    OnPropertyChanged("Columna_articulo");
                }
            }
        }
        private string _columna_articulo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_actualizacion_parametro> Plantilla_actualizacion_parametro
        {
            // Created on first read and hooked to FixupPlantilla_actualizacion_parametro, so every
            // later Add or Remove on the returned collection runs the fixup. The getter never
            // returns null.
            get
            {
                if (_plantilla_actualizacion_parametro == null)
                {
                    _plantilla_actualizacion_parametro = new TrackableCollection<Plantilla_actualizacion_parametro>();
                    _plantilla_actualizacion_parametro.CollectionChanged += FixupPlantilla_actualizacion_parametro;
                }
                return _plantilla_actualizacion_parametro;
            }
            // Replacement is only allowed while tracking is off. The fixup hook and each item's
            // HandleCascadeDelete subscription move from the old collection to the new one. Items
            // already inside the new collection are not passed through the fixup, so their
            // back-references are left as they are.
            set
            {
                if (!ReferenceEquals(_plantilla_actualizacion_parametro, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_plantilla_actualizacion_parametro != null)
                    {
                        _plantilla_actualizacion_parametro.CollectionChanged -= FixupPlantilla_actualizacion_parametro;
                        foreach (var item in _plantilla_actualizacion_parametro)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _plantilla_actualizacion_parametro = value;
                    if (_plantilla_actualizacion_parametro != null)
                    {
                        _plantilla_actualizacion_parametro.CollectionChanged += FixupPlantilla_actualizacion_parametro;
                        foreach (var item in _plantilla_actualizacion_parametro)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Plantilla_actualizacion_parametro");
                }
            }
        }
        private TrackableCollection<Plantilla_actualizacion_parametro> _plantilla_actualizacion_parametro;
    
        [DataMember]
        [XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            get { return _tipos_secciones; }
            set
            {
                // Assigning the same instance does nothing. The previous section is handed to the
                // fixup so this object can be taken out of its collection. Only a navigation
                // notification is raised, so the object's state is not changed here.
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    var previousValue = _tipos_secciones;
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue);
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
        private Tipos_secciones _tipos_secciones;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracking methods

        /// <summary>
        /// Starts true and is set to false by every scalar change through OnPropertyChanged.
        /// Nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// This is called whenever a property is changed that requires the object's ObjectState to be changed to Modified
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added or Deleted object keeps that state; any other state becomes Modified.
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
        /// Raises the notification without touching the tracker state or PuedeCerrar, so relinking
        /// alone does not mark the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. Handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking properties
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first use, even from a setter, and always hooked to
            // HandleObjectStateChanging. The setter moves that hook, so only the current tracker's
            // state changes clear the links.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A move toward Deleted detaches the object from its section and its parameters before
            // the new state applies.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Private Helpers

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. While it is true, the
        /// fixups and the key-mismatch check are skipped, so values arriving from the serializer
        /// are taken as they are.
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
            IsDeserializing = false;
            // Every deserialized instance comes out with tracking enabled, which turns on the
            // key-change guard on Codigo.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Setting Tipos_secciones to null runs FixupTipos_secciones, which removes this object
            // from the section's collection and, because skipKeys is false, sets Fk_tipo_seccion
            // to null.
            Plantilla_actualizacion_parametro.Clear();
            Tipos_secciones = null;
        }

        #endregion
    
        // Private methods
    
        private void FixupPlantilla_actualizacion_parametro(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns without acting during deserialization, so collection contents arriving from
            // the serializer are not rewired or recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_actualizacion_parametro item in e.NewItems)
                {
                    // Setting the back-reference also copies Codigo into the item's
                    // Fk_plantilla_actualizacion. If the item is tracked, not Added, and holds a
                    // different key, the item's setter throws.
                    item.Plantilla_actualizacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_actualizacion_parametro", item);
                   }
                    // Hooks the item to this tracker, so when this template moves to Deleted the
                    // item is marked deleted too.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Plantilla_actualizacion_parametro item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item that
                    // has already been moved to another template keeps its new parent.
                    if (ReferenceEquals(item.Plantilla_actualizacion, this))
                    {
                        item.Plantilla_actualizacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_actualizacion_parametro", item);
                        // A removed item that was never saved (still Added) is not marked deleted.
                        // Every other removed item is marked deleted while tracking is on.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Every call shown passes the default skipKeys = false, so unlinking always sets the
        /// foreign key to null. The Contains check stops a Remove on a collection that no longer
        /// holds this object.
        /// </summary>
        private void FixupTipos_secciones(Tipos_secciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_actualizacion.Contains(this))
            {
                previousValue.Plantilla_actualizacion.Remove(this);
            }
    
            if (Tipos_secciones != null)
            {
                Tipos_secciones.Plantilla_actualizacion.Add(this);
                Fk_tipo_seccion = Tipos_secciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reassigning the section that is recorded as the original undoes the recorded
                // change. For example, with S1 recorded, moving to S2 and then back to S1 finds S1
                // stored and removes the entry. Any other move records the previous value.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                        && ReferenceEquals(ChangeTracker.OriginalValues["Tipos_secciones"], Tipos_secciones))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                // A newly linked section that is not yet tracked starts tracking, so related
                // objects are tracked together.
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_secciones.StartTracking();
                }
            }
        }

        #endregion
    }
}
