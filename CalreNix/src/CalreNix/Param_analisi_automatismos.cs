/*
 * Self-tracking entity for one record keyed by a Guid, carrying optional links to a section, a
 * campaign, an article and two separate Parametros_analisis rows, plus date, decimal and text
 * bounds and an update value. Each link exists twice: as a key property (Fk_*) and as an object
 * reference. Setting a key drops a reference whose Codigo no longer matches. Setting a reference
 * runs a Fixup method that moves this object between the related objects' inverse collections,
 * copies the Codigo into the key and records the original in ChangeTracker. Any primitive change
 * marks the tracker Modified and sets PuedeCerrar to false. IsDeserializing suspends the fixups
 * until deserialization ends and tracking is switched on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true keeps object identity in the serialized graph, which matters because each
    /// related object's collection points back to this instance; the KnownType list names the
    /// related types that can appear in that graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Seccione))]
    [Serializable]
    public class Param_analisi_automatismos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on the first primitive change;
        /// nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Id is the entity key, so it is guarded more tightly than the other properties.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key may change only while tracking is off or the entity is still Added;
                    // for example, with tracking on and state Unchanged, assigning a new Guid
                    // throws before any field is touched.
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
    
        /// <summary>
        /// Key properties follow one pattern: record the old key as an original value, then detach
        /// the reference if it now points elsewhere, then store the value and raise the change.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    // DataContract deserialization assigns through these setters, so reference
                    // fixup is skipped while the graph is only partly built.
                    if (!IsDeserializing)
                    {
                        // Clearing a mismatched reference keeps key and object in agreement; when
                        // the fixup itself writes Seccione.Codigo here, the codes match, so the
                        // reference stays and no loop back into FixupSeccione occurs.
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Plain value property: no original value is recorded, it only raises the change, which
        /// also marks the entity Modified; a null-to-null assignment is equal under Nullable
        /// comparison and does nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_desde;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hasta;
    
        /// <summary>
        /// This key pairs with the Parametros_analisis1 reference and its
        /// Param_analisi_automatismos1 collection, not with Parametros_analisis.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_param_buscar
        {
            get { return _fk_param_buscar; }
            set
            {
                if (_fk_param_buscar != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_param_buscar", _fk_param_buscar);
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis1 != null && Parametros_analisis1.Codigo != value)
                        {
                            Parametros_analisis1 = null;
                        }
                    }
                    _fk_param_buscar = value;
                    OnPropertyChanged("Fk_param_buscar");
                }
            }
        }
        private Nullable<int> _fk_param_buscar;
    
        [DataMember]
        public Nullable<decimal> Valor_desde
        {
            get { return _valor_desde; }
            set
            {
                if (_valor_desde != value)
                {
                    _valor_desde = value;
                    OnPropertyChanged("Valor_desde");
                }
            }
        }
        private Nullable<decimal> _valor_desde;
    
        [DataMember]
        public Nullable<decimal> Valor_hasta
        {
            get { return _valor_hasta; }
            set
            {
                if (_valor_hasta != value)
                {
                    _valor_hasta = value;
                    OnPropertyChanged("Valor_hasta");
                }
            }
        }
        private Nullable<decimal> _valor_hasta;
    
        [DataMember]
        public string Valor_texto_opcion
        {
            get { return _valor_texto_opcion; }
            set
            {
                if (_valor_texto_opcion != value)
                {
                    _valor_texto_opcion = value;
                    OnPropertyChanged("Valor_texto_opcion");
                }
            }
        }
        private string _valor_texto_opcion;
    
        /// <summary>
        /// This key pairs with the Parametros_analisis reference and its Param_analisi_automatismos
        /// collection.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_param_actualizar
        {
            get { return _fk_param_actualizar; }
            set
            {
                if (_fk_param_actualizar != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_param_actualizar", _fk_param_actualizar);
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_param_actualizar = value;
                    OnPropertyChanged("Fk_param_actualizar");
                }
            }
        }
        private Nullable<int> _fk_param_actualizar;
    
        [DataMember]
        public string Valor_actualizar
        {
            get { return _valor_actualizar; }
            set
            {
                if (_valor_actualizar != value)
                {
                    _valor_actualizar = value;
                    OnPropertyChanged("Valor_actualizar");
                }
            }
        }
        private string _valor_actualizar;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Navigation setters act only when the reference really changes, so reassigning the same
        /// object does not re-run the fixup or record an original value.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    // The old reference is captured before assignment because the fixup needs it
                    // to remove this object from the old owner's collection.
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    // Navigation changes raise only the notification; the state change comes
                    // through the key setter that the fixup calls.
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;
    
        /// <summary>
        /// Both references point to Parametros_analisis; this one is paired with Fk_param_buscar
        /// and Param_analisi_automatismos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis1
        {
            get { return _parametros_analisis1; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis1, value))
                {
                    var previousValue = _parametros_analisis1;
                    _parametros_analisis1 = value;
                    FixupParametros_analisis1(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis1");
                }
            }
        }
        private Parametros_analisis _parametros_analisis1;
    
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are left as they are so that editing a new or deleted entity
        /// does not turn it into Modified.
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
            // Runs for every primitive change, including ones made by the fixups when a reference
            // is set.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the tracker state and PuedeCerrar alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// This event is raised when a property on this object has been changed.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The interface event is implemented explicitly, so listeners must subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        /// <summary>
        /// The tracker is created on first access and subscribed to state changes; every setter and
        /// fixup here goes through this getter, so it is never null when used.
        /// </summary>
        [DataMember]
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
                // The handler is detached from the replaced tracker so that a tracker no longer
                // owned by this object cannot clear its references on deletion.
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
        /// Moving to Deleted clears every reference, which through the fixups removes this object
        /// from the related collections and nulls the keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True if this object is deserializing, otherwise false.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called when the object begins deserialization.  The
        /// IsDeserializing property is set to true.  Note that this method
        /// will not be invoked if a custom serialization constructor is used.
        /// </summary>
        /// <param name="context">Context for the serialization.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is assigned, so the Fk setters and fixups skip their reference
            // logic during deserialization.
            this.IsDeserializing = true;
        }

        /// <summary>
        /// This method is called when the object has been completely deserialized.
        /// The IsDeserializing property is set to false.  Note that this method
        /// will not be invoked if a custom serialization constructor is used.
        /// </summary>
        /// <param name="context">Context for the serialization.</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is enabled, so later assignments run the full fixup logic.
            IsDeserializing = false;
            // A deserialized entity comes back with tracking on, so key changes after this point
            // are guarded by the Id setter.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter and fixup, so the related collections and keys
        /// are updated, not just the fields.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Campañas = null;
            Parametros_analisis = null;
            Parametros_analisis1 = null;
            Seccione = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// The setter passes no skipKeys, so a null reference also clears Fk_articulo; skipKeys =
        /// true keeps the key when the reference is removed.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Detaches from the previous owner so this object is never listed under two articles
            // at once.
            if (previousValue != null && previousValue.Param_analisi_automatismos.Contains(this))
            {
                previousValue.Param_analisi_automatismos.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Param_analisi_automatismos.Add(this);
                // Example: assigning an article whose Codigo is a given string adds this object to
                // its collection and copies that string into Fk_articulo; the key setter sees a
                // matching Codigo and keeps the reference.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }

            // Original references are only recorded while tracking is on.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the reference now assigned, the link is back to its
                // original value, so the entry is dropped instead of recording a change.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo)))
                {
                    // Restore previous original value since this change is not part of the original graph
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    // Otherwise the reference held before this change is recorded as the original.
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // Starting tracking on the newly linked article keeps the reachable graph under
                // tracking when this entity is tracked.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo, applied to Campañas and Fk_campaña.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Param_analisi_automatismos.Contains(this))
            {
                previousValue.Param_analisi_automatismos.Remove(this);
            }

            if (Campañas != null)
            {
                Campañas.Param_analisi_automatismos.Add(this);
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Campañas"], Campañas)))
                {
                    // Restore previous original value since this change is not part of the original graph
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, for the Parametros_analisis reference, its Param_analisi_automatismos
        /// collection and Fk_param_actualizar.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Param_analisi_automatismos.Contains(this))
            {
                previousValue.Param_analisi_automatismos.Remove(this);
            }

            if (Parametros_analisis != null)
            {
                Parametros_analisis.Param_analisi_automatismos.Add(this);
                Fk_param_actualizar = Parametros_analisis.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_param_actualizar = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis"], Parametros_analisis)))
                {
                    // Restore previous original value since this change is not part of the original graph
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Uses Param_analisi_automatismos1 and Fk_param_buscar; mixing this up with
        /// FixupParametros_analisis would list this object under the wrong collection of the same
        /// type.
        /// </summary>
        private void FixupParametros_analisis1(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Param_analisi_automatismos1.Contains(this))
            {
                previousValue.Param_analisi_automatismos1.Remove(this);
            }

            if (Parametros_analisis1 != null)
            {
                Parametros_analisis1.Param_analisi_automatismos1.Add(this);
                // As with the other keys, the Fk_param_buscar setter sees a matching Codigo and
                // keeps Parametros_analisis1.
                Fk_param_buscar = Parametros_analisis1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_param_buscar = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis1")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis1"], Parametros_analisis1)))
                {
                    // Restore previous original value since this change is not part of the original graph
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis1", previousValue);
                }
                if (Parametros_analisis1 != null && !Parametros_analisis1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, for Seccione and Fk_seccion.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Param_analisi_automatismos.Contains(this))
            {
                previousValue.Param_analisi_automatismos.Remove(this);
            }

            if (Seccione != null)
            {
                Seccione.Param_analisi_automatismos.Add(this);
                // Fk_seccion is a nullable int, so the Codigo comparison in its setter is a
                // nullable comparison; equal codes keep the reference.
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Seccione"], Seccione)))
                {
                    // Restore previous original value since this change is not part of the original graph
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        #endregion

    }
}
