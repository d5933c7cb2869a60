/*
 * Holds one translated description of an article in one language. Traduccion is the text,
 * Fk_idioma and Fk_articulo point at the Idioma and Articulo parents, and Id is the key. Each
 * navigation setter stores the new parent and calls its Fixup, which moves this row between the
 * parents' Articulos_desc_idioma collections, copies the parent's Codigo into the foreign key and
 * updates the tracker's original values. Foreign-key setters record the old key and drop a loaded
 * parent whose Codigo no longer matches. Deserialization suspends the fixups until OnDeserialized
 * turns tracking on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// The KnownType attributes let the data contract serializer resolve Idioma and Articulo.
    /// IsReference writes a shared parent once instead of recursing through its collection.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Idioma))]
    [KnownType(typeof(Articulo))]
    public class Articulos_desc_idioma: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call; nothing in this class
        /// sets it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// This is the key. With tracking on, it may change only in the Added state, and the throw
        /// happens before the field is written. Assigning the current value does nothing.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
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
        /// Worked case: Idioma is loaded with Codigo "es" and "en" is assigned. The setter records
        /// "es", then sets Idioma to null. Its fixup drops this row from that language's collection
        /// and nulls this key, and then "en" is stored. Assigning "en" again changes nothing,
        /// because the value equals the field.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Fk_idioma
        {
            get
            {
                return _fk_idioma;
            }
            set
            {
                if (_fk_idioma != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_idioma", _fk_idioma);
                    if (!IsDeserializing)
                    {
                        if (Idioma != null && Idioma.Codigo != value)
                        {
                            Idioma = null;
                        }
                    }
                    _fk_idioma = value;
                    OnPropertyChanged("Fk_idioma");
                }
            }
        }
        private global::System.String _fk_idioma;
    
        /// <summary>
        /// Same pattern for the article. A mismatched code drops Articulo, whose fixup nulls this
        /// key before the new value is written.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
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
        private global::System.String _fk_articulo;
    
        /// <summary>
        /// Free text stored as given, null included. It is not part of any key, so it may change in
        /// any tracker state.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Traduccion
        {
            get
            {
                return _traduccion;
            }
            set
            {
                if (_traduccion != value)
                {
                    _traduccion = value;
                    OnPropertyChanged("Traduccion");
                }
            }
        }
        private global::System.String _traduccion;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The field is set before FixupIdioma, so the key write inside the fixup sees a matching
        /// Codigo and keeps the new parent. Reassigning the same instance does nothing. XmlIgnore
        /// hides the navigation from XmlSerializer only.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Idioma Idioma
        {
            get
            {
                return _idioma;
            }
            set
            {
                if (!ReferenceEquals(_idioma, value))
                {
                    var previousValue = _idioma;
                    _idioma = value;
                    FixupIdioma(previousValue);
                    OnNavigationPropertyChanged("Idioma");
                }
            }
        }
        private Idioma _idioma;
    
        /// <summary>
        /// Same field, then fixup, then notification order as Idioma, for the Articulo parent.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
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
        private Articulo _articulo;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// A row that is neither Added nor Deleted becomes Modified. Handlers then run, and
        /// PuedeCerrar is cleared last.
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
        /// Raises the event without touching tracker state; the key write inside the fixup does
        /// that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit implementation, so subscribers need an INotifyPropertyChanged
        /// reference.
        /// </summary>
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
    
        /// <summary>
        /// The tracker is created and subscribed on first read. Replacing it moves the
        /// ObjectStateChanging subscription, and setting null leaves none until the next read
        /// creates a new tracker.
        /// </summary>
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// A move to Deleted clears both navigations through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Deserialization					
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// fixups return at once and the key setters leave navigations alone.
        /// </summary>
        protected Boolean IsDeserializing
        {
            get;
            private set;
        }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Turns tracking on once every member is in place.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each null assignment runs its fixup, which removes this row from the parent's collection
        /// and nulls the matching key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Idioma = null;
            Articulo = null;
        }

        /// <summary>
        /// Runs after _idioma holds the new value. Every caller uses the default skipKeys false, so
        /// a null Idioma also nulls Fk_idioma. The Contains test keeps Remove from being called for
        /// a parent that no longer lists this row.
        /// </summary>
        private void FixupIdioma(Idioma previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if(previousValue != null && previousValue.Articulos_desc_idioma.Contains(this))
            {
                previousValue.Articulos_desc_idioma.Remove(this);
            }
        
            if (Idioma != null)
            {
                Idioma.Articulos_desc_idioma.Add(this);
                Fk_idioma = Idioma.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_idioma = null;
            }

            // Example: changing the language from X to Y records X. Changing it back from Y to X
            // finds X stored as the original and removes the entry, so the net change disappears.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Idioma")
                    && (ChangeTracker.OriginalValues["Idioma"] == Idioma))
                {
                    ChangeTracker.OriginalValues.Remove("Idioma");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Idioma", previousValue);
                }
                // A newly attached language that is not yet tracked gets StartTracking.
                if (Idioma != null && !Idioma.ChangeTracker.ChangeTrackingEnabled)
                {
                    Idioma.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupIdioma, for Articulo, Fk_articulo and the article's
        /// Articulos_desc_idioma collection.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if(previousValue != null && previousValue.Articulos_desc_idioma.Contains(this))
            {
                previousValue.Articulos_desc_idioma.Remove(this);
            }
        
            if (Articulo != null)
            {
                Articulo.Articulos_desc_idioma.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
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

        #endregion

    }
}
