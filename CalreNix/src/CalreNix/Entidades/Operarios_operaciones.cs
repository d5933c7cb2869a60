/*
 * Holds one Operarios_operaciones record tying an operario key to an operacion key, with the same
 * self-tracking as the other entities. Scalar setters skip equal values, mark the entity Modified
 * and raise PropertyChanged; both foreign-key setters first hand the old value to the tracker. The
 * Operacione reference is kept in step with Operacione.Operarios_operaciones by FixupOperacione,
 * which does nothing while IsDeserializing is set. When the tracker moves to Deleted,
 * ClearNavigationProperties sets Operacione to null, and that runs the same fixup to take this
 * entity out of the Operacione's collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Operarios_operaciones: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Operacione))]
    [Serializable]
    public partial class Operarios_operaciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Id changes mark the entity Modified but record no original value.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                // String != compares contents, so an equal string from another source is not a
                // change.
                if (_fk_operario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;

        [DataMember]
        public string Fk_operacion
        {
            get { return _fk_operacion; }
            set
            {
                if (_fk_operacion != value)
                {
                    // The old key reaches the tracker before being replaced, as for Fk_operario.
                    ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion);
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Operacione Operacione
        {
            get { return _operacione; }
            set
            {
                // Reference comparison; the field is set before FixupOperacione so the fixup sees
                // the new value through the property and the old one as its argument.
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }
        private Operacione _operacione;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only Unchanged or Modified become Modified; Added and Deleted are left alone.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribers must go through the interface; the private event behind it is raised by both
        /// notify methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use with HandleObjectStateChanging attached, so deletion clears
                // Operacione even for a tracker made here.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so only the current
                // tracker triggers the clearing on deletion.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are assigned, which makes FixupOperacione return early while
            // the reference is set during deserialization.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking begins only after deserialization has finished.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the setter, so FixupOperacione removes this entity from the
            // Operacione's collection and, with tracking on, records the old Operacione.
            Operacione = null;
        }

        #endregion

        #region Association Fixup

        private void FixupOperacione(Operacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks stop a second removal or a duplicate add; if this entity is
            // already in the new Operacione's list, nothing is added.
            if (previousValue != null && previousValue.Operarios_operaciones.Contains(this))
            {
                previousValue.Operarios_operaciones.Remove(this);
            }

            if (Operacione != null)
            {
                if (!Operacione.Operarios_operaciones.Contains(this))
                {
                    Operacione.Operarios_operaciones.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // With X recorded after moving from X to Y, moving back to X finds X stored and
                // removes the entry; moving on to Z instead records Y.
                if (ChangeTracker.OriginalValues.ContainsKey("Operacione")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Operacione"], Operacione))
                {
                    ChangeTracker.OriginalValues.Remove("Operacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operacione", previousValue);
                }
                // StartTracking is called on a newly linked Operacione whose tracking is off.
                if (Operacione != null && !Operacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operacione.StartTracking();
                }
            }
        }

        #endregion
    }
}
