/*
 * Holds a Concepto record's short code, description and Debe_haber text, with one child collection
 * of Relacion_Conceptos_propios_banco, and reports changes to an ObjectChangeTracker. Scalar
 * setters ignore equal values, mark the entity Modified unless it is Added or Deleted, and raise
 * PropertyChanged; only Codigo also passes its old value to the tracker. The child collection is
 * created on first read and wired to a fixup handler, which sets or clears each child's Concepto
 * and, once tracking is on, records the change. Serializer callbacks suppress fixup while reading
 * and enable tracking afterwards, and a move to Deleted empties the collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Concepto: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Relacion_Conceptos_propios_banco))]
    [Serializable]
    public partial class Concepto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is a short, so the test compares numbers. Setting 7 over 7 does nothing. Setting
        /// 8 over 7 records 7 as the original value, stores 8 and goes through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;

        /// <summary>
        /// String comparison is by value, and null differs from an empty string; the old
        /// description is not passed to the tracker.
        /// </summary>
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

        /// <summary>
        /// As with Descripcion, the previous value is not passed to the tracker; only the state and
        /// PropertyChanged are updated.
        /// </summary>
        [DataMember]
        public string Debe_haber
        {
            get { return _debe_haber; }
            set
            {
                if (_debe_haber != value)
                {
                    _debe_haber = value;
                    OnPropertyChanged("Debe_haber");
                }
            }
        }
        private string _debe_haber;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Never returns null: the first read creates the collection and subscribes
        /// FixupRelacion_Conceptos_propios_banco. Replacing it with another instance is allowed
        /// only while tracking is disabled, and items already in the new instance are not fixed up.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Relacion_Conceptos_propios_banco> Relacion_Conceptos_propios_banco
        {
            get
            {
                if (_relacion_Conceptos_propios_banco == null)
                {
                    _relacion_Conceptos_propios_banco = new TrackableCollection<Relacion_Conceptos_propios_banco>();
                    _relacion_Conceptos_propios_banco.CollectionChanged += FixupRelacion_Conceptos_propios_banco;
                }
                return _relacion_Conceptos_propios_banco;
            }
            set
            {
                if (!ReferenceEquals(_relacion_Conceptos_propios_banco, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_relacion_Conceptos_propios_banco != null)
                    {
                        _relacion_Conceptos_propios_banco.CollectionChanged -= FixupRelacion_Conceptos_propios_banco;
                    }
                    _relacion_Conceptos_propios_banco = value;
                    if (_relacion_Conceptos_propios_banco != null)
                    {
                        _relacion_Conceptos_propios_banco.CollectionChanged += FixupRelacion_Conceptos_propios_banco;
                    }
                    OnNavigationPropertyChanged("Relacion_Conceptos_propios_banco");
                }
            }
        }
        private TrackableCollection<Relacion_Conceptos_propios_banco> _relacion_Conceptos_propios_banco;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified on a scalar edit. Reading
        /// ChangeTracker here creates the tracker if none exists yet.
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
        /// Raises PropertyChanged without touching the tracker state; the collection setter uses it
        /// after swapping instances.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created lazily and wired to HandleObjectStateChanging. An assigned tracker, such as one
        /// set by the serializer, takes over the subscription from the previous one.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Only a transition to Deleted calls ClearNavigationProperties, which empties the child
        /// collection so the children no longer list this Concepto as theirs, to the extent that
        /// Clear reports them as removed.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set between the serializer's OnDeserializing and OnDeserialized callbacks; the fixup
        /// handler returns early during that time.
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
            // Tracking starts only after the whole object has been read, so the collection setter
            // can still be used during deserialization without throwing.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a Deleted transition of the sender marks this Concepto deleted as well; other
            // states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The only collection here; overridable because it is virtual.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Relacion_Conceptos_propios_banco.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// For example, adding relation R sets R.Concepto to this Concepto and, with tracking on,
        /// starts R's tracking if needed and records R under "Relacion_Conceptos_propios_banco".
        /// Removing R clears R.Concepto only if it still points here, and records the removal while
        /// tracking is on.
        /// </summary>
        private void FixupRelacion_Conceptos_propios_banco(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Relacion_Conceptos_propios_banco item in e.NewItems)
                {
                    item.Concepto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Relacion_Conceptos_propios_banco", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Relacion_Conceptos_propios_banco item in e.OldItems)
                {
                    // Leaves R.Concepto alone when R was already attached to another Concepto, so
                    // a move is not undone by the removal that follows it.
                    if (ReferenceEquals(item.Concepto, this))
                    {
                        item.Concepto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Relacion_Conceptos_propios_banco", item);
                    }
                }
            }
        }

        #endregion
    }
}
