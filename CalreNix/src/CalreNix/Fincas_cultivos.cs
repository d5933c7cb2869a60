/*
 * Holds one row of planting data linked to a Fincas_parcelas and an Articulo, as a serializable
 * self-tracking entity that keeps foreign keys, navigation references and the related objects'
 * Fincas_cultivos collections in step. Scalar setters go through OnPropertyChanged, which moves
 * the tracker to Modified and raises PropertyChanged. The setters that hold keys also pass the old
 * value to RecordOriginalValue and drop a navigation reference whose key no longer matches.
 * Navigation setters store the new reference first and then run a Fixup method that moves this
 * object between the related collections, copies the keys across and records the previous
 * reference. The deserialization callbacks suppress these fixups until the object is fully read,
 * then switch tracking on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(Articulo))]
    public class Fincas_cultivos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key; once tracking is enabled, the Id setter accepts a new value only while the
        /// state is Added.
        /// </summary>
        private System.Guid _id;
        private int _id_finca;
        private int _id_parcela;
        private string _article;
        private Nullable<System.DateTime> _fecha_plant_desde;
        private Nullable<System.DateTime> _fecha_plant_hasta;
        private Nullable<short> _semana_desde;
        private Nullable<short> _semana_hasta;
        private Nullable<double> _marco_plantacion1;
        private Nullable<double> _marco_plantacion2;
        private Nullable<int> _num_elementos;
        private string _pie;
        private string _clon;
        private bool _ha_anejos;
        private Nullable<decimal> _superficie;
        private string _observaciones;

        /// <summary>
        /// Backing fields for the two navigation references; they change only through their
        /// setters, so the matching Fixup method always runs.
        /// </summary>
        private Fincas_parcelas _fincas_parcelas;
        private Articulo _articulo;


        [DataMember]
        public Guid Id 
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: with tracking enabled and a state other than Added, any new Id
                    // throws. An untracked object, or one in Added, can take any value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    	/// <summary>
    	/// Starts true. OnPropertyChanged sets it to false after any scalar change, but changes
    	/// that touch only navigation references leave it as it is.
    	/// </summary>
    	private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        [DataMember]
        public int Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    // The field still holds the previous key here, so that value is what goes to
                    // RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Id_finca", _id_finca);
                    // Skipped while deserializing, so that reading a stored object does not clear
                    // a parcel reference that was read before this key.
                    if (!IsDeserializing)
                    {
                        // Drops a parcel that no longer matches: with Fincas_parcelas.Id_finca 5
                        // and a new value of 7, the reference becomes null, which also runs
                        // FixupFincas_parcelas. When FixupFincas_parcelas itself copies the keys,
                        // they already match, so the reference stays.
                        if (Fincas_parcelas != null && Fincas_parcelas.Id_finca != value)
                        {
                            Fincas_parcelas = null;
                        }
                    }
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        [DataMember]
        public int Id_parcela
        {
            get { return _id_parcela; }
            set
            {
                if (_id_parcela != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_parcela", _id_parcela);
                    if (!IsDeserializing)
                    {
                        // Same check for the second half of the parcel's key. Both Id_finca and
                        // Id_parcela must match for the reference to survive.
                        if (Fincas_parcelas != null && Fincas_parcelas.Id_parcela != value)
                        {
                            Fincas_parcelas = null;
                        }
                    }
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
        [DataMember]
        public string Article
        {
            get { return _article; }
            set
            {
    
                if (_article != value)
                {
                    ChangeTracker.RecordOriginalValue("Article", _article);
                    if (!IsDeserializing)
                    {
                        // Articulo is matched on Codigo. Clearing it here runs FixupArticulo,
                        // which sets Article to null through this same setter. The outer call then
                        // stores value afterwards, so the new code still wins.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _article = value;
                    OnPropertyChanged("Article");
                }
            }
        }
        /// <summary>
        /// The remaining scalar setters only compare, store and call OnPropertyChanged. None of
        /// them records an original value or touches a navigation reference.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_plant_desde
        {
            get { return _fecha_plant_desde; }
            set
            {
                // The lifted != treats null and a value as different and two nulls as equal, so
                // assigning null over null raises nothing and leaves the state alone.
                if (_fecha_plant_desde != value)
                {
                    _fecha_plant_desde = value;
                    OnPropertyChanged("Fecha_plant_desde");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_plant_hasta
        {
            get { return _fecha_plant_hasta; }
            set
            {
                if (_fecha_plant_hasta != value)
                {
                    _fecha_plant_hasta = value;
                    OnPropertyChanged("Fecha_plant_hasta");
                }
            }
        }
        [DataMember]
        public Nullable<short> Semana_desde
        {
            get { return _semana_desde; }
            set
            {
                if (_semana_desde != value)
                {
                    _semana_desde = value;
                    OnPropertyChanged("Semana_desde");
                }
            }
        }
        [DataMember]
        public Nullable<short> Semana_hasta
        {
            get { return _semana_hasta; }
            set
            {
                if (_semana_hasta != value)
                {
                    _semana_hasta = value;
                    OnPropertyChanged("Semana_hasta");
                }
            }
        }
        [DataMember]
        public Nullable<double> Marco_plantacion1
        {
            get { return _marco_plantacion1; }
            set
            {
                if (_marco_plantacion1 != value)
                {
                    _marco_plantacion1 = value;
                    OnPropertyChanged("Marco_plantacion1");
                }
            }
        }
        [DataMember]
        public Nullable<double> Marco_plantacion2
        {
            get { return _marco_plantacion2; }
            set
            {
                if (_marco_plantacion2 != value)
                {
                    _marco_plantacion2 = value;
                    OnPropertyChanged("Marco_plantacion2");
                }
            }
        }
        [DataMember]
        public Nullable<int> Num_elementos
        {
            get { return _num_elementos; }
            set
            {
                if (_num_elementos != value)
                {
                    _num_elementos = value;
                    OnPropertyChanged("Num_elementos");
                }
            }
        }
        [DataMember]
        public string Pie
        {
            get { return _pie; }
            set
            {
                // Strings are compared by value, so assigning an equal string does not mark the
                // object Modified.
                if (_pie != value)
                {
                    _pie = value;
                    OnPropertyChanged("Pie");
                }
            }
        }
        [DataMember]
        public string Clon
        {
            get { return _clon; }
            set
            {
                if (_clon != value)
                {
                    _clon = value;
                    OnPropertyChanged("Clon");
                }
            }
        }
        [DataMember]
        public bool Ha_anejos
        {
            get { return _ha_anejos; }
            set
            {
                if (_ha_anejos != value)
                {
                    _ha_anejos = value;
                    OnPropertyChanged("Ha_anejos");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Superficie
        {
            get { return _superficie; }
            set
            {
                if (_superficie != value)
                {
                    _superficie = value;
                    OnPropertyChanged("Superficie");
                }
            }
        }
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

        [DataMember]
        [XmlIgnore]
        public Fincas_parcelas Fincas_parcelas
        {
            get { return _fincas_parcelas; }
            set
            {
                // The comparison is by reference, so assigning a different instance with the same
                // keys still runs the fixup.
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    var previousValue = _fincas_parcelas;
                    // The field is assigned before FixupFincas_parcelas, so the key setters it
                    // calls see the new parcel, find matching keys and keep the reference.
                    _fincas_parcelas = value;
                    FixupFincas_parcelas(previousValue);
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept; any other state becomes Modified. Reading ChangeTracker
            // here creates a tracker if none exists yet.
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
        /// Raises PropertyChanged only. Any state change caused by a navigation edit comes from the
        /// key setters that the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation, so handlers can attach only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Created lazily on first access and subscribed at once, so the deletion handler
                // is in place before any state change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker first, so a replaced tracker can no longer
                // clear this object's navigation references.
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
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion both navigation references are set to null, and the fixups then remove
            // this object from the related Fincas_cultivos collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. The key setters and Fixup
        /// methods check it.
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
            // Tracking is switched on only after all members are read, so key guards and
            // original-value recording stay quiet while the data is being restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    	
        protected virtual void ClearNavigationProperties()
        {
            Fincas_parcelas = null;
            Articulo = null;
        }

        private void FixupFincas_parcelas(Fincas_parcelas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove, so a previous parcel that no longer lists this
            // object is left unchanged.
            if (previousValue != null && previousValue.Fincas_cultivos.Contains(this))
            {
                previousValue.Fincas_cultivos.Remove(this);
            }

            if (Fincas_parcelas != null)
            {
                // Add is called without a Contains check, so the collection's own behaviour
                // decides what happens if this object is already listed.
                Fincas_parcelas.Fincas_cultivos.Add(this);

                // Copies the composite key from the parcel. The key setters raise notifications
                // only for values that differ. When the parcel is null, both keys keep their
                // current values.
                Id_finca = Fincas_parcelas.Id_finca;
                Id_parcela = Fincas_parcelas.Id_parcela;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the recorded original, the entry is removed, so
                // going from A to B and back to A leaves nothing pending. Otherwise the previous
                // reference goes to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Fincas_parcelas")
                    && (ChangeTracker.OriginalValues["Fincas_parcelas"] == Fincas_parcelas))
                {
                    ChangeTracker.OriginalValues.Remove("Fincas_parcelas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fincas_parcelas", previousValue);
                }
                // A newly attached parcel that is not yet tracking has StartTracking called on it.
                if (Fincas_parcelas != null && !Fincas_parcelas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fincas_parcelas.StartTracking();
                }
            }
        }
        /// <summary>
        /// skipKeys controls whether Article is cleared when the reference becomes null. The
        /// Articulo setter calls this method with the default of false.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fincas_cultivos.Contains(this))
            {
                previousValue.Fincas_cultivos.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Fincas_cultivos.Add(this);

                // For example, attaching an Articulo whose Codigo is "A1" sets Article to "A1".
                // The Article setter then sees a matching Codigo and keeps the reference.
                Article = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Article = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

   }
}
