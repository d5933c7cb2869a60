/*
 * Holds one record keyed by a Guid Id, carrying a file name and a byte array in Pdf, linked
 * through Fk_cabecera to one Firmas_documentos object. Scalar setters call OnPropertyChanged,
 * which marks the tracker Modified unless Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. Assigning Firmas_documentos runs FixupFirmas_documentos, which moves this object
 * between the old and new parent's Firmas_documentos_binarios collections, copies the parent Id
 * into Fk_cabecera and hands the previous parent to the tracker. These side effects are off while
 * the data contract serializer fills the object, and tracking is switched on when it finishes.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true lets the serializer keep the cycle between this object and the parent
    /// collection that holds it. KnownType names the parent type reached through the navigation
    /// property.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Firmas_documentos))]
    public class Firmas_documentos_binarios: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true, is not serialized, and is set to false by every scalar change through
        /// OnPropertyChanged; nothing here sets it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id can change only while tracking is off or the object is Added; otherwise
                    // the setter throws and the value stays as it was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<System.Guid> Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    if (!IsDeserializing)
                    {
                        // A Guid that no longer matches the loaded parent's Id drops the parent.
                        // Its fixup sets Fk_cabecera to null through a nested call, and then this
                        // setter stores the new value, so the key survives without a parent.
                        if (Firmas_documentos != null && Firmas_documentos.Id != value)
                        {
                            Firmas_documentos = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_cabecera;
    
        [DataMember]
        public string Nombre_pdf
        {
            get { return _nombre_pdf; }
            set
            {
                if (_nombre_pdf != value)
                {
                    _nombre_pdf = value;
                    OnPropertyChanged("Nombre_pdf");
                }
            }
        }
        private string _nombre_pdf;
    
        [DataMember]
        public byte[] Pdf
        {
            get { return _pdf; }
            set
            {
                // Arrays compare by reference. A new array with identical bytes counts as a
                // change, while editing the stored array in place raises nothing and leaves the
                // state as it was.
                if (_pdf != value)
                {
                    _pdf = value;
                    OnPropertyChanged("Pdf");
                }
            }
        }
        private byte[] _pdf;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Firmas_documentos Firmas_documentos
        {
            get { return _firmas_documentos; }
            set
            {
                // A reference comparison decides whether the fixup runs, and the field is written
                // first so the fixup sees the new parent.
                if (!ReferenceEquals(_firmas_documentos, value))
                {
                    var previousValue = _firmas_documentos;
                    _firmas_documentos = value;
                    FixupFirmas_documentos(previousValue);
                    OnNavigationPropertyChanged("Firmas_documentos");
                }
            }
        }
        private Firmas_documentos _firmas_documentos;

        #endregion

        /// <summary>
        /// Added and Deleted objects keep their state, and every other state becomes Modified.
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
        /// Raises the event only, without touching tracker state or PuedeCerrar.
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The tracker is created lazily, and the delete handler is attached at creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved to the new tracker so deletes keep clearing the parent
                // link.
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
            // On delete, the parent is cleared, which removes this object from the parent's
            // collection and nulls Fk_cabecera.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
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
            // The flag is dropped before tracking is enabled for the deserialized copy.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Firmas_documentos = null;
        }

        #region Association Fixup
    
        /// <summary>
        /// Unlinks from the old parent, links to the new one and sets Fk_cabecera from its Id. If
        /// the tracker already holds the current parent as the original, that entry is removed;
        /// otherwise the previous parent is recorded. An untracked new parent is started. With
        /// skipKeys true, a null parent leaves the key untouched.
        /// </summary>
        private void FixupFirmas_documentos(Firmas_documentos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Firmas_documentos_binarios.Contains(this))
            {
                previousValue.Firmas_documentos_binarios.Remove(this);
            }
    
            if (Firmas_documentos != null)
            {
                Firmas_documentos.Firmas_documentos_binarios.Add(this);
                Fk_cabecera = Firmas_documentos.Id;
            }
            else if (!skipKeys)
            {
                Fk_cabecera = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Firmas_documentos")
                    && (ChangeTracker.OriginalValues["Firmas_documentos"] == Firmas_documentos))
                {
                    ChangeTracker.OriginalValues.Remove("Firmas_documentos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Firmas_documentos", previousValue);
                }
                if (Firmas_documentos != null && !Firmas_documentos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Firmas_documentos.StartTracking();
                }
            }
        }

        #endregion

    }
}
