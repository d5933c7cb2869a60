/*
 * Defines two serializable records of tax data for purchase contract lines that report their own
 * edits. Each property setter ignores a write of an equal value; otherwise it stores the value and
 * calls OnPropertyChanged, which marks the attached ObjectChangeTracker as Modified, raises
 * PropertyChanged and clears PuedeCerrar. Key properties (Id and Codigo_impuesto in the first
 * class, Serie and Numero in the second) refuse changes while tracking is enabled, unless the
 * tracker state is Added. The tracker is created lazily, and whichever tracker the object holds is
 * subscribed to HandleObjectStateChanging, so a move to Deleted calls ClearNavigationProperties.
 * Data-contract deserialization ends by switching tracking on, so from then on a key edit needs
 * the Added state.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    #region Clase ContratosCompraLineasImpuesto

    /// <summary>
    /// Tax line record keyed by Id and Codigo_impuesto, with nullable amounts, rates and
    /// descriptions. IsReference = true makes the data-contract serializer keep object identity, so
    /// one instance referenced twice in a graph is written once and comes back as one shared
    /// instance.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class ContratosCompraLineasImpuesto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false, so it stays true only
        /// until the first real change of a tracked property. Callers can set it back through the
        /// setter. Writing it directly raises no notification and leaves the tracker alone. It
        /// carries no DataMember attribute, so it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Key property: once the object is tracked, it can only be changed while the tracker state
        /// is Added.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // An equal value returns here before any check. Re-assigning the current key is
                // therefore allowed even when tracking forbids key changes, and it raises no
                // notification.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Example: tracking is enabled and the state is Modified; setting Id to a
                        // different Guid throws, and _id, the state and PuedeCerrar stay as they
                        // were. With state Added, or with tracking disabled, the value is stored
                        // and OnPropertyChanged runs.
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new
                                InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        /// <summary>
        /// A nullable comparison decides whether anything happens. Null over null is no change,
        /// while null over a Guid, or a Guid over null, counts as a change and marks the object
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_Id_linea;
        /// <summary>
        /// Second key property, guarded exactly like Id. It is a non-nullable short, so before any
        /// assignment it reads 0.
        /// </summary>
        [DataMember]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    // The tracker is reached through the ChangeTracker getter, so a key write on a
                    // fresh object creates the tracker as a side effect.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new
                                InvalidOperationException("The property 'Codigo_impuesto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;
        /// <summary>
        /// Non-key values like this one can change in any tracker state. Decimal equality is by
        /// value, so writing 5.00 over 5.0 counts as no change and raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;
        [DataMember]
        public Nullable<byte> Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private Nullable<byte> _tipo_valor;
        [DataMember]
        public Nullable<decimal> Valor_impuesto
        {
            get { return _valor_impuesto; }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
        private Nullable<decimal> _valor_impuesto;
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
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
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
        private Nullable<byte> _aplicacion_irpf;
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
        /// String != compares characters, not references, so an equal copy is no change. A
        /// difference only in letter case is a change.
        /// </summary>
        [DataMember]
        public string Desc_impuesto
        {
            get { return _desc_impuesto; }
            set
            {
                if (_desc_impuesto != value)
                {
                    _desc_impuesto = value;
                    OnPropertyChanged("Desc_impuesto");
                }
            }
        }
        private string _desc_impuesto;
        [DataMember]
        public string Desc_tipo_impuesto
        {
            get { return _desc_tipo_impuesto; }
            set
            {
                if (_desc_tipo_impuesto != value)
                {
                    _desc_tipo_impuesto = value;
                    OnPropertyChanged("Desc_tipo_impuesto");
                }
            }
        }
        private string _desc_tipo_impuesto;
        [DataMember]
        public Nullable<short> Tipo_impuesto
        {
            get { return _tipo_impuesto; }
            set
            {
                if (_tipo_impuesto != value)
                {
                    _tipo_impuesto = value;
                    OnPropertyChanged("Tipo_impuesto");
                }
            }
        }
        private Nullable<short> _tipo_impuesto;
        /// <summary>
        /// Plain value in this class: unlike Serie in ContratosCompraLineasIvasImpuesto, it has no
        /// key guard and can change in any state.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
        /// <summary>
        /// Nullable here and not part of the key, whereas the second class uses a non-nullable key
        /// Numero.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;

        #endregion 

        #region Change Tracking
    
        /// <summary>
        /// Shared by every primitive setter, and called only after the new value is stored. It
        /// updates the tracker first, then notifies listeners, then clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are. A new object stays Added after edits, and a
            // deleted one is not revived to Modified by a late property write.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Runs before the event is raised, so PropertyChanged handlers already see the
                // Modified state.
                ChangeTracker.State = ObjectState.Modified;            
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set after the event, so handlers that run during the notification still read the
            // previous PuedeCerrar value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies listeners. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, because the class exposes no public PropertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Included in the data contract, so the state travels with the object; XmlSerializer skips
        /// it because of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read, including the one inside any setter, builds a
                // tracker and subscribes the deletion handler. Code that reads ChangeTracker
                // therefore never gets null from it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first stops its later state changes from calling back
                // into this object after it has been replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Setting null leaves the field empty; the next read then creates and subscribes a
                // fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only to a change towards Deleted. Every other state transition passes through
        /// without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The setter is
        /// private, so only those callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
            
        /// <summary>
        /// Called by the serializer before member values are read in. It brackets the period in
        /// which setters may run on a partly built object.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }         
    
        /// <summary>
        /// Called after all members, including ChangeTracker, have been restored.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs on the restored tracker, or on a new one if the stream carried none. After
            // this, key setters throw unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty hook that runs when the tracker moves to Deleted. A subclass overrides it to drop
        /// related objects; here there is nothing to clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
    
    #endregion

    #region Clase ContratosCompraLineasIvasImpuesto

    /// <summary>
    /// Per-line summary of VAT, surcharge, withholding, discounts and totals, keyed by Serie and
    /// Numero. Its change tracking behaves the same as in ContratosCompraLineasImpuesto.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class ContratosCompraLineasIvasImpuesto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Same rule as in the first class: true until the first OnPropertyChanged call, and not in
        /// the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Key property in this class. A change is refused when tracking is enabled and the state
        /// is not Added.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // A string comparison, so assigning an equal string, or null over null, skips the
                // guard and raises nothing.
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new
                                InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
        /// <summary>
        /// Second key property. It is a non-nullable long, so it reads 0 until assigned.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Example: after deserialization tracking is on; with state Modified, setting
                // Numero from 10 to 11 throws, while setting it to 10 again does nothing.
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new
                                InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
        /// <summary>
        /// Nullable VAT code; null over null is no change, and any other difference marks the
        /// object Modified.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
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
        /// <summary>
        /// Discount amount, held separately from Imp_dto_esp. Both are plain values with no key
        /// guard.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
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
        public Nullable<decimal> Importe_otros_impuestos
        {
            get { return _importe_otros_impuestos; }
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private Nullable<decimal> _importe_otros_impuestos;
        /// <summary>
        /// Total amount for the line. It is stored as given: nothing here adds up the other
        /// amounts.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_total_linea
        {
            get { return _importe_total_linea; }
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private Nullable<decimal> _importe_total_linea;
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;

        #endregion 

        #region Change Tracking
    
        /// <summary>
        /// Same sequence as in the first class: state to Modified unless Added or Deleted, then the
        /// event, then PuedeCerrar set to false.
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
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event without touching the tracker state or PuedeCerrar.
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

        /// <summary>
        /// Lazily created and kept subscribed to the deletion handler, like the tracker of the
        /// first class; it is serialized by data contract only.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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
                // Removes the handler from the outgoing tracker, so two trackers never both drive
                // this object.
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
        /// Only a move to Deleted triggers the ClearNavigationProperties hook.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
            
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }         
    
        /// <summary>
        /// After deserialization, tracking is enabled, so Serie and Numero become fixed unless the
        /// state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty virtual hook run on deletion. Overriding it is the place to release related
        /// objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
    
    #endregion
}
