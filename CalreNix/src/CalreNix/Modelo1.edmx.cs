/*
 * Holds one line of a Dav as a self-tracking entity that points to an Articulo and to its Dav
 * header through both a navigation property and a foreign-key value. Setting a key clears a
 * navigation whose key no longer matches. Setting a navigation runs FixupArticulo or FixupDav,
 * which move this line from the old parent's Dav_lineas to the new one's, copy the parent's key
 * into the foreign key and record the previous navigation in the shared ObjectChangeTracker.
 * Deserialization suspends fixup until tracking is switched on afterwards.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Both related types are listed so the data contract serializer can resolve Articulo and Dav
    /// objects reached through the navigation properties. IsReference=true keeps a shared parent as
    /// one object.
    /// </summary>
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Dav))]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Dav_lineas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key: once tracking is on, a differing value throws unless the
                    // state is Added, and the field keeps its old value.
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
        public Nullable<int> Numero_linea
        {
            get { return _numero_linea; }
            set
            {
                if (_numero_linea != value)
                {
                    _numero_linea = value;
                    OnPropertyChanged("Numero_linea");
                }
            }
        }
        private Nullable<int> _numero_linea;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old key is handed to the tracker before anything else changes.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // Skipped while deserializing, so a restored key never drops a navigation.
                    if (!IsDeserializing)
                    {
                        // Trace: with Articulo.Codigo "A1", setting "B2" sets Articulo to null,
                        // whose fixup detaches this line from A1's Dav_lineas. With skipKeys
                        // false, that fixup re-enters this setter with null, and the nested call
                        // writes null. The assignment below then stores "B2", so Fk_articulo
                        // raises PropertyChanged twice and ends as "B2" with no Articulo.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    // Written after the navigation is cleared, so it overwrites the null stored by
                    // the nested call.
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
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
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public string Cosecha
        {
            get { return _cosecha; }
            set
            {
                if (_cosecha != value)
                {
                    _cosecha = value;
                    OnPropertyChanged("Cosecha");
                }
            }
        }
        private string _cosecha;
    
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [DataMember]
        public Nullable<decimal> Densidad
        {
            get { return _densidad; }
            set
            {
                if (_densidad != value)
                {
                    _densidad = value;
                    OnPropertyChanged("Densidad");
                }
            }
        }
        private Nullable<decimal> _densidad;
    
        [DataMember]
        public string Residuos
        {
            get { return _residuos; }
            set
            {
                if (_residuos != value)
                {
                    _residuos = value;
                    OnPropertyChanged("Residuos");
                }
            }
        }
        private string _residuos;
    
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
                        // Dav.Id is a Guid compared against a nullable Guid, so setting
                        // Fk_cabecera to null always counts as a mismatch and detaches the Dav.
                        // The rest follows the same steps as for Fk_articulo.
                        if (Dav != null && Dav.Id != value)
                        {
                            Dav = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_cabecera;
    
        [DataMember]
        public string Manipulacion
        {
            get { return _manipulacion; }
            set
            {
                if (_manipulacion != value)
                {
                    _manipulacion = value;
                    OnPropertyChanged("Manipulacion");
                }
            }
        }
        private string _manipulacion;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Assigning the same object again does nothing, so no fixup or event runs.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // The field is set before fixup runs, because FixupArticulo reads the new
                    // parent through the property and gets only the old one as an argument.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public Dav Dav
        {
            get { return _dav; }
            set
            {
                if (!ReferenceEquals(_dav, value))
                {
                    var previousValue = _dav;
                    _dav = value;
                    FixupDav(previousValue);
                    OnNavigationPropertyChanged("Dav");
                }
            }
        }
        private Dav _dav;

        #endregion
        /// <summary>
        /// Starts true and is cleared by any primitive change through OnPropertyChanged. Navigation
        /// changes do not clear it directly, though the key writes done by fixup do.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted survive a property edit; any other state becomes Modified.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, and add and remove forward to the private event.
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

        #endregion
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null, and the new tracker is hooked
                // to HandleObjectStateChanging at once. The setter moves that hook from the old
                // tracker to the new one.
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a change to Deleted detaches the line from both parents; other state changes
            // are ignored.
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
            // Fixup is enabled again and tracking switched on once every member is restored, so
            // the key guard on Id applies from here.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Both go through the setters, so each fixup removes this line from its parent's
            // Dav_lineas and, with skipKeys false, sets Fk_articulo and Fk_cabecera to null.
            Articulo = null;
            Dav = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing, leaving the parent collections and keys as the
            // serializer restores them.
            if (IsDeserializing)
            {
                return;
            }
            // Removal from the old parent is guarded by Contains, so a line absent from that
            // collection is left as is.
            if (previousValue != null && previousValue.Dav_lineas.Contains(this))
            {
                previousValue.Dav_lineas.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Dav_lineas.Add(this);
                // Copying the key after linking means the Fk_articulo setter sees Articulo.Codigo
                // equal to the new value and keeps the navigation.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, the old key stays in place after the navigation is cleared;
                // with the default false it is nulled.
                Fk_articulo = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Trace: moving from Articulo X to Y records X as original. Moving back to X finds
                // the recorded X equal to the current Articulo and removes the entry, so no
                // original value for Articulo is left. Any other case passes previousValue to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A new parent that is not yet tracked is started, so it joins tracking along with
                // this line.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo for the header: Dav's Dav_lineas gains this line and
        /// Fk_cabecera receives Dav.Id, converted to a nullable Guid.
        /// </summary>
        private void FixupDav(Dav previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Dav_lineas.Contains(this))
            {
                previousValue.Dav_lineas.Remove(this);
            }
            if (Dav != null)
            {
                Dav.Dav_lineas.Add(this);
                Fk_cabecera = Dav.Id;
            }
            else if (!skipKeys)
            {
                Fk_cabecera = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the original Dav removes its recorded original value; any other
                // change records the previous Dav.
                if (ChangeTracker.OriginalValues.ContainsKey("Dav")
                    && (ChangeTracker.OriginalValues["Dav"] == Dav))
                {
                    ChangeTracker.OriginalValues.Remove("Dav");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Dav", previousValue);
                }
                // An untracked new header is started, as with Articulo.
                if (Dav != null && !Dav.ChangeTracker.ChangeTrackingEnabled)
                {
                    Dav.StartTracking();
                }
            }
        }

        #endregion

    }
}
