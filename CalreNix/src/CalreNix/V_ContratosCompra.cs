using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace CalreNix
{
    /// <summary>
    /// An Entity Type that is a POCO Entity.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_ContratosCompra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	
    	/// <summary>
    	/// Same rule as in V_CierresCaja: true until any data property changes value, then false.
    	/// Its own setter marks nothing, and it is not a DataMember.
    	/// </summary>
    	public bool PuedeCerrar 
    	{
    		get { return _PuedeCerrar; }
    		set { _PuedeCerrar = value; }
    	}
    	
    	/// <summary>
    	/// The initializer does not run for DataContract-deserialized instances, so those start
    	/// false.
    	/// </summary>
    	private bool _PuedeCerrar = true;
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // Serie forms the key together with Numero. Strings compare by value, so null to
                // "" is a change, and on a tracked entity that is not in Added state it throws.
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private global::System.String _serie;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Int64 Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    // Key property held as Int64. The same rule applies: an equal value is
                    // ignored, and a different one throws unless tracking is off or the state is
                    // Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Int64 _numero;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private global::System.String _codigo_persona;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private global::System.String _nombreCompleto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Total_factura
        {
            get
            {
                return _total_factura;
            }
            set
            {
                // Decimal equality ignores scale, so 100m replaced by 100.00m is not recorded as a
                // change.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<global::System.Decimal> _total_factura;

        #region Change Tracking

        /// <summary>
        /// This event is raised when a property on this object has been changed.
        /// </summary>
        [field: NonSerialized()]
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

        /// <summary>
        /// The State of this Object.
        /// </summary>
        [DataMember()]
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
                // Detaching first keeps a single HandleObjectStateChanging subscription when the
                // tracker is replaced, for example during deserialization.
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
        /// A wrapper on the protected ClearNavigationProperties method that allows us to explicitly clear navigation
        /// properties without first calling MarkAsDeleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This method is called when the value of a property has changed, notifies ChangeTracker and raises PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">the name of the property which value has changed</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are left alone. Unchanged and Modified both end up
            // Modified.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
                        // This is cleared after the handlers run, so handlers still see the
                        // previous value on the first change.
                        PuedeCerrar = false;
        }

        /// <summary>
        /// This method is called when the value of a navigation property has changed and raises PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">the name of the property which value has changed</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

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
            // Key-change checks take effect only once every member has been set, regardless of the
            // deserialized tracker's setting.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Since this entity is not tracked by a parent, its navigation properties must be cleared explicitly
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

}
