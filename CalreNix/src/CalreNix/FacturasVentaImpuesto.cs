/*
 * Represents one tax line of a sales record as a serializable entity that tracks its own edits.
 * Four properties (Id, Serie, Numero, Codigo_impuesto) form the key and reject changes once
 * tracking is on, unless the object is in the Added state. The remaining amounts, rates and
 * descriptions change freely. Every data-member setter that receives a different value calls
 * OnPropertyChanged, which marks the attached ObjectChangeTracker as Modified, raises
 * PropertyChanged and clears PuedeCerrar. Deserialization ends by switching tracking on, so key
 * edits are guarded from that point on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer write a shared instance once and refer
    /// back to it, so graphs with repeated or circular references round-trip.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class FacturasVentaImpuesto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;

        private string _serie;

        private long _numero;

        private short _codigo_impuesto;

        private Nullable<decimal> _importe_base;

        private Nullable<decimal> _valor_iva;

        private Nullable<decimal> _importe_iva;

        private Nullable<decimal> _valor_recargo;

        private Nullable<decimal> _importe_recargo;

        private Nullable<decimal> _valor_irpf;

        private Nullable<decimal> _importe_irpf;

        private Nullable<decimal> _importe_total;

        private string _desc_impuesto;

        private Nullable<short> _tipo_impuesto;

        private string _desc_tipo_impuesto;

        private Nullable<bool> _repercutir_total_documento;

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any data-member change; only an
        /// outside assignment through PuedeCerrar sets it back. It has no DataMember attribute, so
        /// it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set { this._PuedeCerrar = value; }
        }
        [DataMember]
        public System.Guid Id
        {
            get { return this._id; }
            set
            {
                // Equal values skip the whole block, so reassigning the same Guid neither runs the
                // key guard nor marks the object Modified.
                if (this._id != value)
                {
                    // Key guard, which is the same for all four key setters. With tracking
                    // enabled, only an Added object may change its key. A tracked object in state
                    // Unchanged throws here, while the same call on an untracked or Added object
                    // just stores the value. Reading ChangeTracker also creates a tracker if none
                    // is attached yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public string Serie
        {
            get { return this._serie; }
            set
            {
                if (this._serie != value)
                {
                    // String != compares contents, so an equal string held in a different instance
                    // is not a change. Going from null to an empty string is a change and reaches
                    // the guard.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public long Numero
        {
            get { return this._numero; }
            set
            {
                if (this._numero != value)
                {
                    // Same key rule as Id: with tracking on, a new number is accepted only while
                    // the state is Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember]
        public short Codigo_impuesto
        {
            get { return this._codigo_impuesto; }
            set
            {
                if (this._codigo_impuesto != value)
                {
                    // The last of the four key members, guarded like the others; a rejected change
                    // leaves the stored code and tracker state untouched because the throw comes
                    // before the assignment.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_impuesto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return this._importe_base; }
            set
            {
                // Lifted != on Nullable<decimal>. Null to null is no change, and null to 0 is a
                // change. 5.0m to 5.00m is no change because decimal equality ignores trailing
                // zeros, so the stored scale stays as it was.
                if (this._importe_base != value)
                {
                    this._importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return this._valor_iva; }
            set
            {
                // Not part of the key, so there is no guard. This and the following setters accept
                // a value in any tracker state and notify only when it actually differs.
                if (this._valor_iva != value)
                {
                    this._valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return this._importe_iva; }
            set
            {
                if (this._importe_iva != value)
                {
                    this._importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return this._valor_recargo; }
            set
            {
                if (this._valor_recargo != value)
                {
                    this._valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return this._importe_recargo; }
            set
            {
                if (this._importe_recargo != value)
                {
                    this._importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return this._valor_irpf; }
            set
            {
                if (this._valor_irpf != value)
                {
                    this._valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return this._importe_irpf; }
            set
            {
                if (this._importe_irpf != value)
                {
                    this._importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get { return this._importe_total; }
            set
            {
                // Stored exactly as assigned. Nothing in this class derives it from the base, tax,
                // surcharge or withholding amounts, so keeping them consistent is left to whoever
                // sets them.
                if (this._importe_total != value)
                {
                    this._importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        [DataMember]
        public string Desc_impuesto
        {
            get { return this._desc_impuesto; }
            set
            {
                if (this._desc_impuesto != value)
                {
                    this._desc_impuesto = value;
                    OnPropertyChanged("Desc_impuesto");
                }
            }
        }
        [DataMember]
        public Nullable<short> Tipo_impuesto
        {
            get { return this._tipo_impuesto; }
            set
            {
                // Nullable<short> follows the same rules as the amounts: null differs from every
                // number, including 0.
                if (this._tipo_impuesto != value)
                {
                    this._tipo_impuesto = value;
                    OnPropertyChanged("Tipo_impuesto");
                }
            }
        }
        [DataMember]
        public string Desc_tipo_impuesto
        {
            get { return this._desc_tipo_impuesto; }
            set
            {
                if (this._desc_tipo_impuesto != value)
                {
                    this._desc_tipo_impuesto = value;
                    OnPropertyChanged("Desc_tipo_impuesto");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Repercutir_total_documento
        {
            get { return this._repercutir_total_documento; }
            set
            {
                // A nullable bool has three states, so moving between null and false counts as a
                // change and marks the object Modified.
                if (this._repercutir_total_documento != value)
                {
                    this._repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        #region ChangeTrackingMembers
        /// <summary>
        /// Runs in a fixed order: tracker state first, then the event, then the flag. A
        /// PropertyChanged handler therefore already sees Modified while PuedeCerrar still holds
        /// its earlier value. Added and Deleted are left as they are, so a pending add or delete is
        /// not turned into a modification; any other state, such as Unchanged, becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }


        /// <summary>
        /// Only raises the event. Unlike OnPropertyChanged, it changes neither the tracker state
        /// nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so handlers can only subscribe through an
        /// INotifyPropertyChanged reference; they are stored in the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// XmlIgnore keeps the tracker out of XmlSerializer output, while DataMember still carries
        /// it through the data contract serializer.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading ChangeTracker never returns null, even right after
                // it was set to null, and each new tracker is hooked to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks from the old tracker before the swap, so a replaced tracker no longer
                // calls into this object, then hooks the new one. Null is accepted and is replaced
                // by a fresh tracker on the next read.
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
            // Only a transition to Deleted matters here; every other ObjectStateChanging
            // notification is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; being protected, it
        /// lets derived classes tell serializer assignments apart from later edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is cleared and tracking is enabled only after every member has been read,
            // so the key guard in the setters applies to assignments made afterwards.
            IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Has no body, so moving to Deleted clears nothing unless a derived class overrides this
        /// method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
