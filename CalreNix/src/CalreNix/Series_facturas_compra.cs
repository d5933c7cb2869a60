/*
 * Holds one Series_facturas_compra record and keeps it consistent with its related objects and
 * with an ObjectChangeTracker. Scalar setters skip unchanged values, then call OnPropertyChanged,
 * which moves the tracker state to Modified and clears PuedeCerrar. Reference and collection
 * changes run Fixup methods that keep both sides of each link in step, copy the related Codigo
 * into the matching key field, and record original values, additions and removals once tracking is
 * enabled. During deserialization IsDeserializing suppresses those fixups, and tracking is
 * switched on when it finishes. When the tracker moves to Deleted, every navigation property is
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference lets a related object shared by several objects in a serialized graph be written
    /// once, so the two-way links between this object and its related objects can round-trip. The
    /// KnownType list names each related type that can appear in that graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public class Series_facturas_compra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _serie;
        private string _descripcion;
        private Nullable<long> _ultimo_numero;
        private bool _no_calculo_pmp;
        private bool _no_integrar;
        private Nullable<bool> _cerrada;
        private string _serie_alralia;
        private string _fk_cuenta_contable;
        private string _report_habitual;
        private Nullable<bool> _proceso_act_tarifa_auto;
        private Nullable<int> _fk_empresa_habitual;
        private bool _serie_rectificativa;
        private bool _forzar_ultimo_numero_serie;
        /// <summary>
        /// Reference fields are set only through their navigation properties so the fixups run;
        /// collection fields stay null until their getter first creates them.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private TrackableCollection<Fac_compra> _fac_compra;
        private TrackableCollection<Parametro> _parametros;
        private TrackableCollection<Liquidacione> _liquidaciones;
        private TrackableCollection<Centro> _centros;
        private TrackableCollection<Persona> _personas;
        private Empresa _empresa;
        /// <summary>
        /// Read through the ChangeTracker property, which creates the tracker on demand and
        /// attaches HandleObjectStateChanging to it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar property change.
        /// Within this class it returns to true only through the public setter.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Assigning the value already held returns here, so no PropertyChanged is raised
                // and the tracker state stays as it was.
                if (_serie != value)
                {
                    // Serie is treated as the key. Once tracking is on, it may change only while
                    // the object is Added. A tracked Unchanged object throws here, while an
                    // untracked or Added one accepts the new value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        [DataMember]
        public Nullable<long> Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                // Nullable comparison: null to 5 counts as a change and raises PropertyChanged,
                // while null to null does not.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
    
        [DataMember]
        public bool No_calculo_pmp
        {
            get { return _no_calculo_pmp; }
            set
            {
                if (_no_calculo_pmp != value)
                {
                    _no_calculo_pmp = value;
                    OnPropertyChanged("No_calculo_pmp");
                }
            }
        }
    
        [DataMember]
        public bool No_integrar
        {
            get { return _no_integrar; }
            set
            {
                if (_no_integrar != value)
                {
                    _no_integrar = value;
                    OnPropertyChanged("No_integrar");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get { return _cerrada; }
            set
            {
                // Three-valued flag: null, false and true are each distinct, so going from null to
                // false counts as a change.
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
    
        [DataMember]
        public string Serie_alralia
        {
            get { return _serie_alralia; }
            set
            {
                if (_serie_alralia != value)
                {
                    _serie_alralia = value;
                    OnPropertyChanged("Serie_alralia");
                }
            }
        }
    
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    // The old key is recorded before it is overwritten, so the tracker can still
                    // see the value the object started with.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    // During deserialization the reference and the key arrive separately, so the
                    // reference is left alone here rather than dropped.
                    if (!IsDeserializing)
                    {
                        // If the linked Asientos_cuentas_contables has Codigo "A" and the key is
                        // set to "B", the link is cleared. When FixupAsientos_cuentas_contables
                        // sets the key to the linked Codigo, the values match, the link survives
                        // and the setters do not call each other again.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
    
        [DataMember]
        public string Report_habitual
        {
            get { return _report_habitual; }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Proceso_act_tarifa_auto
        {
            get { return _proceso_act_tarifa_auto; }
            set
            {
                if (_proceso_act_tarifa_auto != value)
                {
                    _proceso_act_tarifa_auto = value;
                    OnPropertyChanged("Proceso_act_tarifa_auto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Fk_empresa_habitual
        {
            get { return _fk_empresa_habitual; }
            set
            {
                if (_fk_empresa_habitual != value)
                {
                    // Same pattern as Fk_cuenta_contable. The original key is kept before it
                    // changes.
                    ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                    if (!IsDeserializing)
                    {
                        // The int? comparison treats null as a distinct value. For example, with
                        // Empresa.Codigo 3, setting the key to null or to 4 clears Empresa, while
                        // setting it to 3 keeps it.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }
    
        [DataMember]
        public bool Serie_rectificativa
        {
            get { return _serie_rectificativa; }
            set
            {
                if (_serie_rectificativa != value)
                {
                    _serie_rectificativa = value;
                    OnPropertyChanged("Serie_rectificativa");
                }
            }
        }
    
        [DataMember]
        public bool Forzar_ultimo_numero_serie
        {
            get { return _forzar_ultimo_numero_serie; }
            set
            {
                if (_forzar_ultimo_numero_serie != value)
                {
                    _forzar_ultimo_numero_serie = value;
                    OnPropertyChanged("Forzar_ultimo_numero_serie");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                // Compared by identity, so assigning an equal but different instance still counts
                // as a change and runs the fixup.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // The previous object is captured before assignment, because the fixup needs
                    // it to detach this object from the old side of the link.
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                // Created on first read, so callers never get null. The fixup handler is attached
                // at creation, so items added later are linked back to this object.
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    // The whole collection can be swapped only while tracking is off. With
                    // tracking on, callers must add and remove items instead, so every change
                    // passes through FixupFac_compra and gets recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                        // Each invoice's HandleCascadeDelete is detached from this object's state
                        // events along with the old collection, and attached for the new one. Only
                        // the current collection's items listen to this object's state changes.
                        foreach (var item in _fac_compra)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                        foreach (var item in _fac_compra)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // Created lazily with FixupParametros attached. Unlike Fac_compra, its items are
                // not subscribed to this object's state changes.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    // Replacement is refused while tracking is on. Otherwise the fixup handler
                    // moves from the old collection to the new one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // Same lazy creation and handler wiring as Parametros, using FixupLiquidaciones.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    // Collection replacement is allowed only while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Same lazy creation and handler wiring, using FixupCentros.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    // Collection replacement is allowed only while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                // Same lazy creation and handler wiring, using FixupPersonas.
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    // Collection replacement is allowed only while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Same identity check and previous-value capture as Asientos_cuentas_contables.
                // FixupEmpresa then moves this object between the companies' collections and
                // updates Fk_empresa_habitual.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Raised for scalar properties only. Navigation changes use OnNavigationPropertyChanged
        /// and record their changes in the fixups instead.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged becomes Modified. Added and Deleted are kept, so a new object is still
            // inserted and a deleted one still removed. This check does not depend on
            // ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any scalar change, including one made while tracking is off, clears PuedeCerrar.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only notifies listeners. It leaves the tracker state and PuedeCerrar untouched, because
        /// the fixups already record original values and collection changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers attach through INotifyPropertyChanged, and both
        /// notification methods raise the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so the object always has a tracker. HandleObjectStateChanging is
                // attached at that point so a later Deleted state clears the links.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one. Assigning null is
                // allowed, and the next read creates a fresh tracker.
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
            // Only a change to Deleted clears the links. Other state changes are ignored here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the two serialization callbacks below. Key setters and every fixup
        /// check it and skip their link maintenance while the graph is still being rebuilt.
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
            // A deserialized object starts tracking immediately. From then on Serie is guarded as
            // a key and changes to links are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Setting each reference to null runs its fixup, which removes this object from the
            // related object's collection and nulls the matching key, because skipKeys is false.
            Asientos_cuentas_contables = null;
            Fac_compra.Clear();
            Parametros.Clear();
            Liquidaciones.Clear();
            Centros.Clear();
            Personas.Clear();
            Empresa = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps the link consistent from this side. It detaches from the old object, attaches to
        /// the new one, syncs Fk_cuenta_contable, and with tracking on records the reference
        /// change.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means the removal happens only when this object is still listed
            // on the old side.
            if (previousValue != null && previousValue.Series_facturas_compra.Contains(this))
            {
                previousValue.Series_facturas_compra.Remove(this);
            }

            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Series_facturas_compra.Add(this);
                // Setting the key to the linked Codigo goes through the Fk_cuenta_contable setter.
                // Its own check finds the codes equal and keeps the link.
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the link is set back to the object stored as its original, the entry is
                // dropped so the link no longer counts as changed. Otherwise the previous
                // reference is recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly linked object that is not yet tracked starts tracking, so it joins the
                // tracked graph with this object.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupAsientos_cuentas_contables for Empresa and Fk_empresa_habitual: detach from
        /// the old company, attach to the new one, sync the key and record the original reference.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_facturas_compra.Contains(this))
            {
                previousValue.Series_facturas_compra.Remove(this);
            }

            if (Empresa != null)
            {
                Empresa.Series_facturas_compra.Add(this);
                // The key setter compares Empresa.Codigo with this value, finds them equal, and
                // keeps the link just made.
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Switching back to the original company removes the recorded original. Any other
                // switch records the previous company.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to Fac_compra. New invoices get a back reference and a cascade
        /// subscription, and with tracking on they are started and recorded as additions. Removed
        /// invoices lose the back reference and subscription, and with tracking on they are
        /// recorded as removals and marked deleted.
        /// </summary>
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    // Points the invoice back at this series so both sides of the link agree.
                    item.Series_facturas_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                    // Subscribed whether or not tracking is on, so the invoice hears this object's
                    // state changes even before tracking starts.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here. An invoice that
                    // has already been moved to another series keeps its new link.
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                        // Removing an invoice that was already stored marks it deleted rather than
                        // just detaching it. An invoice still in Added state is only dropped from
                        // the collection.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed regardless of tracking, to match the unconditional subscription
                    // above.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupFac_compra, but a removed Parametro is only detached
        /// and recorded, never marked deleted, and no cascade subscription is made.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_facturas_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Only clears the back reference if the item has not already been linked to
                    // another series.
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Links added Liquidacione items back to this series and detaches removed ones. With
        /// tracking on it starts new items and records additions and removals.
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Series_facturas_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // A removed item already linked to another series keeps that link.
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Centros. Removed items are detached and recorded, not deleted.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_facturas_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The back reference is cleared only when it still points at this object.
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Personas. Added items are linked and tracked, and removed items are
        /// detached and recorded when tracking is on.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Series_facturas_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // The back reference is cleared only when it still points here, so a person
                    // moved to another series is left untouched.
                    if (ReferenceEquals(item.Series_facturas_compra, this))
                    {
                        item.Series_facturas_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    

        #endregion
    }
}
