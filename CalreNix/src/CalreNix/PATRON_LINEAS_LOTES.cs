/*
 * Holds one lot row of a Patron_lineas line, with string and decimal value fields and two
 * references, Patron_lineas and Almacene, kept in step with the fk_Id_linea and Almacen keys.
 * Assigning a reference runs a Fixup method, which moves this row between the related
 * Patron_lineas_lotes collections, copies or nulls the key and records the prior reference in the
 * ObjectChangeTracker. Writing a key that no longer matches the attached reference detaches it
 * first. Primitive changes go through OnPropertyChanged, which marks the tracker Modified and
 * clears PuedeCerrar; fixups are skipped during deserialization, and tracking is enabled when it
 * completes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true preserves shared instances and the back-references created while this row
    /// sits in Patron_lineas_lotes collections. The KnownType entries cover the two navigation
    /// types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron_lineas))]
    [KnownType(typeof(Almacene))]
    public class Patron_lineas_lotes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	/// <summary>
    	/// Starts true and becomes false after any primitive property change, including key writes
    	/// made by the fixups. No code here sets it back to true.
    	/// </summary>
    	public bool PuedeCerrar
        {
            get { return _PuedeCerrar;}
            set { _PuedeCerrar = value;}
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// Changing the key throws once tracking is on, unless the state is Added. With tracking
        /// off, any Guid is accepted.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State!= ObjectState.Added)
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Same detach-then-store rule as the other keys. For a value different from
        /// Patron_lineas.Id, the reference is cleared (its fixup first writes null here) and the
        /// new value is then stored, leaving a key with no attached line.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    if (!IsDeserializing)
                    {
                        if (Patron_lineas != null && Patron_lineas.Id != value)
                        {
                            Patron_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_Id_linea;
    
        /// <summary>
        /// The string comparison is by content, so assigning an equal string is no change. A value
        /// that differs from Almacene.Codigo detaches Almacene; FixupAlmacene then writes null here
        /// before the outer setter stores the new code.
        /// </summary>
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
        /// <summary>
        /// From here to Pmp the setters only store and notify; they record no original value and
        /// touch no reference.
        /// </summary>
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
        public Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;
    
        /// <summary>
        /// Non-nullable, so it is 0 on a new object, and setting 0 there raises no change and
        /// leaves PuedeCerrar true.
        /// </summary>
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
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

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The field is set before FixupPatron_lineas runs because the fixup reads this property to
        /// link the new line and copy its Id. Re-assigning the same instance is skipped by
        /// ReferenceEquals.
        /// </summary>
        [DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public Patron_lineas Patron_lineas
        {
            get { return _patron_lineas; }
            set
            {
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    var previousValue = _patron_lineas;
                    _patron_lineas = value;
                    FixupPatron_lineas(previousValue);
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private Patron_lineas _patron_lineas;
    
        [DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        #endregion
        #region ChangeTracking
    
        #region ChangeTracker
    	/// <summary>
    	/// Created lazily and hooked to HandleObjectStateChanging. Replacing it unhooks the old
    	/// tracker first, so only the current one can clear this row's references.
    	/// </summary>
    	[DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // lazy init the ChangeTracker
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
    
                return _changeTracker;                
            }
            set
            {
                if (_changeTracker!=null)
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
        
        #region ChangeTrackingHelpers
       
        /// <summary>
        /// A move to Deleted clears both references. Through the fixups this removes the row from
        /// both related collections and nulls fk_Id_linea and Almacen.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();            
            }
        }
        
        #endregion
    
        #endregion
    
        #region ChangeTracking Methods
        
        /// <summary>
        /// Set only while the serializer restores members; during that time key setters keep their
        /// references and both fixups return at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Turns tracking on once all members are restored; fixups that were skipped during
        /// deserialization are not replayed.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the entity state is set to Deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        #region NavigationProperty ClearReferences
        
        protected virtual void ClearNavigationProperties()
        {
            this.Patron_lineas = null;
            this.Almacene = null;
        }
        #endregion
        #endregion
        #endregion
    
        #region NotifyPropertyChanged
    
        private bool _PuedeCerrar = true; //Propiedad para manejar el estado de cierre de pantalla en las pantallas que lo soporten
    	/// <summary>
    	/// State becomes Modified unless it is already Added or Deleted, so a new row stays Added
    	/// while its fields are filled in.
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
            PuedeCerrar = false;
        }
    	/// <summary>
    	/// Raises the event without touching the tracker state or PuedeCerrar; any key change the
    	/// fixup makes still goes through OnPropertyChanged.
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
    
        #region Association Fixup
    
        /// <summary>
        /// Unlinks the row from the previous line's Patron_lineas_lotes and links it into the new
        /// one, copying the new line's Id into fk_Id_linea. When the reference is cleared and
        /// skipKeys is false (the only caller passes the default), the key is nulled. With tracking
        /// on, it then either drops the recorded original, if the reference was set back to it, or
        /// records the previous reference, and starts tracking on a newly attached line.
        /// </summary>
        private void FixupPatron_lineas(Patron_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // we're just deserializing, so last writer wins
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas_lotes.Contains(this))
            {
                previousValue.Patron_lineas_lotes.Remove(this);
            }
    
            if (Patron_lineas != null)
            {
                Patron_lineas.Patron_lineas_lotes.Add(this);
                // The Id is copied after the reference is set, so the key setter finds matching
                // values and does not detach the line just attached.
                fk_Id_linea = Patron_lineas.Id;
            }
                    else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Patron_lineas")
                        && ChangeTracker.OriginalValues["Patron_lineas"] == Patron_lineas)
                {
                    // Restore the original value since the change was reverted
                    ChangeTracker.OriginalValues.Remove("Patron_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Patron_lineas", previousValue);
                }
                if (Patron_lineas != null && !Patron_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Patron_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Example of switching from Almacene X to Y: the row leaves X's Patron_lineas_lotes and
        /// joins Y's, and Y's Codigo is written into Almacen. Unless X was already matched as the
        /// original, X is recorded as the original value. Clearing the reference instead writes
        /// null into Almacen.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // we're just deserializing, so last writer wins
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas_lotes.Contains(this))
            {
                previousValue.Patron_lineas_lotes.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Patron_lineas_lotes.Add(this);
                Almacen = Almacene.Codigo;
            }
                    else if (!skipKeys)
            {
                Almacen = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the current Almacene again, the earlier change has
                // been undone, so the entry is dropped instead of recording the intermediate
                // reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                        && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    // Restore the original value since the change was reverted
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
        #endregion
    }
}
