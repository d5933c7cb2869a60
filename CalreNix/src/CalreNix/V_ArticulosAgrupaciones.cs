/*
 * Holds a record with three free text fields (Descripcion, Notas, Articulo) and three guarded
 * fields (No_mostrar_en_abc, Codigo_articulo, Codigo_grupo), which cannot change once tracking is
 * on and the object is not Added. Each setter stores and reports only a differing value through
 * OnPropertyChanged, which marks the ObjectChangeTracker Modified unless it is Added or Deleted,
 * notifies subscribers and clears PuedeCerrar. The tracker is created on demand and resubscribed
 * on replacement, and finishing a data-contract deserialization switches tracking on.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace CalreNix   {
    /// <summary>
    /// With IsReference=true, DataContractSerializer keeps object identity, so a shared instance is
    /// written once and restored as one object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_ArticulosAgrupaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// True until any setter actually changes a value; not a DataMember, so serialization does
        /// not carry it.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value;}
        }

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        public bool No_mostrar_en_abc
        {
            get { return _no_mostrar_en_abc; }
            set
            {
                // A bool defaults to false, so assigning false to a fresh object is no change and
                // neither throws nor marks it Modified.
                if (_no_mostrar_en_abc != value)
                {
                    // The same guard is repeated for Codigo_articulo and Codigo_grupo, so all
                    // three reject a differing value on a tracked, non-Added object, for example
                    // one that is Unchanged after deserialization.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'No_mostrar_en_abc' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _no_mostrar_en_abc = value;
                    OnPropertyChanged("No_mostrar_en_abc");
                }
            }
        }
        private bool _no_mostrar_en_abc;
    
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [DataMember]
        public string Codigo_articulo
        {
            get { return _codigo_articulo; }
            set
            {
                if (_codigo_articulo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_articulo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo_articulo = value;
                    OnPropertyChanged("Codigo_articulo");
                }
            }
        }
        private string _codigo_articulo;
    
        [DataMember]
        public int Codigo_grupo
        {
            get { return _codigo_grupo; }
            set
            {
                // Int comparison is by value; assigning the current number, including the default
                // 0, is a no-op.
                if (_codigo_grupo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_grupo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo_grupo = value;
                    OnPropertyChanged("Codigo_grupo");
                }
            }
        }
        private int _codigo_grupo;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone, so editing a new or removed object does not turn
            // it into an update.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after subscribers run; a throwing subscriber leaves it set even though the
            // value and state have already changed.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the NavigationPropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the navigation property that changed.</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Notifies without touching the tracker state or PuedeCerrar.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation; subscribers must go through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]    
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read creates the tracker and hooks HandleObjectStateChanging, so later
                // reads and setters always find one.
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first, so only the current tracker can trigger the
                // Deleted handler.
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
            // ClearNavigationProperties is empty in this class, so a move to Deleted has no effect
            // here unless an override adds one.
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
            IsDeserializing = false;
            // Runs after all members are restored, so an Unchanged object arriving from
            // serialization immediately rejects edits to its three guarded fields.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears the values of all of the navigation properties by setting their values to null or empty collections as appropriate.
        /// This should only be called within the HandleObjectStateChanging method when the ObjectState changes to deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

}
