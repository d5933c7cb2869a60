/*
 * Holds one line of a second template kind: two decimal bounds Pc_desde and Pc_hasta, a point
 * count, a header code and an optional link to Parametros_analisis. Primitive setters report
 * through OnPropertyChanged, which marks the tracker Modified and clears PuedeCerrar. The
 * Parametros_analisis setter runs FixupParametros_analisis, which moves this line between parents'
 * Plantillas_hom_lineas collections and copies Codigo into Fk_parametro. Fk_parametro in turn
 * drops a link whose Codigo no longer matches. Deserialization suspends the fixup and ends by
 * enabling tracking.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Parametros_analisis))]
    [Serializable()]
    public class Plantillas_hom_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and becomes false after the first primitive change; navigation-only changes
        /// leave it untouched.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        
        #region Primitive Properties
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // As the key, Id may change under active tracking only while the line is
                    // Added; otherwise the setter throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_cabecera
        {
            get
            {
                return _fk_cabecera;
            }
            set
            {
                if (_fk_cabecera != value)
                {
                    // A plain value here: no navigation backs it, so no original value is recorded
                    // and no link is checked.
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private string _fk_cabecera;
    
        [DataMember]
        public Nullable<int> Fk_parametro
        {
            get
            {
                return _fk_parametro;
            }
            set
            {
                if (_fk_parametro != value)
                {
                    // Example: key 3 linked to a Parametros_analisis with Codigo 3, then 8 is
                    // assigned. The link is nulled, FixupParametros_analisis re-enters this setter
                    // and sets the key to null, and then the assignment below stores 8.
                    ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro);
                    if (!IsDeserializing)
                    {
                        if (this.Parametros_analisis != null && this.Parametros_analisis.Codigo != value)
                        {
                            this.Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private Nullable<int> _fk_parametro;
    
        [DataMember]
        public Nullable<decimal> Pc_desde
        {
            get
            {
                return _pc_desde;
            }
            set
            {
                // Pc_desde and Pc_hasta are stored as given; neither setter compares one bound
                // with the other.
                if (_pc_desde != value)
                {
                    _pc_desde = value;
                    OnPropertyChanged("Pc_desde");
                }
            }
        }
        private Nullable<decimal> _pc_desde;
    
        [DataMember]
        public Nullable<decimal> Pc_hasta
        {
            get
            {
                return _pc_hasta;
            }
            set
            {
                if (_pc_hasta != value)
                {
                    _pc_hasta = value;
                    OnPropertyChanged("Pc_hasta");
                }
            }
        }
        private Nullable<decimal> _pc_hasta;
    
        [DataMember]
        public Nullable<int> Num_puntos
        {
            get
            {
                return _num_puntos;
            }
            set
            {
                // Nullable comparison: 0 over null counts as a change, while null over null does
                // not.
                if (_num_puntos != value)
                {
                    _num_puntos = value;
                    OnPropertyChanged("Num_puntos");
                }
            }
        }
        private Nullable<int> _num_puntos;
        #endregion
        #region Navigation Properties
    
        [XmlIgnore]
        [DataMember]
        public Parametros_analisis Parametros_analisis
        {
            get
            {
                return _parametros_analisis;
            }
            set
            {
                // Reference equality, so only a different instance runs the fixup, even if it
                // carries the same Codigo.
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

        #endregion

        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // A line that is Added or Deleted keeps that state; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if(PuedeCerrar)
                PuedeCerrar = false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, it neither touches the tracker state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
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
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Built on first access and subscribed immediately, so setters always find a
                // tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler follows the tracker being assigned and is detached from the one
                // replaced.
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
    
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Entering Deleted clears the link, which removes this line from the parent's
            // collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Set only by the serialization callbacks below; while true, Fk_parametro keeps its link
        /// and the fixup returns at once.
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
            // Whatever the serialized tracker held, tracking ends up enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
        /// <summary>
        /// Nulling the link runs the fixup, which removes this line from the parent and sets
        /// Fk_parametro to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Parametros_analisis = null;
        }
        /// <summary>
        /// skipKeys stays false from the setter, so clearing the link also clears Fk_parametro.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The old parent loses this line only if its collection still contains it.
            if (previousValue != null && previousValue.Plantillas_hom_lineas.Contains(this))
            {
                previousValue.Plantillas_hom_lineas.Remove(this);
            }
    
            if (Parametros_analisis != null)
            {
                // Joining the new parent's collection and copying its Codigo keep both sides
                // matching, so the key setter leaves the link in place.
                Parametros_analisis.Plantillas_hom_lineas.Add(this);
                Fk_parametro = Parametros_analisis.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_parametro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the originally recorded instance removes that entry; any other
                // change hands the previous parent to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis"], Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // StartTracking is called on a newly linked parent only when its tracker is
                // disabled.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
        private bool _PuedeCerrar = true;
    }

}
