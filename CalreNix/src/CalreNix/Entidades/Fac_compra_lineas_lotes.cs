/*
 * Self-tracking entity with a Guid Id, a nullable fk_Id_linea, string, decimal and nullable
 * decimal columns, and a Fac_compra_lineas navigation, serialized by DataContract with references
 * preserved. Each scalar setter skips equal values, and otherwise notifies listeners and marks the
 * tracker Modified unless the entity is Added or Deleted. The navigation setter runs
 * FixupFac_compra_lineas, which moves this entity between the parents' Fac_compra_lineas_lotes
 * collections, records the original parent and starts tracking on a new parent. When the state
 * changes to Deleted the line is detached, and the deserialization callbacks suspend fixups and
 * then turn tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Fac_compra_lineas_lotes: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fac_compra_lineas))]
    [Serializable]
    public partial class Fac_compra_lineas_lotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Id is compared but its old value is not passed to the tracker. Among the scalar
                // setters only fk_Id_linea and Cantidad record an original before assigning.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public Guid? fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                // With Guid?, changing from null to a Guid or back counts as a change; null to
                // null does not.
                if (_fk_Id_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Guid? _fk_Id_linea;

        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance changes nothing.
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;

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
        public decimal? Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                // decimal? equality ignores scale: 1.0 and 1.00 compare equal, so a value that
                // differs only in trailing zeros keeps the old one.
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private decimal? _precio_coste_lote;

        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    // The old quantity reaches the tracker before it is overwritten. Changing 5 to
                    // 7, for example, passes 5.
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;

        [DataMember]
        public decimal? Pmp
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
        private decimal? _pmp;

        [DataMember]
        public decimal? Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private decimal? _pmp_lote;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Fac_compra_lineas Fac_compra_lineas
        {
            get { return _fac_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    var previousValue = _fac_compra_lineas;
                    _fac_compra_lineas = value;
                    // The field is already updated when the fixup runs, so the fixup sees the new
                    // line through the property and the old line through its argument.
                    FixupFac_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        private Fac_compra_lineas _fac_compra_lineas;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any scalar edit on an Unchanged entity makes it Modified. Added and Deleted entities
            // keep their state so their insert or delete is not turned into an update.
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
            // Navigation changes only raise the event; the original parent is recorded in the
            // fixup and not through the state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // The tracker is created lazily with the delete handler already attached, so
                    // the clearing works even if no tracker was ever assigned.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // The handler moves from the old tracker to the new one, so a replaced tracker
                    // can no longer clear this entity's navigations.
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
                // Detaching on Deleted runs the fixup, so the entity also leaves the line's
                // Fac_compra_lineas_lotes collection.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // This flag makes FixupFac_compra_lineas return early while the serializer is setting
            // references.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts after reading, so values restored by the serializer are not treated
            // as edits.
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
            // Only Fac_compra_lineas is cleared here. The setter's fixup does the collection
            // removal and records the original.
            Fac_compra_lineas = null;
        }

        #endregion

        #region Association Fixup

        private void FixupFac_compra_lineas(Fac_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The entity is removed from the old line before it is added to the new one, so it is
            // never listed under two lines.
            if (previousValue != null && previousValue.Fac_compra_lineas_lotes.Contains(this))
            {
                previousValue.Fac_compra_lineas_lotes.Remove(this);
            }

            if (Fac_compra_lineas != null)
            {
                if (!Fac_compra_lineas.Fac_compra_lineas_lotes.Contains(this))
                {
                    Fac_compra_lineas.Fac_compra_lineas_lotes.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: moving from line L1 to L2 records L1. Moving back to L1 finds L1 stored
                // under "Fac_compra_lineas" and deletes the entry, so the round trip leaves
                // nothing to save.
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Fac_compra_lineas"], Fac_compra_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Fac_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fac_compra_lineas", previousValue);
                }
                if (Fac_compra_lineas != null && !Fac_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A parent attached while it is not tracking starts tracking here, so later
                    // edits on it are captured.
                    Fac_compra_lineas.StartTracking();
                }
            }
        }

        #endregion
    }
}
