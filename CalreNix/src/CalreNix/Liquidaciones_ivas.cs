/*
 * Holds one tax line of a liquidation: a Guid key, the keys of its two parents and a set of
 * nullable amounts, rates and quantities. The entity is self-tracking. Scalar setters raise
 * PropertyChanged, move the ObjectChangeTracker state to Modified and clear PuedeCerrar. The two
 * parent references, Iva and Liquidacione, are kept in step with their key fields and with the
 * parents' Liquidaciones_ivas collections through the Fixup methods. While DataContract
 * deserialization runs, all fixup and reference clearing is skipped, and tracking is switched on
 * once the object is restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so the cycle
    /// between this line and its parents' Liquidaciones_ivas collections serializes as shared
    /// references instead of recursing. KnownType lets Iva and Liquidacione appear in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Liquidacione))]
    public class Liquidaciones_ivas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private long _fk_liquidacion;
        private short _codigo_iva;
        private Nullable<decimal> _importe_bruto;
        private Nullable<decimal> _importe_ret_antes_imp;
        private Nullable<decimal> _importe_base;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<decimal> _importe_imp_incluidos;
        private Nullable<decimal> _importe_ret_despues_imp;
        private Nullable<decimal> _importe_final;
        private Nullable<decimal> _cantidad_bruta;
        private Nullable<decimal> _cantidad_neta;
        private Nullable<byte> _aplicacion_irpf;
        private Nullable<decimal> _importe_base_irpf;
        
        /// <summary>
        /// Starts true and turns false on the first scalar change through OnPropertyChanged. Within
        /// this class it only goes back to true through this public setter.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// Not a DataMember, so its value is not written to the serialized form.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Key changes are refused while tracking is on, unless the entity is still Added.
                // Before tracking starts, the key can be set freely.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember]
        public long Fk_liquidacion
        {
            get { return _fk_liquidacion; }
            set
            {
                if (_fk_liquidacion != value)
                {
                    // The value before the change is stored in the tracker before it is
                    // overwritten, so the old foreign key stays available.
                    ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion);
                    // During deserialization the Liquidacione reference may be restored in any
                    // order relative to this key, so the reference is left alone.
                    if (!IsDeserializing)
                    {
                        // This keeps key and reference in agreement. For example, if
                        // Liquidacione.Id is 5 and the key is set to 7, the reference is dropped.
                        // Its fixup then removes this line from the old parent's collection, and 7
                        // is stored.
                        if (Liquidacione != null && Liquidacione.Id != value)
                        {
                            Liquidacione = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
    
        [DataMember]
        public short Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    // Same pattern as Fk_liquidacion: the old code is recorded, then an Iva whose
                    // Codigo no longer matches is detached.
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                // Comparison is on Nullable<decimal>, so a change from null to 0 counts as a
                // change and raises the event. Unlike the key fields, these amounts record no
                // original value in the tracker.
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_ret_antes_imp
        {
            get { return _importe_ret_antes_imp; }
            set
            {
                if (_importe_ret_antes_imp != value)
                {
                    _importe_ret_antes_imp = value;
                    OnPropertyChanged("Importe_ret_antes_imp");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return _valor_recargo; }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_imp_incluidos
        {
            get { return _importe_imp_incluidos; }
            set
            {
                if (_importe_imp_incluidos != value)
                {
                    _importe_imp_incluidos = value;
                    OnPropertyChanged("Importe_imp_incluidos");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get { return _importe_ret_despues_imp; }
            set
            {
                if (_importe_ret_despues_imp != value)
                {
                    _importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_final
        {
            get { return _importe_final; }
            set
            {
                if (_importe_final != value)
                {
                    _importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from following the reference into the parent's collection.
        /// DataMember still carries it in DataContract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Reference equality is used, so assigning a different instance with the same
                // Codigo still runs the fixup.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember]
        [XmlIgnore]
        public Liquidacione Liquidacione
        {
            get { return _liquidacione; }
            set
            {
                // Same flow as Iva: swap the field, fix both collections and the key, then notify.
                if (!ReferenceEquals(_liquidacione, value))
                {
                    var previousValue = _liquidacione;
                    _liquidacione = value;
                    FixupLiquidacione(previousValue);
                    OnNavigationPropertyChanged("Liquidacione");
                }
            }
        }
        private Liquidacione _liquidacione;
    
        /// <summary>
        /// Added and Deleted are kept, so a new entity is still inserted and a deleted one still
        /// removed. Any other state becomes Modified. Reading ChangeTracker creates a tracker if
        /// there is none. Linking a parent also ends here, because the fixup sets the key field.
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
            // This runs after the handlers, so they still see PuedeCerrar as it was before the
            // change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Reference changes only notify. State and PuedeCerrar change through the key assignment
        /// that the fixup performs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through
        /// INotifyPropertyChanged.
        /// </summary>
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
                // The tracker is created lazily on first access, and the deletion handler is
                // subscribed at that point.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the subscription, so the old tracker no longer calls
                // back into this entity.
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
            // On deletion both references are set to null. Through the fixups this takes the line
            // out of both parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the Fixup methods and the key setters' reference checks do
            // nothing.
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on for every deserialized instance, whatever its state before
            // serialization.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // MarkAsDeleted moves this line to Deleted, which fires HandleObjectStateChanging
                // and detaches it from its parents.
                this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// Virtual, so a subclass can clear further references when the entity is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Liquidacione = null;
        }
    
        private void FixupIva(Iva previousValue)
        {
            // During deserialization both ends of the association come from the serialized graph,
            // so the fixup is skipped.
            if (IsDeserializing)
            {
                return;
            }
    
            // The line is taken out of the previous parent's collection. The Contains check avoids
            // a removal when the line was never added.
            if (previousValue != null && previousValue.Liquidaciones_ivas.Contains(this))
            {
                previousValue.Liquidaciones_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                // The new parent's collection gets this line and the key is copied from Codigo.
                // The key setter finds Iva.Codigo equal to the value and keeps the reference.
                Iva.Liquidaciones_ivas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting a reference back to its original cancels the recorded change. For
                // example, A to B records A; B back to A finds A stored, removes the entry, and no
                // change is left. The == on object is a reference comparison.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    // Otherwise the previous reference, which may be null, is recorded as the
                    // original through RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // The new parent starts tracking too, so changes made to it after linking are also
                // recorded.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        private void FixupLiquidacione(Liquidacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The line leaves the previous liquidation's collection only if it is actually in it.
            if (previousValue != null && previousValue.Liquidaciones_ivas.Contains(this))
            {
                previousValue.Liquidaciones_ivas.Remove(this);
            }
    
            if (Liquidacione != null)
            {
                Liquidacione.Liquidaciones_ivas.Add(this);
                // Copying the Id runs the Fk_liquidacion setter. That setter sees Liquidacione.Id
                // equal to the new value, so it does not clear the reference it was called from.
                Fk_liquidacion = Liquidacione.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the originally loaded liquidation removes the record instead of
                // storing a second one.
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidacione")
                    && (ChangeTracker.OriginalValues["Liquidacione"] == Liquidacione))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidacione", previousValue);
                }
                // An untracked liquidation that is linked here starts tracking, so its later edits
                // are recorded along with this line.
                if (Liquidacione != null && !Liquidacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liquidacione.StartTracking();
                }
            }
        }
    }
}
