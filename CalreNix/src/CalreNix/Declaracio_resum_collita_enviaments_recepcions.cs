/*
 * Holds one serializable record with a Guid key, a nullable Guid naming a related record, a date,
 * a decimal quantity and a nullable flag. Every setter stores a changed value and calls
 * OnPropertyChanged, which marks the record Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. The record has no reference properties, so
 * ClearNavigationProperties is empty, and a move to Deleted changes no other object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace CalreNix
{
	[DataContract(IsReference=true)]
	[Serializable()]
	public class Declaracio_resum_collita_enviaments_recepcions: IObjectWithChangeTracker, INotifyPropertyChanged
		{

		#region Primitive Properties
				    
		    /// <summary>
		    /// Starts true, and every OnPropertyChanged call sets it to false. Nothing in this
		    /// class sets it back to true, and it is not a DataMember.
		    /// </summary>
		    private bool _PuedeCerrar = true;
		    public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar=value;} }
	    	        
	
	    private System.Guid _id;
	    [DataMember]
	    public System.Guid Id
	    {
	        get { return _id; }
	        set
	        {
	            if (_id != value)
	            {
	                // With tracking on, the key may change only in the Added state; in any other
	                // state the setter throws before storing.
	                if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
	                {
	                    throw new InvalidOperationException("The property '"+"Id"+"' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
	                }
	                _id = value;
	                OnPropertyChanged("Id");
	            }
	        }
	    }
	
	    private Nullable<System.Guid> _declaracio_resum_collita;
	    [DataMember]
	    public Nullable<System.Guid> Declaracio_resum_collita
	    {
	        get { return _declaracio_resum_collita; }
	        set
	        {
	            // A plain nullable Guid value: no reference fixup or original-value recording runs
	            // when it changes.
	            if (_declaracio_resum_collita != value)
	            {
	                _declaracio_resum_collita = value;
	                OnPropertyChanged("Declaracio_resum_collita");
	            }
	        }
	    }
	
	    private Nullable<System.DateTime> _data;
	    [DataMember]
	    public Nullable<System.DateTime> Data
	    {
	        get { return _data; }
	        set
	        {
	            if (_data != value)
	            {
	                _data = value;
	                OnPropertyChanged("Data");
	            }
	        }
	    }
	
	    private Nullable<decimal> _quilos;
	    [DataMember]
	    public Nullable<decimal> Quilos
	    {
	        get { return _quilos; }
	        set
	        {
	            // Nullable<decimal> comparison: null and 0 count as different, so moving between
	            // them raises a notification.
	            if (_quilos != value)
	            {
	                _quilos = value;
	                OnPropertyChanged("Quilos");
	            }
	        }
	    }
	
	    private Nullable<bool> _recepcio_enviament;
	    [DataMember]
	    public Nullable<bool> Recepcio_enviament
	    {
	        get { return _recepcio_enviament; }
	        set
	        {
	            // Nullable<bool> has three values (null, true, false), and any change among them
	            // is stored and notified.
	            if (_recepcio_enviament != value)
	            {
	                _recepcio_enviament = value;
	                OnPropertyChanged("Recepcio_enviament");
	            }
	        }
	    }

		#endregion

		#region Navigation Properties
		
		#endregion

		#region ChangeTracking
		
		#region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
			// Added and Deleted stay as they are, and any other state becomes Modified, whether or
			// not tracking is enabled.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
				ChangeTracker.State = ObjectState.Modified;
			}
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// Cleared after the notification, on every property change of this record.
			PuedeCerrar=false;
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		#region IObjectWithChangeTracker
		[DataMember]
		[System.Xml.Serialization.XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
		    get
		    {
		        // Created lazily and hooked to HandleObjectStateChanging, so code that reads
		        // ChangeTracker gets a tracker wired to this record.
		        if (_changeTracker == null)
		        {
		            _changeTracker = new ObjectChangeTracker();
		            _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		        }
		        return _changeTracker;
		    }
		    set
		    {
		        // The old tracker is unhooked before replacement; a null value leaves none until
		        // the next read creates one.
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
		    // Deletion calls ClearNavigationProperties, which is empty here, so nothing else
		    // changes.
		    if(e.NewState == ObjectState.Deleted)
		    {
                ClearNavigationProperties();
		    }
		}

		protected bool IsDeserializing
		{
			get;
			private set;
		}
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on after every deserialization, so later edits to a received
			// record go through the tracker.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		/// <summary>
		/// Clears out all navigation properties on this object.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		
		}
		
		#endregion
		#endregion
	}

}
