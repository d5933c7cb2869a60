/*
 * Hist_fpte_cab is a self-tracking entity with three scalar properties and one child collection of
 * Hist_fpte_lin lines. A scalar setter that receives a different value calls OnPropertyChanged,
 * which moves any state other than Added or Deleted to Modified and raises PropertyChanged.
 * Campaña also stores its previous value first. The line collection is created on first read and
 * wired to FixupHist_fpte_lin, which keeps each line's Hist_fpte_cab reference in step and, while
 * tracking is on, records additions and removals. The tracker is also created on first read; when
 * it moves to Deleted, the line collection is cleared. Deserialization suspends fixups and turns
 * tracking on once it is done.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Hist_fpte_cab: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Hist_fpte_lin))]
    [Serializable]
    public partial class Hist_fpte_cab : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Campaña is the only property here that records its old value before changing; Usuario
        /// and Fecha only mark the object Modified.
        /// </summary>
        [DataMember]
        public int Campaña
        {
            get { return _campaña; }
            set
            {
                // An equal value skips both recording and notification, so assigning the current
                // number leaves the state as it was.
                if (_campaña != value)
                {
                    // This runs before the assignment, so the tracker receives the old value:
                    // changing 5 to 6 records 5.
                    ChangeTracker.RecordOriginalValue("Campaña", _campaña);
                    _campaña = value;
                    OnPropertyChanged("Campaña");
                }
            }
        }
        private int _campaña;

        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                // String != compares contents, so assigning equal text held in a different
                // instance changes nothing.
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable comparison: null to null counts as no change, while null to a date or a
                // date to null counts as a change.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The getter creates the collection and hooks FixupHist_fpte_lin on first read, so it
        /// never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hist_fpte_lin> Hist_fpte_lin
        {
            get
            {
                if (_hist_fpte_lin == null)
                {
                    _hist_fpte_lin = new TrackableCollection<Hist_fpte_lin>();
                    _hist_fpte_lin.CollectionChanged += FixupHist_fpte_lin;
                }
                return _hist_fpte_lin;
            }
            set
            {
                if (!ReferenceEquals(_hist_fpte_lin, value))
                {
                    // While tracking is on, the whole collection cannot be swapped; lines must be
                    // added or removed one by one so the fixup records them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_hist_fpte_lin != null)
                    {
                        // The old collection is unhooked so it stops relinking lines once it is
                        // replaced.
                        _hist_fpte_lin.CollectionChanged -= FixupHist_fpte_lin;
                    }
                    _hist_fpte_lin = value;
                    if (_hist_fpte_lin != null)
                    {
                        _hist_fpte_lin.CollectionChanged += FixupHist_fpte_lin;
                    }
                    OnNavigationPropertyChanged("Hist_fpte_lin");
                }
            }
        }
        private TrackableCollection<Hist_fpte_lin> _hist_fpte_lin;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are. For example, editing Usuario on an Added record
        /// leaves it Added, while editing an Unchanged one makes it Modified.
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
        }

        /// <summary>
        /// Navigation changes only notify listeners; they never alter State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: handlers subscribe through an INotifyPropertyChanged
        /// reference, and all of them are stored in _propertyChanged.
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
                // The tracker is built on first access, with the deletion handler already
                // attached, so ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The deletion handler moves from the old tracker to the new one. After null is
                // assigned, the next read creates a fresh tracker.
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
            // Only a move to Deleted clears the relations; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are filled in, so the fixup handlers ignore the collection
            // changes made during deserialization.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the flag is cleared, so edits made after
            // deserialization are recorded and fixed up.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the watched entity leaves this record untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Called when this record moves to Deleted, to empty its line collection.
            Hist_fpte_lin.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupHist_fpte_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // For a Replace event, the new line is linked before the old one is unlinked.
            if (e.NewItems != null)
            {
                foreach (Hist_fpte_lin item in e.NewItems)
                {
                    // Points each added line back at this header, keeping both sides of the
                    // relation in agreement.
                    item.Hist_fpte_cab = this;
                    // A line not yet tracked has its tracking started before it is recorded under
                    // "Hist_fpte_lin".
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hist_fpte_lin", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Hist_fpte_lin item in e.OldItems)
                {
                    // The line's reference is cleared only if it still names this header, so a
                    // line moved to another header keeps its new owner.
                    if (ReferenceEquals(item.Hist_fpte_cab, this))
                    {
                        item.Hist_fpte_cab = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hist_fpte_lin", item);
                    }
                }
            }
        }

        #endregion
    }
}
