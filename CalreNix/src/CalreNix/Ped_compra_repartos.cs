/*
 * Ped_compra_repartos holds an importe and an optional Porcentaje, tied to an
 * Asientos_codigos_reparto through fk_codigo_reparto and to a Ped_compra_lineas through fk_linea.
 * Scalar setters ignore equal values; otherwise they mark the tracker Modified, notify and clear
 * PuedeCerrar. Setting either reference runs a fixup that moves this object between the old and
 * new parent's Ped_compra_repartos collections and copies the parent key into the matching fk
 * field. The line side works together with the CollectionChanged handler on Ped_compra_lineas,
 * which assigns this reference from the other end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Ped_compra_lineas))]
    public class Ped_compra_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once the share is tracked and not Added, a different id throws; an equal id
                    // returns earlier at the comparison.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;

        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // The old code is already recorded. A reference whose codigo differs from
                        // the new value is then cleared, and its fixup removes this share from
                        // that code's Ped_compra_repartos.
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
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
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;

        [DataMember]
        public System.Guid fk_linea
        {
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // When fixup sets fk_linea from the line's own Id, the Ids match here and
                        // the reference stays. Writing a different Guid directly drops the line
                        // reference and removes this share from that line's Ped_compra_repartos.
                        if (Ped_compra_lineas != null && Ped_compra_lineas.Id != value)
                        {
                            Ped_compra_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private System.Guid _fk_linea;

        [DataMember]
        public Nullable<decimal> Porcentaje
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
        private Nullable<decimal> _porcentaje;

        /// <summary>
        /// PuedeCerrar starts true and is not a DataMember. OnPropertyChanged sets it false after
        /// any change to id, fk_codigo_reparto, importe, fk_linea or Porcentaje.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    // The new reference is stored before the fixup, which reads it back as the new
                    // code and receives the old one as its argument.
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        [DataMember]
        [XmlIgnore]
        public Ped_compra_lineas Ped_compra_lineas
        {
            get { return _ped_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    var previousValue = _ped_compra_lineas;
                    // The new line is stored before the fixup. When the Remove on the previous
                    // line's collection reaches that line's CollectionChanged handler, this share
                    // already points elsewhere, so the handler does not reset it to null.
                    _ped_compra_lineas = value;
                    FixupPed_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }
        private Ped_compra_lineas _ped_compra_lineas;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, and every other state becomes Modified, with
            // or without ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is cleared after the handlers run, so they still see the earlier PuedeCerrar.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Reference changes only notify; the state changes only if the fixup then writes a
        /// different fk value.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is built on first use with the state handler attached, so even the
                // first fk setter call creates it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves to the new tracker, so a replaced tracker no longer clears
                // this share's references.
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
            // A move to Deleted detaches the share from both its code and its line.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While this is true, the fixups return at once and the fk setters keep their references,
        /// so the graph is left as it is read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every deserialized share comes out with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Only the Deleted transition marks this share deleted; other state changes of the
                // principal pass through.
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()

        {
            // Nulling through the setters runs both fixups, so the share leaves the code's and the
            // line's Ped_compra_repartos.
            Asientos_codigos_reparto = null;
            Ped_compra_lineas = null;
        }
        #endregion

        #region Association Fixup
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains guards Remove, so a previous code that never listed this share is left
            // unchanged.
            if (previousValue != null && previousValue.Ped_compra_repartos.Contains(this))
            {
                previousValue.Ped_compra_repartos.Remove(this);
            }

            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Ped_compra_repartos.Add(this);
                // Copying codigo after the Add keeps fk_codigo_reparto equal to the code, so the
                // fk setter keeps the reference.
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the code now assigned, the entry is dropped as an
                // undone change; otherwise previousValue is recorded. For example, moving from
                // code A to B and back to A removes it, provided A was the recorded original.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_codigos_reparto"], Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // A code that is not yet tracking starts tracking when this share is attached.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Follows the same steps for the line: moves this share between Ped_compra_repartos
        /// collections and writes fk_linea from Id. If the Add raises CollectionChanged, the line's
        /// handler assigns Ped_compra_lineas = this, which the setter's ReferenceEquals check turns
        /// into a no-op.
        /// </summary>
        private void FixupPed_compra_lineas(Ped_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra_repartos.Contains(this))
            {
                previousValue.Ped_compra_repartos.Remove(this);
            }

            if (Ped_compra_lineas != null)
            {
                Ped_compra_lineas.Ped_compra_repartos.Add(this);
                fk_linea = Ped_compra_lineas.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoing a move back to the recorded original line removes the entry, as for the
                // code reference above.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ped_compra_lineas"], Ped_compra_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra_lineas", previousValue);
                }
                // A line that is not yet tracking starts tracking once this share is attached to
                // it.
                if (Ped_compra_lineas != null && !Ped_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra_lineas.StartTracking();
                }
            }
        }

        #endregion
    }
}
