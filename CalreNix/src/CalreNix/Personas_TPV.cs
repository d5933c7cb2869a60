/*
 * Defines a trackable entity keyed by a string Id, holding name, contact, identification and
 * address fields, an optional link to a Municipio through Fk_municipio and Municipio1, and a
 * collection of Facturas_simpl_cabecera. Scalar setters raise PropertyChanged and move the tracker
 * to Modified through OnPropertyChanged. Fk_municipio and Municipio1 keep each other consistent:
 * setting the reference copies its Id into the key, and changing the key to another value drops
 * the reference. The invoice collection is an observable TrackableCollection whose
 * CollectionChanged handler sets each item's back reference and records additions and removals on
 * the tracker. Deserialization sets IsDeserializing to skip this fixup and then enables tracking.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference preserves shared references when serialized; Municipio and
    /// Facturas_simpl_cabecera are the navigation types listed as known.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Municipio))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Facturas_simpl_cabecera))]
    public class Personas_TPV : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Goes to false on any scalar change, because OnPropertyChanged sets it; changes made only
        /// to Municipio1 or the invoice collection leave it as is.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current value returns early, so no notification or state change
                // happens.
                if (_id != value)
                {
                    // Id is the key: with tracking on, it may only change while the object is
                    // Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _id;

        /// <summary>
        /// Plain scalar property: no key guard and no related object; only a change in value
        /// reaches OnPropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_municipio
        {
            get
            {
                return _fk_municipio;
            }
            set
            {
                if (_fk_municipio != value)
                {
                    // The old value goes to RecordOriginalValue before the field changes, with no
                    // check on ChangeTrackingEnabled here.
                    ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio);
                    if (!IsDeserializing)
                    {
                        // Drops a Municipio1 whose Id differs from the new key. For example, with
                        // Municipio1.Id = G, setting Fk_municipio to null clears the reference,
                        // because G != null; setting it back to G keeps the reference.
                        if (this.Municipio1 != null && this.Municipio1.Id != value)
                        {
                            // Clearing the reference runs FixupMunicipio1, which assigns null to
                            // Fk_municipio and re-enters this setter before the outer assignment.
                            // The inner call stores the value and the outer call then stores it
                            // again.
                            this.Municipio1 = null;
                        }
                    }
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_municipio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _telefono;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }
        private string _email;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_identificacion
        {
            get
            {
                return _tipo_identificacion;
            }
            set
            {
                if (_tipo_identificacion != value)
                {
                    _tipo_identificacion = value;
                    OnPropertyChanged("Tipo_identificacion");
                }
            }
        }
        private string _tipo_identificacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Via_publica
        {
            get
            {
                return _via_publica;
            }
            set
            {
                if (_via_publica != value)
                {
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
        private string _via_publica;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private string _numero;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Piso
        {
            get
            {
                return _piso;
            }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        private string _piso;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Puerta
        {
            get
            {
                return _puerta;
            }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
        private string _puerta;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bloque
        {
            get
            {
                return _bloque;
            }
            set
            {
                if (_bloque != value)
                {
                    _bloque = value;
                    OnPropertyChanged("Bloque");
                }
            }
        }
        private string _bloque;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Escalera
        {
            get
            {
                return _escalera;
            }
            set
            {
                if (_escalera != value)
                {
                    _escalera = value;
                    OnPropertyChanged("Escalera");
                }
            }
        }
        private string _escalera;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion2
        {
            get
            {
                return _direccion2;
            }
            set
            {
                if (_direccion2 != value)
                {
                    _direccion2 = value;
                    OnPropertyChanged("Direccion2");
                }
            }
        }
        private string _direccion2;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;

        /// <summary>
        /// Holds only a value: no navigation property is tied to Fk_provincia, so nothing else is
        /// kept in step with it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_provincia
        {
            get
            {
                return _fk_provincia;
            }
            set
            {
                if (_fk_provincia != value)
                {
                    _fk_provincia = value;
                    OnPropertyChanged("Fk_provincia");
                }
            }
        }
        private string _fk_provincia;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _pais;

        /// <summary>
        /// Like Fk_provincia, this is a nullable value with no linked reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Fk_pais
        {
            get
            {
                return _fk_pais;
            }
            set
            {
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private Nullable<short> _fk_pais;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido1
        {
            get
            {
                return _apellido1;
            }
            set
            {
                if (_apellido1 != value)
                {
                    _apellido1 = value;
                    OnPropertyChanged("Apellido1");
                }
            }
        }
        private string _apellido1;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido2
        {
            get
            {
                return _apellido2;
            }
            set
            {
                if (_apellido2 != value)
                {
                    _apellido2 = value;
                    OnPropertyChanged("Apellido2");
                }
            }
        }
        private string _apellido2;

        #endregion

        #region Navigation Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Municipio Municipio1
        {
            get
            {
                return _municipio1;
            }
            set
            {
                // Unlike the keys, this reference may be swapped in any state, because
                // Fk_municipio is not part of the key.
                if (!ReferenceEquals(_municipio1, value))
                {
                    var previousValue = _municipio1;
                    _municipio1 = value;
                    // The field is assigned first so FixupMunicipio1 sees the new reference
                    // through the Municipio1 property.
                    FixupMunicipio1(previousValue);
                    OnNavigationPropertyChanged("Municipio1");
                }
            }
        }
        private Municipio _municipio1;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                // Created on first read and hooked to the fixup handler, so items added to a
                // lazily made collection are still linked back to this object.
                if (_facturas_simpl_cabecera == null)
                {
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    // The whole collection can only be replaced while tracking is off, for example
                    // during setup; with tracking on, items must be added or removed one by one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler is moved from the old collection to the new one, so changes to a
                    // detached collection no longer affect this object.
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                    }
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; others become Modified on any scalar change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;

        }

        /// <summary>
        /// Raised for Municipio1 and collection replacement; unlike OnPropertyChanged, it neither
        /// changes state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created and subscribed once, so deletion always triggers
                // ClearNavigationProperties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker keeps a replaced tracker from clearing this
                // object's references later.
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
            // On a switch to Deleted, the related municipality and invoices are detached through
            // the fixup paths.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only inside the two serialization callbacks; fixup returns early while it is true.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after each deserialization, so the Id guard and collection
            // setter guard apply from then on.
            ChangeTracker.ChangeTrackingEnabled = true;        
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Through FixupMunicipio1 with skipKeys false, this also sets Fk_municipio to null,
            // unlike the key-preserving clear in entities with identifying relationships.
            Municipio1 = null;
            // Clear goes through the TrackableCollection; any items reported in OldItems pass
            // through FixupFacturas_simpl_cabecera.
            Facturas_simpl_cabecera.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// skipKeys defaults to false, and the only call here passes none, so a null reference
        /// always nulls Fk_municipio.
        /// </summary>
        private void FixupMunicipio1(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removes this object from the old municipality's Personas_TPV, checking Contains so
            // it does not try to remove an entry that is not there.
            if (previousValue != null && previousValue.Personas_TPV.Contains(this))
            {
                previousValue.Personas_TPV.Remove(this);
            }

            if (Municipio1 != null)
            {
                Municipio1.Personas_TPV.Add(this);
                // Copies the Id into the key; the Fk_municipio setter then sees matching Ids and
                // leaves Municipio1 in place.
                Fk_municipio = Municipio1.Id; 
            }
            else if (!skipKeys)
            {
                Fk_municipio = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the value stored as original removes the stored entry; any other
                // change passes previousValue to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio1")
                    && ChangeTracker.OriginalValues["Municipio1"] == Municipio1)
                {
                    ChangeTracker.OriginalValues.Remove("Municipio1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio1", previousValue);
                }
                // A new municipality that is not yet tracked starts tracking along with this
                // object.
                if (Municipio1 != null && !Municipio1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps each invoice's Personas_TPV reference in step with membership in this collection
        /// and, with tracking on, logs the change on this object's tracker.
        /// </summary>
        private void FixupFacturas_simpl_cabecera(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    // Points the added invoice back at this object.
                    item.Personas_TPV = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked invoice starts tracking before the addition is recorded, so
                        // both sides of the change are tracked.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here; an invoice that
                    // already points to another Personas_TPV keeps that link.
                    if (ReferenceEquals(item.Personas_TPV, this))
                    {
                        item.Personas_TPV = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded whether or not the back reference was cleared,
                        // matching the membership change in this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }

        #endregion

    }
}
