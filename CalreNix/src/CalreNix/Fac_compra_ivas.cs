/*
 * Holds one tracked detail record: a Guid key, a set of nullable decimal amounts, and three scalar
 * keys that mirror three related objects (Serie and Numero for Fac_compra, Codigo_iva for Iva,
 * Fk_cc_contrapartida for Asientos_cuentas_contables). Each scalar key and its navigation property
 * keep each other in step. Setting a key to a value that no longer matches the linked object drops
 * that link. Setting a navigation property runs a fixup that moves this record from the old
 * object's Fac_compra_ivas collection to the new one's and copies the keys back. Property changes
 * mark the change tracker Modified, and an IsDeserializing flag, raised between the two
 * serialization callbacks, suppresses both kinds of fixup.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Fac_compra))]
    public class Fac_compra_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any scalar change
        /// clears it. This includes key values copied in by a navigation fixup, but not the
        /// navigation change alone. It is not a DataMember, so it is not serialized.
        /// </summary>
        public bool PuedeCerrar { get ; set;  } = true;
		
        [DataMember]
        public global::System.Guid Id
        {
           get { return _id; }
           set
           {
              // Assigning the same Guid is a no-op, so only a real key change reaches the guard
              // below.
              if (_id != value)
              {
                 // With tracking on, the key can only change while the state is Added. For an
                 // Unchanged, Modified or Deleted tracked object the setter throws before storing
                 // the value. With tracking off, any change is accepted.
                 if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                 {
                    throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. " + "Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                 }
                 _id = value;
                 OnPropertyChanged("Id");
              }
           }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public string Serie
        {
           get { return _serie; }
           set
           {
              if (_serie != value)
              {
                 // The old value is handed to the tracker before the field is overwritten, so the
                 // tracker sees the pre-change value.
                 ChangeTracker.RecordOriginalValue("Serie", _serie);
                 // Skipped while deserializing, because members can arrive in any order and a key
                 // may be set before or after its navigation object. Comparing them then could
                 // drop a link that is in fact consistent.
                 if (!IsDeserializing)
                 {
                    // Example: Fac_compra.Serie is "A" and Serie is set to "B", so the link is
                    // cleared. FixupFac_compra then removes this record from that invoice's
                    // collection and leaves Serie and Numero as they are. When the fixup itself
                    // copies "A" back, the values match and the link stays.
                    if (this.Fac_compra != null && this.Fac_compra.Serie != value)
                    {
                       this.Fac_compra = null;
                    }
                 }
                 // Stored only after the possible unlink, so the navigation fixup runs while the
                 // field still holds the old value.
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
                    // Same rule as Serie: either half of the two-part key mismatching the linked
                    // Fac_compra breaks the link.
                    if (this.Fac_compra != null && this.Fac_compra.Numero != value)
                    {
                       this.Fac_compra = null;
                    }
                 }
                 _numero = value;
                 OnPropertyChanged("Numero");
              }
           }
        }
        private long _numero;
    
        [DataMember]
        public short Codigo_iva
        {
           get { return _codigo_iva; }
           set
           {
              if (_codigo_iva != value)
              {
                 ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                 if (!IsDeserializing)
                 {
                    // A Codigo_iva that differs from the linked Iva's Codigo detaches that Iva,
                    // which runs FixupIva with a null new value.
                    if (this.Iva != null && this.Iva.Codigo != value)
                    {
                       this.Iva = null;
                    }
                 }
                 _codigo_iva = value;
                 OnPropertyChanged("Codigo_iva");
              }
           }
        }
        private short _codigo_iva;
    
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                // The amount properties record no original value and touch no navigation property.
                // They only compare and raise the change. The lifted comparison treats null and a
                // number as different and two nulls as equal, so null to null raises nothing.
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;

                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }

        private Nullable<decimal> _imp_dto_pp;

        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get { return _imp_dto_esp; }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;

                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_esp;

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

        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;

                    OnPropertyChanged("Importe_neto");
                }
            }
        }

        private Nullable<decimal> _importe_neto;

        [DataMember]
        public Nullable<decimal> Valor_iva_contable
        {
            get { return _valor_iva_contable; }
            set
            {
                if (_valor_iva_contable != value)
                {
                    _valor_iva_contable = value;

                    OnPropertyChanged("Valor_iva_contable");
                }
            }
        }

        private Nullable<decimal> _valor_iva_contable;

        [DataMember]
        public Nullable<decimal> Importe_iva_contable
        {
            get { return _importe_iva_contable; }
            set
            {
                if (_importe_iva_contable != value)
                {
                    _importe_iva_contable = value;
                    OnPropertyChanged("Importe_iva_contable");
                }
            }
        }

        private Nullable<decimal> _importe_iva_contable;

        [DataMember]
        public string Fk_cc_contrapartida
        {
            get { return _fk_cc_contrapartida; }
            set
            {
                if (_fk_cc_contrapartida != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida", _fk_cc_contrapartida);
                    if (!IsDeserializing)
                    {
                        // Same pattern for the contrapartida code: a code that no longer equals
                        // the linked Asientos_cuentas_contables.Codigo clears that reference.
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc_contrapartida = value;
                    OnPropertyChanged("Fk_cc_contrapartida");
                }
            }
        }
        private string _fk_cc_contrapartida;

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

        private Nullable<decimal> _importe_base_irpf;

        #endregion

        #region Navigation Properties
        
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Navigation changes are compared by reference, so assigning an equal but distinct
                // instance still runs the fixup.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    // The field is assigned before the fixup runs, because FixupIva reads the new
                    // value through the Iva property and receives only the old one as an argument.
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
        
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        
        [DataMember]
        [XmlIgnore]
        public Fac_compra Fac_compra
        {
            get { return _fac_compra; }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    var previousValue = _fac_compra;
                    _fac_compra = value;
                    FixupFac_compra(previousValue);
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private Fac_compra _fac_compra;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// State moves to Modified only from states other than Added and Deleted. A new object
        /// stays Added and a deleted one stays Deleted, so an edit never revives a deletion or
        /// turns an insert into an update.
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
            this.PuedeCerrar = false; // por si acaso (va más rápido así que en los defaults de las propiedades)
        }
    
        /// <summary>
        /// Raises the same event as OnPropertyChanged but neither changes the tracker state nor
        /// clears PuedeCerrar. Any state change from a navigation assignment comes from the key
        /// setters the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can only subscribe through an INotifyPropertyChanged
        /// reference. The backing event stays private and null until the first subscriber.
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
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read and wired to HandleObjectStateChanging. Every caller,
            // including the setters during deserialization, therefore gets a tracker that already
            // reacts to deletion.
            get 
            {
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            // Swapping trackers unhooks the handler from the old one and hooks it to the new one.
            // The record then listens to exactly one tracker, and assigning null leaves it
            // listening to none until the getter creates a fresh one.
            set 
            {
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
            // On deletion all three links are cleared, so each fixup removes this record from its
            // parent's collection. Fk_cc_contrapartida is reset to null, but Codigo_iva, Serie and
            // Numero keep their values because their fixups only copy keys when a parent is
            // present.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Key setters and all
        /// three fixups test it to avoid cross-updating half-built objects.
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
            // The flag is lowered before tracking is enabled, so later setter and fixup calls run
            // their normal logic. Tracking is switched on for every deserialized instance whatever
            // state it arrived with.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;        
        }

        /// <summary>
        /// Reacts only to a transition into Deleted and then marks this record deleted as well.
        /// Other state changes reported by the event are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
               this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// Each assignment goes through its setter, so the matching fixup and navigation change
        /// notification run for each of the three links.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Iva = null;
            this.Asientos_cuentas_contables = null;
            this.Fac_compra = null;
        }

        #endregion

        #region Association Fixup

        private void FixupIva(Iva previousValue)
        {
            // During deserialization the collections and keys are taken as they arrive, so no
            // membership or key copying is done.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check makes removal a no-op when the old Iva's collection no longer
            // lists this record.
            if (previousValue != null && previousValue.Fac_compra_ivas.Contains(this))
            {
                previousValue.Fac_compra_ivas.Remove(this);
            }

            if (Iva != null)
            {
                Iva.Fac_compra_ivas.Add(this);
                // Copying the Codigo back keeps the scalar key equal to the new Iva. Since the
                // values then match, the Codigo_iva setter does not clear the link it was called
                // from.
                Codigo_iva = Iva.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Keeps at most one original reference. Example: Iva goes from A to B, so A is
                // recorded. Going back from B to A finds the stored original equal to the current
                // Iva and removes the entry, because the link is back to where it started.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ChangeTracker.OriginalValues["Iva"] == Iva)
                    {
                        ChangeTracker.OriginalValues.Remove("Iva");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Iva", previousValue);
                    }
                    // A related Iva that is not yet tracking is switched on, so changes made to it
                    // through this link are also tracked.
                    if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                    {
                       Iva.StartTracking();
                    }
            }
        }
        
        /// <summary>
        /// skipKeys lets a caller keep Fk_cc_contrapartida when the link is cleared. The property
        /// setter uses the default false, so clearing the link through it also nulls the code.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fac_compra_ivas.Contains(this))
            {
                previousValue.Fac_compra_ivas.Remove(this);
            }

            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Fac_compra_ivas.Add(this);
                // Keeps the foreign-key string equal to the linked account's Codigo, so the
                // Fk_cc_contrapartida setter keeps the link instead of dropping it.
                Fk_cc_contrapartida = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_contrapartida = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as FixupIva, keyed by the navigation property name: a
                // return to the recorded original removes the entry, any other change records the
                // previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                    {
                        ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                    }
                    if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                    {
                       Asientos_cuentas_contables.StartTracking();
                    }
            }
        }
        
        private void FixupFac_compra(Fac_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fac_compra_ivas.Contains(this))
            {
                previousValue.Fac_compra_ivas.Remove(this);
            }

            // Serie is copied before Numero. Each setter compares its own half with the same
            // Fac_compra, so both halves match and the link survives both copies.
            if (Fac_compra != null)
            {
                Fac_compra.Fac_compra_ivas.Add(this);
                Serie = Fac_compra.Serie;
                Numero = Fac_compra.Numero;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra")
                    && ChangeTracker.OriginalValues["Fac_compra"] == Fac_compra)
                    {
                        ChangeTracker.OriginalValues.Remove("Fac_compra");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Fac_compra", previousValue);
                    }
                    // Starts tracking on a linked Fac_compra that is not yet tracking, as the
                    // other two fixups do for their related objects.
                    if (Fac_compra != null && !Fac_compra.ChangeTracker.ChangeTrackingEnabled)
                    {
                       Fac_compra.StartTracking();
                    }
            }
        }

        #endregion

    }
}
