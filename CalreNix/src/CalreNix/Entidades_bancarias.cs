/*
 * Holds one bank record as a serializable entity. Its scalar setters raise PropertyChanged, mark
 * the attached ChangeTracker Modified and clear PuedeCerrar. Its Personas_cuentas collection keeps
 * each child's Entidades_bancarias back-reference in step through a CollectionChanged handler. The
 * ChangeTracker and the collection are created lazily on first read, and their setters move the
 * event handlers so only the current instance is observed. During deserialization IsDeserializing
 * turns the collection handler into a no-op; afterwards tracking is switched on, and from then on
 * the key Codigo can change only in the Added state and the collection reference cannot be
 * replaced.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Entity;

    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Personas_cuentas))]
    public partial class Entidades_bancarias: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and becomes false after any scalar edit through OnPropertyChanged.
        /// Navigation changes use OnNavigationPropertyChanged and leave it untouched, so only this
        /// setter turns it back to true.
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
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Equality is tested before the key guard, so reassigning the same Codigo never
                // throws, even on a tracked entity.
                if (_codigo != value)
                {
                    // Key guard: with tracking on, the key may change only while the entity is
                    // Added. For example, a tracked entity in the Modified state with Codigo "A"
                    // throws when set to "B", and _codigo keeps "A".
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // The same pattern holds for each scalar below: an unchanged value returns early,
                // so no event fires, the tracker state is not touched and PuedeCerrar keeps its
                // value.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public string Cif
        {
            get { return _cif; }
            set
            {
                if (_cif != value)
                {
                    _cif = value;
                    OnPropertyChanged("Cif");
                }
            }
        }
        private string _cif;
    
        [DataMember]
        public string Direccion1
        {
            get { return _direccion1; }
            set
            {
                if (_direccion1 != value)
                {
                    _direccion1 = value;
                    OnPropertyChanged("Direccion1");
                }
            }
        }
        private string _direccion1;
    
        [DataMember]
        public string Direccion2
        {
            get { return _direccion2; }
            set
            {
                if (_direccion2 != value)
                {
                    _direccion2 = value;
                    OnPropertyChanged("Direccion2");
                }
            }
        }
        private string _direccion2;
    
        [DataMember]
        public string C_postal
        {
            get { return _c_postal; }
            set
            {
                if (_c_postal != value)
                {
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }
        private string _c_postal;
    
        [DataMember]
        public string Poblacion
        {
            get { return _poblacion; }
            set
            {
                if (_poblacion != value)
                {
                    _poblacion = value;
                    OnPropertyChanged("Poblacion");
                }
            }
        }
        private string _poblacion;
    
        [DataMember]
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;
    
        [DataMember]
        public string Codigo_pais
        {
            get { return _codigo_pais; }
            set
            {
                if (_codigo_pais != value)
                {
                    _codigo_pais = value;
                    OnPropertyChanged("Codigo_pais");
                }
            }
        }
        private string _codigo_pais;
    
        [DataMember]
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _telefono;
    
        [DataMember]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }
        private string _fax;
    
        [DataMember]
        public string Web
        {
            get { return _web; }
            set
            {
                if (_web != value)
                {
                    _web = value;
                    OnPropertyChanged("Web");
                }
            }
        }
        private string _web;
    
        [DataMember]
        public string Bic
        {
            get { return _bic; }
            set
            {
                if (_bic != value)
                {
                    _bic = value;
                    OnPropertyChanged("Bic");
                }
            }
        }
        private string _bic;
    
        [DataMember]
        public Nullable<bool> S_credito
        {
            get { return _s_credito; }
            set
            {
                // Lifted comparison on Nullable<bool>: going from null to false counts as a change
                // and raises the event, while null to null does not.
                if (_s_credito != value)
                {
                    _s_credito = value;
                    OnPropertyChanged("S_credito");
                }
            }
        }
        private Nullable<bool> _s_credito;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_cuentas> Personas_cuentas
        {
            get
            {
                // Created on first read and wired to FixupPersonas_cuentas at once, so items added
                // to a fresh collection get their back-reference set.
                if (_personas_cuentas == null)
                {
                    _personas_cuentas = new TrackableCollection<Personas_cuentas>();
                    _personas_cuentas.CollectionChanged += FixupPersonas_cuentas;
                }
                return _personas_cuentas;
            }
            set
            {
                // Assigning the instance already held is a no-op and does not throw even with
                // tracking on.
                if (!ReferenceEquals(_personas_cuentas, value))
                {
                    // Once tracking is on, the collection object must stay the same, and children
                    // can be changed only through Add and Remove on it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_cuentas != null)
                    {
                        // Unhooks the old collection so its later edits no longer rewrite
                        // back-references on this entity.
                        _personas_cuentas.CollectionChanged -= FixupPersonas_cuentas;
                    }
                    _personas_cuentas = value;
                    if (_personas_cuentas != null)
                    {
                        // Only changes made after this point reach the fixup handler; items
                        // already inside the assigned collection do not get their
                        // Entidades_bancarias set here.
                        _personas_cuentas.CollectionChanged += FixupPersonas_cuentas;
                    }
                    // Raised through the navigation path, so replacing the collection neither
                    // marks the entity Modified nor clears PuedeCerrar.
                    OnNavigationPropertyChanged("Personas_cuentas");
                }
            }
        }
        private TrackableCollection<Personas_cuentas> _personas_cuentas;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a new entity is not turned into Modified
            // and a deleted one stays deleted; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after subscribers are notified, so a handler reading PuedeCerrar during the
            // event still sees the value from before this edit.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation: subscribers must go through the INotifyPropertyChanged
        /// interface, and the same private delegate serves OnPropertyChanged and
        /// OnNavigationPropertyChanged.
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

        #region ChangeTracking
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so reading ChangeTracker never returns null, and the
                // state-change hook is attached before first use.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker stops a replaced tracker from clearing this
                // entity's navigations. Assigning null leaves none, and the next read builds a new
                // one.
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
            // Moving to Deleted empties the related collection before the state change completes.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Deserialization Fixup

        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are filled, so the fixup handler ignores the collection
            // population done by the serializer.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A deserialized entity comes back with tracking on, which arms the key guard on
            // Codigo and blocks replacing the collection.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clears through the getter, creating the collection first if it was never read.
            Personas_cuentas.Clear();
        }

        #endregion

        #region Association Fixup
    
        private void FixupPersonas_cuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the serializer's collection edits are not mirrored into
            // back-references or recorded in the tracker.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_cuentas item in e.NewItems)
                {
                    // Each added account is pointed at this bank, so both ends of the relationship
                    // agree.
                    item.Entidades_bancarias = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added to a tracked bank is started tracking too, then the
                        // addition is recorded under the collection name.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_cuentas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_cuentas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still names this bank, so an
                    // account already moved to another bank keeps its new owner.
                    if (ReferenceEquals(item.Entidades_bancarias, this))
                    {
                        item.Entidades_bancarias = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_cuentas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Default true, so a freshly built or deserialized entity reports that it may close until
        /// a scalar edit occurs.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
