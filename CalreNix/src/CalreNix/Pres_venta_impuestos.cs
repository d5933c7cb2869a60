/*
 * Holds one tax line of a sales quote as a self-tracking entity, linked to a quote by series and
 * number and to a tax by its code. It also stores nullable amounts and rates for the taxable base,
 * VAT, surcharge, withholding and total, plus a flag for passing the tax on to the document total.
 * Key setters drop a related object whose key no longer matches, and setting a related object puts
 * this line in the parent's collection and copies the parent's key back. All changes go through a
 * lazily created ChangeTracker. The tracker marks the line Modified on scalar edits, records
 * original values for keys and links, and clears links on delete, while deserialization turns link
 * checks off until it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Pres_venta))]
    public partial class Pres_venta_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// The tracker is created on first read, so checking it here attaches one even to a new,
        /// untracked line.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Changing the key of a tracked line that is not Added throws, and the stored
                    // Id stays as it was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Only the key columns record their original values; the amount properties
                    // below skip this step.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // A linked quote with another series is unlinked before the new series is
                        // stored, so the fixup that runs on unlinking does not overwrite the
                        // value.
                        if (Pres_venta != null && Pres_venta.Serie != value)
                        {
                            Pres_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // For example, a line linked to quote A-5 and given number 7 loses the
                        // quote link and keeps series A with number 7.
                        if (Pres_venta != null && Pres_venta.Numero != value)
                        {
                            Pres_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // The tax link is dropped when its Codigo differs from the new short code;
                        // during deserialization the check is skipped.
                        if (Impuesto != null && Impuesto.Codigo != value)
                        {
                            Impuesto = null;
                        }
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;
    
        /// <summary>
        /// The amount properties only store the value and notify; they keep no original value and
        /// have no link to check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                // Lifted comparison on the nullable type: null against null counts as equal and
                // raises nothing, while null against 0 counts as a change.
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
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
        private Nullable<decimal> _valor_iva;
    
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
        private Nullable<decimal> _importe_iva;
    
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
        private Nullable<decimal> _valor_recargo;
    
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
        private Nullable<decimal> _importe_recargo;
    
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
        private Nullable<decimal> _valor_irpf;
    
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
        private Nullable<decimal> _importe_irpf;
    
        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get { return _importe_total; }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        private Nullable<decimal> _importe_total;
    
        /// <summary>
        /// Plain flag; any change marks the line Modified like the amounts do.
        /// </summary>
        [DataMember]
        public bool Repercutir_total_documento
        {
            get { return _repercutir_total_documento; }
            set
            {
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        private bool _repercutir_total_documento;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // Reference comparison, so assigning the same tax again starts no fixup and raises
                // no event.
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    // Assigned before the fixup, so the Codigo_impuesto write inside it finds a
                    // matching tax and does not unlink it.
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Pres_venta Pres_venta
        {
            get { return _pres_venta; }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    var previousValue = _pres_venta;
                    _pres_venta = value;
                    FixupPres_venta(previousValue);
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private Pres_venta _pres_venta;

        /// <summary>
        /// Scalar edits move the state to Modified unless the line is Added or Deleted, notify
        /// listeners, and mark the line as not closable through PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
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
        /// Link changes only notify listeners; any tracking state change comes from the key writes
        /// done by the fixup.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so listeners must subscribe through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The first read builds a tracker and subscribes the delete handler, so a line
                // never works without one.
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set
            {
                // Unsubscribes from the tracker being replaced before subscribing to the new one,
                // so only one tracker calls back into this line.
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
    
        /// <summary>
        /// Going to Deleted clears both links, which removes the line from the tax's and the
        /// quote's collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Set by the serialization callbacks; while true, both fixups return at once and the key
        /// setters leave links alone.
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
            // Starts tracking only once all members are restored, so the values loaded during
            // deserialization are not logged as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Goes through the setters, so each cleared link runs its fixup and records its original
        /// value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Pres_venta = null;
        }
    
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only removes the line if the old tax's collection still holds it.
            if (previousValue != null && previousValue.Pres_venta_impuestos.Contains(this))
            {
                previousValue.Pres_venta_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Pres_venta_impuestos.Add(this);
                // Copying the tax code through its setter records the old code and marks the line
                // Modified when the code differs.
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Linking back to the tax recorded as original removes the entry, since that
                // counts as no change; any other tax records the previous one.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ChangeTracker.OriginalValues["Impuesto"] == Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // Begins tracking on an untracked tax as it is attached, extending tracking across
                // the link.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        private void FixupPres_venta(Pres_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_impuestos.Contains(this))
            {
                previousValue.Pres_venta_impuestos.Remove(this);
            }
    
            if (Pres_venta != null)
            {
                Pres_venta.Pres_venta_impuestos.Add(this);
                // Series and number are copied one after the other; each setter finds that the
                // newly linked quote matches and keeps it.
                Serie = Pres_venta.Serie;
                Numero = Pres_venta.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pres_venta")
                    && (ChangeTracker.OriginalValues["Pres_venta"] == Pres_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Pres_venta");
                }
                else
                {
                    // Records the quote that was linked before this change unless the new quote
                    // equals the recorded original.
                    ChangeTracker.RecordOriginalValue("Pres_venta", previousValue);
                }
                // A quote attached while untracked starts tracking here, but only when this line
                // is itself being tracked.
                if (Pres_venta != null && !Pres_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pres_venta.StartTracking();
                }
            }
        }

        #endregion

    }
}
