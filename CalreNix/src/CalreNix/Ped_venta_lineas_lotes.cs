/*
 * Holds one lot allocation of a sales order line as a self-tracking entity: its key, the line's
 * foreign key, a warehouse code, lot data, quantity and costs, all exposed as data contract
 * members. Primitive setters call OnPropertyChanged, which flags the tracker Modified and clears
 * PuedeCerrar. Setting a navigation property runs a fixup that moves this object between the old
 * and new parents' collections, copies the parent's key into the foreign key and records the
 * previous reference. While deserializing, both the fixups and the reference drop in the key
 * setters are skipped, and tracking is switched on once deserialization ends.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Almacene))]
    public class Ped_venta_lineas_lotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        private System.Guid _id;
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is on, the key may only change while the state is Added, so an
                    // untracked or newly created entity can still get a new Id.
                    if (ChangeTracker.ChangeTrackingEnabled &&
                        ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private Nullable<System.Guid> _fk_Id_linea;
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key goes to the tracker before it is overwritten.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // A loaded line whose Id no longer matches is dropped. Clearing it runs
                    // FixupPed_venta_lineas, which sets fk_Id_linea to null through this setter
                    // again; the assignment below then runs last, so the requested value is what
                    // remains.
                    if (!IsDeserializing && Ped_venta_lineas != null && Ped_venta_lineas.Id != value)
                    {
                        Ped_venta_lineas = null;
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }

        private string _almacen;
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    // As with fk_Id_linea: dropping a warehouse with another Codigo nulls Almacen
                    // through the fixup, and the assignment below then restores the requested
                    // code.
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing && Almacene != null && Almacene.Codigo != value)
                    {
                        Almacene = null;
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }

        private string _lote;
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                // Unlike the two key properties, this and the later plain fields record no
                // original value; they only raise the change.
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }

        private string _lote_etiqueta;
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

        private Nullable<decimal> _precio_coste_lote;
        [DataMember]
        public Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }

        private decimal _cantidad;
        [DataMember]
        public decimal Cantidad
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

        private Nullable<decimal> _pmp;
        [DataMember]
        public Nullable<decimal> Pmp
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

        #endregion

        #region Navigation Properties

        private Ped_venta_lineas _ped_venta_lineas;
        [DataMember]
        [XmlIgnore()]
        public Ped_venta_lineas Ped_venta_lineas
        {
            get { return _ped_venta_lineas; }
            set
            {
                // Compares references, so reassigning the same parent instance runs no fixup.
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    var previousValue = _ped_venta_lineas;
                    _ped_venta_lineas = value;
                    // The fixup needs the old parent to remove this object from its collection.
                    FixupPed_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }

        private Almacene _almacene;
        [DataMember]
        [XmlIgnore()]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Starts true and turns false after the first primitive property change; navigation
        /// changes alone leave it untouched.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept, so a new entity is still inserted and a deleted
            // one is not turned back into a modification.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only notifies listeners; it neither changes the tracker state nor clears PuedeCerrar,
        /// since the foreign key setters already do that when a reference changes the key.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers must reach the event through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily, so reading it from a property setter never yields null.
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
                // Unsubscribing first keeps a replaced tracker from still calling into this
                // entity.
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
        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion both references are cleared; through the fixups this removes the object
            // from its parents' collections and nulls fk_Id_linea and Almacen.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is turned on only after all members are restored, so values set during
            // deserialization are not recorded as changes.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // When attached to another tracker's ObjectStateChanging event, this marks the lot
            // deleted as soon as that object turns Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Ped_venta_lineas = null;
            Almacene = null;
        }

        #endregion
        #region Association Fixup

        private void FixupPed_venta_lineas(Ped_venta_lineas previousValue, bool skipKeys = false)
        {
            // During deserialization collections and keys arrive as serialized, so rebuilding them
            // here would duplicate entries.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids a Remove on a collection that no longer holds this object.
            if (previousValue != null && previousValue.Ped_venta_lineas_lotes.Contains(this))
            {
                previousValue.Ped_venta_lineas_lotes.Remove(this);
            }

            if (Ped_venta_lineas != null)
            {
                Ped_venta_lineas.Ped_venta_lineas_lotes.Add(this);
                // Goes through the fk_Id_linea setter; the Ids now match, so the reference just
                // set is not dropped.
                this.fk_Id_linea = Ped_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                this.fk_Id_linea = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is set back to the recorded original, the change is undone and
                // the entry is removed; otherwise the previous parent is recorded. Example: line A
                // is replaced by B, so A is recorded; setting A again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_lineas") && ((ChangeTracker.OriginalValues["Ped_venta_lineas"] == Ped_venta_lineas)))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta_lineas", previousValue);
                }
                // A newly attached line that is not yet tracking is started, so its own changes
                // are tracked as well.
                if (Ped_venta_lineas != null && !Ped_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_venta_lineas.StartTracking();
                }
            }
        }

        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Mirrors FixupPed_venta_lineas for the warehouse: detach from the old warehouse's
            // collection, attach to the new one, then copy Codigo into Almacen.
            if (previousValue != null && previousValue.Ped_venta_lineas_lotes.Contains(this))
            {
                previousValue.Ped_venta_lineas_lotes.Remove(this);
            }

            if (Almacene != null)
            {
                Almacene.Ped_venta_lineas_lotes.Add(this);
                // The codes now match, so the Almacen setter keeps the reference.
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Almacen = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the original warehouse drops its recorded entry; any other change
                // records the previous warehouse.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene") && ((ChangeTracker.OriginalValues["Almacene"] == Almacene)))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // Starts tracking on a newly attached warehouse that was not yet tracked.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        #endregion
    }
}
