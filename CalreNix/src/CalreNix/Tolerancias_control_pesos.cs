/*
 * Self-tracking entity for one tolerance rule: a Guid key, a nominal quantity range from
 * Cantidad_nominal_desde to Cantidad_nominal_hasta, and a Porcentaje and a Gramos value.
 * Tolerancia and PuedeCerrar carry no DataMember, so the data contract leaves them out. Every
 * setter routes through OnPropertyChanged, which moves the tracker to Modified unless the entity
 * is Added or Deleted, notifies listeners and sets PuedeCerrar to false. The tracker is created on
 * first access and wired to HandleObjectStateChanging, and change tracking is switched on once
 * deserialization ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Globales;
using CalreNix;
using System.Data.Objects;
using System.Transactions;
using System.Data.Objects.DataClasses;
using Mapster;
namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public class Tolerancias_control_pesos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// This setter has no equality check, so assigning the same value still marks the entity
        /// Modified and sets PuedeCerrar to false.
        /// </summary>
        public decimal? Tolerancia
        {
            get { return _Tolerancia; }
            set
            {
                _Tolerancia = value;
                OnPropertyChanged("Tolerancia");
            }
        }
        private decimal? _Tolerancia;

        /// <summary>
        /// Starts true, and setting it does not call OnPropertyChanged, so changing it leaves the
        /// tracker state alone.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A loaded entity with tracking on, e.g. in state Unchanged, throws here on a
                    // new Id; a new entity in Added state, or one with tracking off, can change
                    // it.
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
        
        [DataMember]
        public global::System.Nullable<int> Cantidad_nominal_desde
        {
            get { return _cantidad_nominal_desde; }
            set
            {
                // The nullable comparison treats null versus a value as a change and null versus
                // null as none.
                if (_cantidad_nominal_desde != value)
                {
                    _cantidad_nominal_desde = value;
                    OnPropertyChanged("Cantidad_nominal_desde");
                }
            }
        }
        private global::System.Nullable<int> _cantidad_nominal_desde;
        
        [DataMember]
        public global::System.Nullable<int> Cantidad_nominal_hasta
        {
            get { return _cantidad_nominal_hasta; }
            set
            {
                if (_cantidad_nominal_hasta != value)
                {
                    _cantidad_nominal_hasta = value;
                    OnPropertyChanged("Cantidad_nominal_hasta");
                }
            }
        }
        private global::System.Nullable<int> _cantidad_nominal_hasta;
        
        [DataMember]
        public global::System.Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private global::System.Nullable<decimal> _porcentaje;
        
        [DataMember]
        public global::System.Nullable<decimal> Gramos
        {
            get { return _gramos; }
            set
            {
                if (_gramos != value)
                {
                    _gramos = value;
                    OnPropertyChanged("Gramos");
                }
            }
        }
        private global::System.Nullable<decimal> _gramos;
        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a pending insert is not turned into an
            // update and a pending delete is not undone.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs for every primitive change, including the Id and Tolerancia setters.
            PuedeCerrar = false; //Avisamos que todavía no se puede cerrar ya que se ha modificado algo.
        }

        /// <summary>
        /// Navigation changes only notify listeners; they do not change the tracker state or
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        #region ChangeTracking

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The ChangeTracker contains information about
        /// whether this instance has been changed since it was loaded;
        /// whether it is new, modified or deleted
        /// and which properties have been modified since it was loaded.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading ChangeTracker, as OnPropertyChanged does, always
                // yields a tracker with the handler already attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;

                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // Detaching from the old tracker stops it from calling this entity after it
                    // has been replaced.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {

                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;

                }
            }
        }


        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted reacts; ClearNavigationProperties has an empty body here, so
            // nothing more happens unless a subclass overrides it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set while a serializer fills the fields; the private setter means only these two
            // callbacks change it.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after every field has been restored, so deserialized values
            // do not count as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #endregion
    }
}
