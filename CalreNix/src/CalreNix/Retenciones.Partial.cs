/*
 * Holds a change-tracked Retencione record: scalar values, four optional references (Seccione,
 * Asientos_cuentas_contables, Campañas, Persona) and a collection of Liquidaciones_retenciones.
 * Scalar setters go through OnPropertyChanged, which marks the tracker Modified and clears
 * PuedeCerrar. Each key setter detaches its related object when the new code differs. Assigning a
 * reference runs a Fixup method that moves this object between the related objects' Retenciones
 * collections, copies the related Codigo into the key and records the previous reference. Changes
 * to the child collection are handled by FixupLiquidaciones_retenciones, which sets or clears each
 * child's back-reference. Fixups are skipped while deserializing, and tracking is switched on
 * afterwards.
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
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Liquidaciones_retenciones))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Persona))]
    public partial class Retencione : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private int _fk_seccion;
        private short _tipo_liq;
        private string _fk_persona;
        private string _descripcion;
        private byte _tipo_valor;
        private decimal _valor;
        private byte _tipo_aplicacion;
        private bool _capital_social;
        private string _fk_cuenta_contable;
        private bool _pc_despues_pago_cuenta;
        private string _auxCodigo;
        private short? _unidades;
        private int? _fk_campaña;
        private string _codigo_retencion;
        private Seccione _seccione;
        /// <summary>
        /// The backing collection is created on first read with the fixup handler attached; the
        /// setter swaps it only while tracking is off.
        /// </summary>
        private TrackableCollection<Liquidaciones_retenciones> _liquidaciones_retenciones;
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private Campañas _campañas;
        private Persona _persona;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, which also subscribes
        /// HandleObjectStateChanging.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Starts true and becomes false after any data change through OnPropertyChanged; nothing
        /// here resets it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Key value. With tracking on, it may change only in the Added state, otherwise the setter
        /// throws; an unchanged Guid skips the check.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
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

        /// <summary>
        /// Key for Seccione, compared against Seccione.Codigo. A different number detaches
        /// Seccione, and FixupSeccione never writes this key back when the reference becomes null.
        /// </summary>
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    // The old value is recorded before anything else so the tracker keeps the
                    // original number.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing && this.Seccione != null && this.Seccione.Codigo != value)
                    {
                        this.Seccione = null;
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }

        [DataMember]
        public short Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }

        /// <summary>
        /// Key for Persona. For example, with Persona set to code A, assigning B records A, sets
        /// Persona to null, and FixupPersona then writes null through this same setter while the
        /// field still holds A. The outer setter then stores B and raises the event again, so the
        /// final key is B.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing && this.Persona != null && this.Persona.Codigo != value)
                    {
                        this.Persona = null;
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }

        /// <summary>
        /// Plain data properties from here up to Codigo_retencion only compare, store and notify.
        /// </summary>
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
        public byte Tipo_valor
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

        [DataMember]
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }

        [DataMember]
        public byte Tipo_aplicacion
        {
            get { return _tipo_aplicacion; }
            set
            {
                if (_tipo_aplicacion != value)
                {
                    _tipo_aplicacion = value;
                    OnPropertyChanged("Tipo_aplicacion");
                }
            }
        }

        [DataMember]
        public bool Capital_social
        {
            get { return _capital_social; }
            set
            {
                if (_capital_social != value)
                {
                    _capital_social = value;
                    OnPropertyChanged("Capital_social");
                }
            }
        }

        /// <summary>
        /// Key for Asientos_cuentas_contables. It follows the same nested-null sequence as
        /// Fk_persona, and the value assigned by the outer setter wins.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing && this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                    {
                        this.Asientos_cuentas_contables = null;
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }

        [DataMember]
        public bool Pc_despues_pago_cuenta
        {
            get { return _pc_despues_pago_cuenta; }
            set
            {
                if (_pc_despues_pago_cuenta != value)
                {
                    _pc_despues_pago_cuenta = value;
                    OnPropertyChanged("Pc_despues_pago_cuenta");
                }
            }
        }

        [DataMember]
        public string AuxCodigo
        {
            get { return _auxCodigo; }
            set
            {
                if (_auxCodigo != value)
                {
                    _auxCodigo = value;
                    OnPropertyChanged("AuxCodigo");
                }
            }
        }

        [DataMember]
        public short? Unidades
        {
            get { return _unidades; }
            set
            {
                if (_unidades != value)
                {
                    _unidades = value;
                    OnPropertyChanged("Unidades");
                }
            }
        }

        /// <summary>
        /// Nullable key for Campañas. A null value never equals Campañas.Codigo, so assigning null
        /// detaches any loaded Campañas.
        /// </summary>
        [DataMember]
        public int? Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing && this.Campañas != null && this.Campañas.Codigo != value)
                    {
                        this.Campañas = null;
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }

        [DataMember]
        public string Codigo_retencion
        {
            get { return _codigo_retencion; }
            set
            {
                if (_codigo_retencion != value)
                {
                    _codigo_retencion = value;
                    OnPropertyChanged("Codigo_retencion");
                }
            }
        }

        /// <summary>
        /// Navigation setters act only when a different reference is assigned. The old reference is
        /// captured before assignment so the fixup can remove this object from its Retenciones
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }

        /// <summary>
        /// The getter never returns null. A null assignment detaches the handler, and the next read
        /// builds an empty collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_retenciones> Liquidaciones_retenciones
        {
            get
            {
                if (_liquidaciones_retenciones == null)
                {
                    _liquidaciones_retenciones = new TrackableCollection<Liquidaciones_retenciones>();
                    _liquidaciones_retenciones.CollectionChanged += FixupLiquidaciones_retenciones;
                }
                return _liquidaciones_retenciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_retenciones, value))
                {
                    // Replacing the whole collection is rejected while tracking is on, because
                    // additions and removals made that way would bypass the fixup handler and not
                    // be recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so edits to a
                    // discarded collection no longer change child back-references. Items already
                    // in the new collection are not passed through the fixup.
                    if (_liquidaciones_retenciones != null)
                    {
                        _liquidaciones_retenciones.CollectionChanged -= FixupLiquidaciones_retenciones;
                    }
                    _liquidaciones_retenciones = value;
                    if (_liquidaciones_retenciones != null)
                    {
                        _liquidaciones_retenciones.CollectionChanged += FixupLiquidaciones_retenciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_retenciones");
                }
            }
        }

        /// <summary>
        /// Its key is Fk_cuenta_contable, matched against Asientos_cuentas_contables.Codigo.
        /// </summary>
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

        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        /// <summary>
        /// An Added or Deleted object keeps its state so a pending insert or delete is not turned
        /// into an update; any other state becomes Modified.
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
            // Runs after listeners, so they still see the earlier PuedeCerrar value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Reference and collection changes only notify; state changes come from the key writes
        /// inside the fixups.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit implementation forwards subscriptions to the private delegate raised by
        /// both notify methods.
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
                // Lazy creation means even a setter's RecordOriginalValue call on a new object has
                // a tracker to use.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves to the new tracker so only the current one can trigger
                // ClearNavigationProperties.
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

        /// <summary>
        /// Becoming Deleted clears every reference and empties the child collection, so the fixups
        /// detach this object from its related objects.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by OnDeserializingMethod and cleared by OnDeserializedMethod; while it is true, the
        /// key setters keep their references and every fixup returns immediately.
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
            // Every deserialized object comes back with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            this.Seccione = null;
            // The collection is cleared in place rather than replaced, because the setter would
            // throw while tracking is enabled.
            this.Liquidaciones_retenciones.Clear();
            this.Asientos_cuentas_contables = null;
            this.Campañas = null;
            this.Persona = null;
        }

        /// <summary>
        /// Takes no skipKeys flag because Fk_seccion is a non-nullable int. A null Seccione leaves
        /// the number as it was.
        /// </summary>
        private void FixupSeccione(Seccione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps Remove from running when this object is not in the old
            // collection.
            if (previousValue != null && previousValue.Retenciones.Contains(this))
            {
                previousValue.Retenciones.Remove(this);
            }

            if (this.Seccione != null)
            {
                this.Seccione.Retenciones.Add(this);
                // The reference is set before the key, so the Fk_seccion setter finds a matching
                // Codigo and keeps the reference.
                Fk_seccion = this.Seccione.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the reference now assigned, for example section A
                // replaced by B and then B by A, the entry is removed as undone; otherwise the
                // previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Seccione"], this.Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                // A newly attached Seccione that is not yet tracking has StartTracking called on
                // it.
                if (this.Seccione != null && !this.Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Seccione.StartTracking();
                }
            }
        }

        /// <summary>
        /// With skipKeys false, clearing the reference also nulls Fk_cuenta_contable; no caller
        /// here passes true.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Retenciones.Contains(this))
            {
                previousValue.Retenciones.Remove(this);
            }

            if (this.Asientos_cuentas_contables != null)
            {
                this.Asientos_cuentas_contables.Retenciones.Add(this);
                Fk_cuenta_contable = this.Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // This write re-enters the Fk_cuenta_contable setter, whose reference is already
                // null, so only the key changes and the state is marked Modified.
                Fk_cuenta_contable = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cuentas_contables"], this.Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (this.Asientos_cuentas_contables != null && !this.Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence as FixupAsientos_cuentas_contables, applied to Campañas and Fk_campaña.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Retenciones.Contains(this))
            {
                previousValue.Retenciones.Remove(this);
            }

            if (this.Campañas != null)
            {
                this.Campañas.Retenciones.Add(this);
                // Codigo is copied into the nullable key, and the key setter keeps Campañas
                // because the values match.
                Fk_campaña = this.Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Campañas"], this.Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (this.Campañas != null && !this.Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Campañas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Persona and Fk_persona. Unlike Representante_visita's Persona fixup,
        /// this one nulls the key when the reference is cleared.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Retenciones.Contains(this))
            {
                previousValue.Retenciones.Remove(this);
            }

            if (this.Persona != null)
            {
                this.Persona.Retenciones.Add(this);
                Fk_persona = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], this.Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles CollectionChanged for Liquidaciones_retenciones, processing added items first
        /// and then removed ones.
        /// </summary>
        private void FixupLiquidaciones_retenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Children deserialized with the collection keep the back-references they arrived
            // with.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.NewItems)
                {
                    // Each added child is pointed back at this object; its own Retencione setter
                    // then handles the reverse side.
                    item.Retencione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, an untracked child starts tracking before its addition
                        // is recorded under the collection name.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_retenciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.OldItems)
                {
                    // A removed child loses its back-reference only if it still points here, so a
                    // child already moved to another Retencione keeps its new parent.
                    if (ReferenceEquals(item.Retencione, this))
                    {
                        item.Retencione = null;
                    }
                    // Removals are recorded only while tracking is on; with tracking off, they are
                    // applied silently.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_retenciones", item);
                    }
                }
            }
        }
    }
}
