/*
 * Self-tracking entity with a Guid id, a short fk_codigo_reparto, a decimal importe, a Guid
 * fk_linea and a nullable Porcentaje, linked by navigation to one Asientos_codigos_reparto and one
 * Fac_compra_lineas. Scalar setters skip equal values, and otherwise notify listeners and mark the
 * tracker Modified unless the entity is Added or Deleted. Each navigation setter runs its own
 * fixup, which moves this entity between that parent's Fac_compra_repartos collections and records
 * the original parent. A state change to Deleted clears both navigations, and fixups are suspended
 * during DataContract deserialization until tracking is turned on at its end.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Fac_compra_repartos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Fac_compra_lineas))]
    [Serializable]
    public partial class Fac_compra_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid id
        {
            get { return _id; }
            set
            {
                // The old id is not given to the tracker. In this class only fk_codigo_reparto and
                // fk_linea record originals.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    // The old key reaches the tracker before it is overwritten. Changing 3 to 4,
                    // for example, passes 3.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private short _fk_codigo_reparto;

        [DataMember]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                // Equal decimals such as 10.0 and 10.00 count as no change, so the stored scale
                // stays as it was.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;

        [DataMember]
        public Guid fk_linea
        {
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    // The setter changes only the key; it does not assign Fac_compra_lineas, which
                    // is set through its own property.
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private Guid _fk_linea;

        [DataMember]
        public decimal? Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // Nullable comparison: clearing a value to null or setting one from null raises
                // the event, while null to null does not.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private decimal? _porcentaje;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                // Comparison by reference: assigning an equal but distinct instance still runs the
                // fixup.
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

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
                    // Each navigation has its own fixup and original-value key, so changing one
                    // parent leaves the other parent's record untouched.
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
            // The first scalar edit moves Unchanged to Modified. Added and Deleted keep their
            // meaning for the save.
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
            // No state change here; the parent switch is kept as an original value by the fixup.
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
                    // Lazy creation also hooks the delete handler, so a default tracker supports
                    // the clearing too.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the handler, so only the assigned tracker clears
                // navigations.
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
                // Both navigations are cleared, and each fixup removes this entity from its
                // parent's collection.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While set, both fixups return at once, so the serializer's reference assignments do
            // not edit collections or record originals.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking begins once the object is fully read, so edits made after that point are
            // recorded.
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
            // The parents are cleared one after the other, each through its setter, so both
            // collections lose this entity and both originals are recorded.
            Asientos_codigos_reparto = null;
            Fac_compra_lineas = null;
        }

        #endregion

        #region Association Fixup

        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The entity is taken out of the previous parent's collection first, so it ends up
            // listed under only the current Asientos_codigos_reparto.
            if (previousValue != null && previousValue.Fac_compra_repartos.Contains(this))
            {
                previousValue.Fac_compra_repartos.Remove(this);
            }

            if (Asientos_codigos_reparto != null)
            {
                if (!Asientos_codigos_reparto.Fac_compra_repartos.Contains(this))
                {
                    Asientos_codigos_reparto.Fac_compra_repartos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: switching from A to B records A. Switching back to A finds A stored
                // under "Asientos_codigos_reparto" and removes the entry, so no change is left for
                // that navigation.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_codigos_reparto"], Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // A new parent that is not yet tracking is switched on, so its edits are captured
                // from this point on.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        private void FixupFac_compra_lineas(Fac_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fac_compra_repartos.Contains(this))
            {
                previousValue.Fac_compra_repartos.Remove(this);
            }

            if (Fac_compra_lineas != null)
            {
                // The Contains check keeps the entity from being added twice if the line already
                // lists it.
                if (!Fac_compra_lineas.Fac_compra_repartos.Contains(this))
                {
                    Fac_compra_lineas.Fac_compra_repartos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the current line equals the stored original, the entry is removed.
                // Otherwise the previous line, possibly null, is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Fac_compra_lineas"], Fac_compra_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Fac_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fac_compra_lineas", previousValue);
                }
                // The newly linked line starts tracking if it was not already, so its own later
                // edits are recorded.
                if (Fac_compra_lineas != null && !Fac_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fac_compra_lineas.StartTracking();
                }
            }
        }

        #endregion
    }
}
