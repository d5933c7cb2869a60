/*
 * Self-tracking entity for one pallet line: it holds the line's scalar columns, references to a
 * Palet and an Articulo, and an ObjectChangeTracker that records its state and original values.
 * Each real change to a scalar property goes through OnPropertyChanged, which marks the entity
 * Modified unless it is Added or Deleted and sets PuedeCerrar to false. Assigning a navigation
 * property runs a fixup that moves this line between the parents' Palets_lineas collections and
 * copies the parent key (SSCC or Codigo) into the matching foreign-key string. Changing a foreign
 * key to a value that differs from the loaded parent's key drops that reference. During
 * data-contract deserialization the fixups are skipped, and tracking is switched on once
 * deserialization ends.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Common.CommandTrees;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace CalreNix
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [Serializable()]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Palet))]
    [KnownType(typeof(Articulo))]
    public class Palets_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Backing fields; _fk_palet and _fk_articulo are kept in step with Palet.SSCC and
        /// Articulo.Codigo by the setters and fixups below.
        /// </summary>
        private global::System.Guid _id;
        private string _fk_palet;
        private string _gTIN14;
        private string _fk_articulo;
        private Nullable<global::System.Decimal> _cantidad;
        private string _lote;
        private string _gTIN13;
        private Nullable<global::System.Int32> _unidades_por_caja;
        private Nullable<global::System.Int32> _cajas_por_palet;
        private Nullable<global::System.Decimal> _bultos;
        private Nullable<global::System.DateTime> _fecha_caducidad;

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any real scalar change,
        /// including a foreign-key change made by a fixup; nothing in this class sets it back to
        /// true.
        /// </summary>
        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            set {
                _PuedeCerrar=value;
            }
        }
        bool _PuedeCerrar=true;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current value returns here without any key check; a different
                // value is rejected once tracking is enabled, unless the entity is still Added.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled  && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_palet
        {
            get
            {
                return _fk_palet;
            }
            set
            {
                if (_fk_palet != value)
                {
                    // The old key is recorded before the reference is dropped, because dropping it
                    // triggers a nested write to this same property.
                    ChangeTracker.RecordOriginalValue("Fk_palet", _fk_palet);
                    if (!IsDeserializing)
                    {
                        if (Palet != null && Palet.SSCC != value)
                        {
                            Palet = null;
                        }
                    }
                    _fk_palet = value;
                    OnPropertyChanged("Fk_palet");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GTIN14
        {
            get
            {
                return _gTIN14;
            }
            set
            {
                // The inequality check means assigning the same value raises no event and leaves
                // the tracker state and PuedeCerrar unchanged; the other plain scalar properties
                // follow the same pattern.
                if (_gTIN14 != value)
                {
                    _gTIN14 = value;
                    OnPropertyChanged("GTIN14");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // The lifted != treats null and 0 as different, so changing between them counts as
                // a change and marks the entity Modified.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote
        {
            get
            {
                return _lote;
            }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GTIN13
        {
            get
            {
                return _gTIN13;
            }
            set
            {
                if (_gTIN13 != value)
                {
                    _gTIN13 = value;
                    OnPropertyChanged("GTIN13");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Unidades_por_caja
        {
            get
            {
                return _unidades_por_caja;
            }
            set
            {
                if (_unidades_por_caja != value)
                {
                    _unidades_por_caja = value;
                    OnPropertyChanged("Unidades_por_caja");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Cajas_por_palet
        {
            get
            {
                return _cajas_por_palet;
            }
            set
            {
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Palet Palet
        {
            get
            {
                return _palet;
            }
            set
            {
                // Reference comparison, so a different instance that looks equal still triggers
                // the fixup. The field is assigned before FixupPalet runs because the fixup reads
                // Palet to find the new parent.
                if (!ReferenceEquals(_palet, value))
                {
                    var previousValue = _palet;
                    _palet = value;
                    FixupPalet(previousValue);
                    // Only raises the event; the tracker state and PuedeCerrar change only through
                    // the foreign-key write done inside the fixup.
                    OnNavigationPropertyChanged("Palet");
                }
            }
        }
        private Palet _palet;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a new or removed entity is not downgraded
            // to Modified by an edit.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar= false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation, so subscribers must attach through an
        /// INotifyPropertyChanged reference.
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and hooked to HandleObjectStateChanging, so reading
                // ChangeTracker is never null while the setter has not assigned null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker before attaching the new one, so only the current
                // tracker's state changes can clear the navigation properties.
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
            // This will only get called on attempted state changes to Deleted, since Deleted is terminal.
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing both references runs both fixups, which remove this line from the
                // parents' collections and null both foreign keys.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the setters and
        /// fixups read it to leave serialized data untouched.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after all members are restored, so filling the properties while
            // deserializing records no original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Palet = null;
            Articulo = null;
        }

        #endregion
    
        // This entity type has FK properties
        #region Association Fixup
    
        private void FixupPalet(Palet previousValue, bool skipKeys = false)
        {
            // While deserializing, collections and keys come from the serialized data, so no
            // collection or key is changed here.
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches this line from the old pallet's collection so that it is not listed under
            // two pallets.
            if (previousValue != null && previousValue.Palets_lineas.Contains(this))
            {
                previousValue.Palets_lineas.Remove(this);
            }
    
            if (Palet != null)
            {
                Palet.Palets_lineas.Add(this);
                // Copies the key after joining the collection; because it now equals Palet.SSCC,
                // the Fk_palet setter keeps the reference.
                Fk_palet = Palet.SSCC;
            }
            else if (!skipKeys)
            {
                Fk_palet = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: original pallet P1, set to P2, records P1; setting P1 back finds the
                // stored value equal by == and removes the entry, so the reference no longer
                // counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Palet")
                    && (ChangeTracker.OriginalValues["Palet"] == Palet))
                {
                    ChangeTracker.OriginalValues.Remove("Palet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Palet", previousValue);
                }
                // A newly attached parent that is not yet tracking is made to track, so its later
                // changes are recorded as well.
                if (Palet != null && !Palet.ChangeTracker.ChangeTrackingEnabled)
                {
                    Palet.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPalet for the Articulo reference, using Codigo as the key copied into
        /// Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this line from the previous article's collection before it is added to the
            // new one.
            if (previousValue != null && previousValue.Palets_lineas.Contains(this))
            {
                previousValue.Palets_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Palets_lineas.Add(this);
                // Once Fk_articulo equals Articulo.Codigo, its setter does not release the
                // Articulo.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same rule as for Palet: going back to the recorded original deletes the entry,
                // and any other change stores the previous article.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // Starts tracking on the newly attached article if it is not already tracking.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        #endregion
    }

    #endregion
}
