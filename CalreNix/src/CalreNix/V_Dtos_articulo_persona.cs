/*
 * Holds a person–article pairing with a date range and two discount slots, each with a type, a
 * value and a description, as a serializable object that tracks its own changes. Each setter skips
 * values equal to the current one; otherwise it stores the value and calls OnPropertyChanged. That
 * call sets the lazily created ObjectChangeTracker to Modified unless the object is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. Completing a data-contract read enables
 * tracking, which locks the Guid key Id unless the object is Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// With IsReference=true, the data-contract serializer preserves shared references, so one
    /// instance reached from two places stays one object after reading.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Dtos_articulo_persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// True on a constructed instance and cleared by the first real property change. The binary
        /// and data-contract serializers skip field initializers, so instances they create start
        /// with false.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
        /// <summary>
        /// The Guid key. Guid.Empty is an ordinary value here, and it is what an unassigned
        /// instance holds.
        /// </summary>
        private System.Guid _id;
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Reassigning the same Guid returns early and never reaches the key check.
                if (_id != value)
                {
                    // For example, a tracked Unchanged object given a new Id throws and keeps the
                    // old one. The same assignment on an Added or untracked object is stored and
                    // notified.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        private string _fk_persona;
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
        
        private string _fk_articulo;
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
        
        private string _desc_persona;
        [DataMember]
        public string Desc_persona
        {
            get { return _desc_persona; }
            set
            {
                if (_desc_persona != value)
                {
                    _desc_persona = value;
                    OnPropertyChanged("Desc_persona");
                }
            }
        }
        
        private string _desc_articulo;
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
        
        /// <summary>
        /// This setter and Fecha_hasta are independent, and no ordering between the two dates is
        /// enforced. Nullable comparison counts null-to-value and value-to-null as changes.
        /// </summary>
        private Nullable<System.DateTime> _fecha_desde;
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
        
        private Nullable<System.DateTime> _fecha_hasta;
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
        
        /// <summary>
        /// Nullable byte holds 0–255 or null. Its meaning is not interpreted by this class.
        /// </summary>
        private Nullable<byte> _tipo_dto1;
        [DataMember]
        public Nullable<byte> Tipo_dto1
        {
            get { return _tipo_dto1; }
            set
            {
                if (_tipo_dto1 != value)
                {
                    _tipo_dto1 = value;
                    OnPropertyChanged("Tipo_dto1");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal compared by value, so 5.0 and 5.00 count as equal and produce no event.
        /// </summary>
        private Nullable<decimal> _valor_dto1;
        [DataMember]
        public Nullable<decimal> Valor_dto1
        {
            get { return _valor_dto1; }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        
        private Nullable<byte> _aplicacion_dto2;
        [DataMember]
        public Nullable<byte> Aplicacion_dto2
        {
            get { return _aplicacion_dto2; }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        
        private Nullable<byte> _tipo_dto2;
        [DataMember]
        public Nullable<byte> Tipo_dto2
        {
            get { return _tipo_dto2; }
            set
            {
                if (_tipo_dto2 != value)
                {
                    _tipo_dto2 = value;
                    OnPropertyChanged("Tipo_dto2");
                }
            }
        }
        
        private Nullable<decimal> _valor_dto2;
        [DataMember]
        public Nullable<decimal> Valor_dto2
        {
            get { return _valor_dto2; }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        
        private string _descripcion_dto1;
        [DataMember]
        public string Descripcion_dto1
        {
            get { return _descripcion_dto1; }
            set
            {
                if (_descripcion_dto1 != value)
                {
                    _descripcion_dto1 = value;
                    OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        
        private string _descripcion_dto2;
        [DataMember]
        public string Descripcion_dto2
        {
            get { return _descripcion_dto2; }
            set
            {
                if (_descripcion_dto2 != value)
                {
                    _descripcion_dto2 = value;
                    OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Shared by all setters. The state is written before the event, so handlers observe
        /// Modified, and PuedeCerrar is cleared last.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only Unchanged or Modified objects become Modified. Added and Deleted keep their
            // state so inserts and deletes are not turned into updates.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every real change, whatever the tracker state.
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// Raises the event only, without touching the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        #endregion
        #region ChangeTracking
        
        /// <summary>
        /// Data member for round-tripping state, excluded from XmlSerializer by XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public  ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created and hooked on first read, so callers never get null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches the handler from the tracker being replaced before taking the new one,
                // so only the current tracker drives ClearNavigationProperties.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Only a transition to Deleted triggers the clearing hook.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Resets the flag and then forces tracking on, so a freshly read object rejects Id
            // changes unless its state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty overridable hook, so deletion here changes state only.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
