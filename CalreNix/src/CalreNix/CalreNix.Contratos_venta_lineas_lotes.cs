/*
 * Holds one lot row of a contract sale line, with its warehouse code, lot, label, cost, quantity
 * and Pmp, and keeps those values in step with two linked objects, an Almacene and a
 * Contratos_venta_lineas. Primitive setters raise PropertyChanged, move the tracker to Modified
 * and clear PuedeCerrar. Key setters record the old value and drop a linked object whose key no
 * longer matches. Navigation setters call a fixup that moves this row between the parents'
 * Contratos_venta_lineas_lotes collections, copies the parent key and records original references.
 * While IsDeserializing is true, fixup and key-driven detaching are skipped; once loading ends,
 * tracking is switched on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// The KnownType attributes let the DataContract serializer handle the two navigation types,
    /// and IsReference keeps a shared object as one instance in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Contratos_venta_lineas))]
    public class Contratos_venta_lineas_lotes:IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    

        private Guid _id;
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key change is refused only while tracking is on and the state is not
                    // Added; an untracked or newly added row may take any Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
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
                    // The previous key is handed to the tracker before the field changes, so it
                    // can still be read there.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    if (!IsDeserializing)
                    {
                        // Clearing the reference runs FixupContratos_venta_lineas, which re-enters
                        // this setter with null: with the old key still in the field, it records
                        // it, finds no reference, and writes null. Control then returns here and
                        // stores the new value, so reference and key never disagree.
                        if (Contratos_venta_lineas != null && Contratos_venta_lineas.Id != value)
                        {
                            Contratos_venta_lineas = null;
                        }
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
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        // This matches the warehouse on Codigo with string equality; a differing
                        // or null new code detaches the Almacene, which also removes this row from
                        // its collection.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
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
                // Lote, Lote_etiqueta, Precio_coste_lote, Cantidad and Pmp record no original
                // value; they only notify, mark Modified and clear PuedeCerrar.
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
    
        private Almacene _almacene;
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // Equality is by reference, so assigning a different instance with the same Codigo
                // still runs the fixup.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    // The field is set before the fixup because the fixup reads the new value
                    // through the Almacene property.
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    // A navigation change does not itself mark the row Modified; that happens only
                    // if the fixup changes Almacen.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Contratos_venta_lineas _contratos_venta_lineas;
        [DataMember]
        [XmlIgnore]
        public Contratos_venta_lineas Contratos_venta_lineas
        {
            get { return _contratos_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas, value))
                {
                    var previousValue = _contratos_venta_lineas;
                    // The same order applies here: store the new line, then let the fixup
                    // reconcile the collections and fk_Id_linea.
                    _contratos_venta_lineas = value;
                    FixupContratos_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Contratos_venta_lineas");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so an edit to a new row does not turn it
            // into Modified and a deleted row stays deleted.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar drops on every primitive change in any state, including changes made by
            // the fixups.
            PuedeCerrar = false;
        }
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }        
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region IObjectWithChangeTracker Members
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily on first access and hooked to
                // HandleObjectStateChanging, so deletion clears navigations even if no tracker was
                // ever assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker unhooks the old one first, so only the current tracker can
                // trigger ClearNavigationProperties.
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted nulls both references; their fixups take this row out of both
            // parent collections and set Almacen and fk_Id_linea to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the serializer can fill fields and references in any order
            // without detaching links or editing parent collections.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after all members are loaded, so values written during
            // loading are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
            // A freshly loaded object has no unsaved edits.
            PuedeCerrar = true;
        }
    
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other transitions are ignored; only a move to Deleted marks this row deleted as
            // well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment runs its own fixup, so both parents lose this row and both keys are
            // nulled.
            Almacene = null;
            Contratos_venta_lineas = null;
        }

        #endregion

        #endregion

        #region Association Fixup
    
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // During loading the collections and keys are taken as already consistent, so nothing
            // is adjusted.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means Remove is only called when this row is actually in the old
            // warehouse's collection.
            if (previousValue != null && previousValue.Contratos_venta_lineas_lotes.Contains(this))
            {
                previousValue.Contratos_venta_lineas_lotes.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Contratos_venta_lineas_lotes.Add(this);
                // Since Almacene already holds the new object, the Almacen setter's mismatch check
                // passes and does not clear it again.
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoing a change removes the original entry instead: changing A to B records A,
                // then setting A again finds A stored and drops the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached warehouse that is not yet tracked starts tracking, so its later
                // edits are recorded too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        private void FixupContratos_venta_lineas(Contratos_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_venta_lineas_lotes.Contains(this))
            {
                previousValue.Contratos_venta_lineas_lotes.Remove(this);
            }
    
            // This mirrors the warehouse fixup, with the line's Id copied into fk_Id_linea instead
            // of a code.
            if (Contratos_venta_lineas != null)
            {
                Contratos_venta_lineas.Contratos_venta_lineas_lotes.Add(this);
                fk_Id_linea = Contratos_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // As with the warehouse, going back to the stored original line removes the
                // original-value entry rather than recording the previous line.
                if (ChangeTracker.OriginalValues.ContainsKey("Contratos_venta_lineas")
                    && ChangeTracker.OriginalValues["Contratos_venta_lineas"] == Contratos_venta_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Contratos_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contratos_venta_lineas", previousValue);
                }
                if (Contratos_venta_lineas != null && !Contratos_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contratos_venta_lineas.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts true, and is true again once deserialization completes. Any later primitive
        /// property change sets it to false.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        /// <summary>
        /// A row created in code starts closable until its first primitive property change.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
