/*
 * Holds one serializable record whose key is Serie, Numero and Codigo_iva, plus a set of nullable
 * decimal amounts, and tracks its own edits. Each setter ignores a value equal to the current one;
 * otherwise it stores the value and calls OnPropertyChanged, which marks the tracker Modified
 * unless the state is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Key setters
 * also refuse changes while tracking is enabled and the state is not Added. ChangeTracker is
 * created on first read and wired to HandleObjectStateChanging, and tracking is switched on once
 * deserialization finishes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Dynamic;
using System.Xml.Serialization;

namespace CalreNix
{
	[Serializable()]
	[DataContract(IsReference = true)]
	public class ContratosVentaLineasIvasImpuesto: IObjectWithChangeTracker, INotifyPropertyChanged
	{
        /// <summary>
        /// Starts true and is set false by every OnPropertyChanged call, so after any real value
        /// change it stays false until outside code sets it back. Its own setter raises no event
        /// and leaves the tracker alone.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
		#region Primitive Properties
	
		[DataMember]
		public string Serie
		{
			get { return _serie; }
			set
			{
				// Assigning the same string is a no-op: no key check, no state change, no event.
				if (_serie != value)
				{
					// Reading ChangeTracker here creates a tracker if none exists yet. The throw
					// applies only to a real change made while tracking is enabled and the state
					// is anything but Added. For example, after OnDeserializedMethod has enabled
					// tracking, a loaded record whose state is not Added cannot get a new Serie.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_serie = value;
					OnPropertyChanged("Serie");
				}
			}
		}
		private string _serie;
	
		[DataMember]
		public long Numero
		{
			get { return _numero; }
			set
			{
				if (_numero != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_numero = value;
					OnPropertyChanged("Numero");
				}
			}
		}
		private long _numero;
	
		[DataMember]
		public short Codigo_iva
		{
			get { return _codigo_iva; }
			set
			{
				if (_codigo_iva != value)
				{
					// Same key rule as Serie. The three key properties share it, so any one of
					// them is locked under the same conditions.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Codigo_iva' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_codigo_iva = value;
					OnPropertyChanged("Codigo_iva");
				}
			}
		}
		private short _codigo_iva;
	
		[DataMember]
		public Nullable<decimal> Importe_base
		{
			get { return _importe_base; }
			set
			{
				// Lifted comparison on Nullable<decimal>: null to null counts as equal and does
				// nothing, but null to 0 counts as a change and raises the event. Non-key amounts
				// have no state restriction.
				if (_importe_base != value)
				{
					_importe_base = value;
					OnPropertyChanged("Importe_base");
				}
			}
		}
		private Nullable<decimal> _importe_base;
	
		[DataMember]
		public Nullable<decimal> Imp_dto_pp
		{
			get { return _imp_dto_pp; }
			set
			{
				if (_imp_dto_pp != value)
				{
					_imp_dto_pp = value;
					OnPropertyChanged("Imp_dto_pp");
				}
			}
		}
		private Nullable<decimal> _imp_dto_pp;
	
		[DataMember]
		public Nullable<decimal> Imp_dto_esp
		{
			get { return _imp_dto_esp; }
			set
			{
				if (_imp_dto_esp != value)
				{
					_imp_dto_esp = value;
					OnPropertyChanged("Imp_dto_esp");
				}
			}
		}
		private Nullable<decimal> _imp_dto_esp;
	
		[DataMember]
		public Nullable<decimal> Valor_iva
		{
			get { return _valor_iva; }
			set
			{
				if (_valor_iva != value)
				{
					_valor_iva = value;
					OnPropertyChanged("Valor_iva");
				}
			}
		}
		private Nullable<decimal> _valor_iva;
	
		[DataMember]
		public Nullable<decimal> Importe_iva
		{
			get { return _importe_iva; }
			set
			{
				if (_importe_iva != value)
				{
					_importe_iva = value;
					OnPropertyChanged("Importe_iva");
				}
			}
		}
		private Nullable<decimal> _importe_iva;
	
		[DataMember]
		public Nullable<decimal> Valor_recargo
		{
			get { return _valor_recargo; }
			set
			{
				if (_valor_recargo != value)
				{
					_valor_recargo = value;
					OnPropertyChanged("Valor_recargo");
				}
			}
		}
		private Nullable<decimal> _valor_recargo;
	
		[DataMember]
		public Nullable<decimal> Importe_recargo
		{
			get { return _importe_recargo; }
			set
			{
				if (_importe_recargo != value)
				{
					_importe_recargo = value;
					OnPropertyChanged("Importe_recargo");
				}
			}
		}
		private Nullable<decimal> _importe_recargo;
	
		[DataMember]
		public Nullable<decimal> Valor_irpf
		{
			get { return _valor_irpf; }
			set
			{
				if (_valor_irpf != value)
				{
					_valor_irpf = value;
					OnPropertyChanged("Valor_irpf");
				}
			}
		}
		private Nullable<decimal> _valor_irpf;
	
		[DataMember]
		public Nullable<decimal> Importe_irpf
		{
			get { return _importe_irpf; }
			set
			{
				if (_importe_irpf != value)
				{
					_importe_irpf = value;
					OnPropertyChanged("Importe_irpf");
				}
			}
		}
		private Nullable<decimal> _importe_irpf;
	
		[DataMember]
		public Nullable<decimal> Importe_otros_impuestos
		{
			get { return _importe_otros_impuestos; }
			set
			{
				if (_importe_otros_impuestos != value)
				{
					_importe_otros_impuestos = value;
					OnPropertyChanged("Importe_otros_impuestos");
				}
			}
		}
		private Nullable<decimal> _importe_otros_impuestos;
	
		[DataMember]
		public Nullable<decimal> Importe_total_linea
		{
			get { return _importe_total_linea; }
			set
			{
				// The stored total is not derived from the other amounts. It keeps whatever value
				// was last assigned.
				if (_importe_total_linea != value)
				{
					_importe_total_linea = value;
					OnPropertyChanged("Importe_total_linea");
				}
			}
		}
		private Nullable<decimal> _importe_total_linea;
	
		[DataMember]
		public Nullable<decimal> Importe_bruto
		{
			get { return _importe_bruto; }
			set
			{
				if (_importe_bruto != value)
				{
					_importe_bruto = value;
					OnPropertyChanged("Importe_bruto");
				}
			}
		}
		private Nullable<decimal> _importe_bruto;

		#endregion

		#region Navigation Properties

		#endregion

		#region ChangeTracking
		
	    protected virtual void OnPropertyChanged(String propertyName)
	    {
            // Added and Deleted are left as they are, so editing a new or removed record does not
            // turn it into an update. Any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
	        {
	            ChangeTracker.State = ObjectState.Modified;
	        }
	        if (_propertyChanged != null)
	        {
	            // The event is raised before PuedeCerrar is cleared, so handlers still see its old
	            // value.
	            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                
	        }
            PuedeCerrar = false;
	    }

	    /// <summary>
	    /// Raises the event only. Unlike OnPropertyChanged, it neither changes the tracker state
	    /// nor clears PuedeCerrar.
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
        /// Implemented explicitly, so handlers can subscribe only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	    {
	        add { _propertyChanged += value; }
	        remove { _propertyChanged -= value; }
	    }
	    private event PropertyChangedEventHandler _propertyChanged;
	    #endregion
        
        /// <summary>
        /// XmlIgnore keeps the tracker out of XmlSerializer output, while DataMember still includes
        /// it in data contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
	    {
            get 
            {
                // Lazy creation means callers never get null from this getter, even right after
                // the setter was given null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker first so it no longer calls this object's handler after
                // being replaced.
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
        private ObjectChangeTracker _changeTracker;

        #endregion
        #region ComplexTypes

        #endregion
        
        #region ChangeTracking Methods
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted reacts here. Other transitions pass through untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. It has a private
        /// setter, so only those two callbacks change it.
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
            // From here on the key setters enforce their rule on the loaded object, unless its
            // state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty in this class, so a move to Deleted currently clears nothing. Derived classes may
        /// override it to clear their own links.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
        #endregion
    }
}
