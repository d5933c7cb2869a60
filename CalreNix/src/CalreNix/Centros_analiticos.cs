/*
 * Holds one Centros_analiticos record, with an int key Codigo and a text Descripcion, and keeps it
 * in step with eighteen collections of line objects, two for each of nine line types. Scalar
 * setters report through OnPropertyChanged, which marks the shared ObjectChangeTracker as Modified
 * and clears PuedeCerrar; collection setters use OnNavigationPropertyChanged, which only raises
 * the event. Each collection is created on first read and wired to a Fixup handler that sets or
 * clears the matching back reference on added or removed items, and records the change in the
 * tracker once tracking is on. The plain collections use the item's Centros_analiticos and the
 * ones ending in 1 use Centros_analiticos1. While deserializing, IsDeserializing makes every
 * handler skip its work; afterwards tracking is switched on, from which point replacing a
 * collection throws, and so does changing Codigo outside the Added state.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    public partial class Centros_analiticos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing value for Codigo; 0 until assigned, and the setter treats it as the object's key
        /// once tracking is on.
        /// </summary>
        private int _codigo;
        /// <summary>
        /// Backing value for Descripcion; null until assigned.
        /// </summary>
        private string _descripcion;
    	/// <summary>
    	/// Starts true and is set to false by OnPropertyChanged on each scalar change; collection
    	/// replacement and the fixup handlers leave it alone. It is not a DataMember, so
    	/// DataContractSerializer does not carry it, and since that serializer does not run field
    	/// initializers, a deserialized instance starts with false.
    	/// </summary>
    	private bool _PuedeCerrar = true;
		/// <summary>
		/// Plain read-write flag: setting it raises no PropertyChanged and leaves
		/// ChangeTracker.State untouched.
		/// </summary>
		public bool PuedeCerrar
        { 
			get	{ return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
		}

        /// <summary>
        /// With IsReference=true on the class, DataContractSerializer writes each instance once and
        /// refers back to it, which lets the line objects' back references to this instance form
        /// cycles in the serialized graph.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Equal values return early, so reassigning the current key is allowed even while
                // tracked and raises no event.
                if (_codigo != value)
                {
                    // Key guard: with tracking on, only an Added object may change its key.
                    // Example: a loaded object in state Unchanged with Codigo 5 throws on Codigo =
                    // 7, while a new Added object may go from 0 to 7. With tracking off any change
                    // passes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored before notifying, so handlers reading Codigo already see
                    // it; OnPropertyChanged then moves the state to Modified unless it is Added or
                    // Deleted.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String != compares contents, so an equal string from another source raises
                // nothing; null to null is a no-op too, while null to an empty string counts as a
                // change.
                if (_descripcion != value)
                {
                    // Unlike Codigo there is no tracking guard here: any real change marks the
                    // object Modified (unless Added or Deleted) and clears PuedeCerrar.
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        /// <summary>
        /// Sent by DataContractSerializer but skipped by XmlSerializer; every collection and the
        /// ChangeTracker carry this same pair of attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                // Lazy creation means reading the property never returns null, and the new
                // collection is subscribed to its handler at once, so items added through the
                // getter always get their back reference set.
                if (_facturas_simpl_lineas == null)
                {
                    _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                    _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                }
                return _facturas_simpl_lineas;
            }
            set
            {
                // Assigning the instance already held is a no-op, so it does not throw even with
                // tracking on.
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    // Once tracking is on, for example after deserialization, the collection may
                    // only be edited in place; replacing it throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhooking the old collection first stops its later edits from changing back
                    // references to this object.
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged -= FixupFacturas_simpl_lineas;
                    }
                    // Items already in the assigned collection do not pass through
                    // FixupFacturas_simpl_lineas, since subscribing raises no CollectionChanged,
                    // so their Centros_analiticos is left as it was. Null is accepted, and the
                    // next read creates a fresh empty collection.
                    _facturas_simpl_lineas = value;
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                    }
                    // Raises PropertyChanged only; neither the tracker state nor PuedeCerrar
                    // changes when a whole collection is swapped.
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Facturas_simpl_lineas; null until first read or assigned.
        /// </summary>
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;

        /// <summary>
        /// Second collection of the same item type; its handler sets Centros_analiticos1 rather
        /// than Centros_analiticos, so one Facturas_simpl_lineas object can point at this instance
        /// through either reference, or both.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas1
        {
            get
            {
                // Same lazy creation as Facturas_simpl_lineas, but wired to
                // FixupFacturas_simpl_lineas1.
                if (_facturas_simpl_lineas1 == null)
                {
                    _facturas_simpl_lineas1 = new TrackableCollection<Facturas_simpl_lineas>();
                    _facturas_simpl_lineas1.CollectionChanged += FixupFacturas_simpl_lineas1;
                }
                return _facturas_simpl_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas1, value))
                {
                    // Replacement is refused while tracking is on, as for every collection here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_lineas1 != null)
                    {
                        _facturas_simpl_lineas1.CollectionChanged -= FixupFacturas_simpl_lineas1;
                    }
                    // Existing items of the new collection keep whatever Centros_analiticos1 they
                    // had; only later additions and removals are fixed up.
                    _facturas_simpl_lineas1 = value;
                    if (_facturas_simpl_lineas1 != null)
                    {
                        _facturas_simpl_lineas1.CollectionChanged += FixupFacturas_simpl_lineas1;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Facturas_simpl_lineas1; the tracker key for its changes is the string
        /// "Facturas_simpl_lineas1".
        /// </summary>
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas1;

        /// <summary>
        /// Collection of Fac_compra_lineas whose items link back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                // Created and subscribed to FixupFac_compra_lineas together, so no path hands out
                // an unsubscribed collection.
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    // Setting is meant for untracked use, such as building a graph before
                    // StartTracking or while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged -= FixupFac_compra_lineas;
                    }
                    // The swap happens between unsubscribe and resubscribe, so at no point are two
                    // collections attached to FixupFac_compra_lineas.
                    _fac_compra_lineas = value;
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Fac_compra_lineas.
        /// </summary>
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;

        /// <summary>
        /// Partner of Fac_compra_lineas; its items link back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas1
        {
            get
            {
                // First read builds an empty collection hooked to FixupFac_compra_lineas1.
                if (_fac_compra_lineas1 == null)
                {
                    _fac_compra_lineas1 = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas1.CollectionChanged += FixupFac_compra_lineas1;
                }
                return _fac_compra_lineas1;
            }
            set
            {
                // Reference comparison, not content: a different collection holding the same items
                // still counts as a replacement.
                if (!ReferenceEquals(_fac_compra_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas1 != null)
                    {
                        _fac_compra_lineas1.CollectionChanged -= FixupFac_compra_lineas1;
                    }
                    _fac_compra_lineas1 = value;
                    if (_fac_compra_lineas1 != null)
                    {
                        _fac_compra_lineas1.CollectionChanged += FixupFac_compra_lineas1;
                    }
                    // Listeners get the property name "Fac_compra_lineas1", matching the public
                    // property.
                    OnNavigationPropertyChanged("Fac_compra_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Fac_compra_lineas1.
        /// </summary>
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas1;

        /// <summary>
        /// Collection of Ped_compra_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas
        {
            get
            {
                // Lazy creation with its handler attached, as for the other collections.
                if (_ped_compra_lineas == null)
                {
                    _ped_compra_lineas = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                }
                return _ped_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    // Throws InvalidOperationException when tracking is on and the reference
                    // differs.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged -= FixupPed_compra_lineas;
                    }
                    // Null clears the field; the getter will then make a new empty collection on
                    // demand.
                    _ped_compra_lineas = value;
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Ped_compra_lineas.
        /// </summary>
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas;

        /// <summary>
        /// Partner of Ped_compra_lineas, linked back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupPed_compra_lineas1.
                if (_ped_compra_lineas1 == null)
                {
                    _ped_compra_lineas1 = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas1.CollectionChanged += FixupPed_compra_lineas1;
                }
                return _ped_compra_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas1, value))
                {
                    // Same guard as every other collection setter: no replacement while tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_lineas1 != null)
                    {
                        _ped_compra_lineas1.CollectionChanged -= FixupPed_compra_lineas1;
                    }
                    _ped_compra_lineas1 = value;
                    if (_ped_compra_lineas1 != null)
                    {
                        _ped_compra_lineas1.CollectionChanged += FixupPed_compra_lineas1;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Ped_compra_lineas1.
        /// </summary>
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas1;

        /// <summary>
        /// Collection of Ped_venta_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
                // Lazy creation; the handler is attached in the same step.
                if (_ped_venta_lineas == null)
                {
                    _ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                }
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection keeps its items but no longer updates back references to
                    // this object.
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
                    }
                    _ped_venta_lineas = value;
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Ped_venta_lineas.
        /// </summary>
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;

        /// <summary>
        /// Partner of Ped_venta_lineas, linked back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupPed_venta_lineas1.
                if (_ped_venta_lineas1 == null)
                {
                    _ped_venta_lineas1 = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas1.CollectionChanged += FixupPed_venta_lineas1;
                }
                return _ped_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas1, value))
                {
                    // Throws when tracking is on; with tracking off the swap goes through.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_lineas1 != null)
                    {
                        _ped_venta_lineas1.CollectionChanged -= FixupPed_venta_lineas1;
                    }
                    _ped_venta_lineas1 = value;
                    if (_ped_venta_lineas1 != null)
                    {
                        _ped_venta_lineas1.CollectionChanged += FixupPed_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Ped_venta_lineas1.
        /// </summary>
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas1;

        /// <summary>
        /// Collection of Pres_venta_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas
        {
            get
            {
                // Lazy creation with FixupPres_venta_lineas attached.
                if (_pres_venta_lineas == null)
                {
                    _pres_venta_lineas = new TrackableCollection<Pres_venta_lineas>();
                    _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                }
                return _pres_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged -= FixupPres_venta_lineas;
                    }
                    // Items already inside the assigned collection are not fixed up by this
                    // assignment.
                    _pres_venta_lineas = value;
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Pres_venta_lineas.
        /// </summary>
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas;

        /// <summary>
        /// Partner of Pres_venta_lineas, linked back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupPres_venta_lineas1.
                if (_pres_venta_lineas1 == null)
                {
                    _pres_venta_lineas1 = new TrackableCollection<Pres_venta_lineas>();
                    _pres_venta_lineas1.CollectionChanged += FixupPres_venta_lineas1;
                }
                return _pres_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas1, value))
                {
                    // No replacement while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_lineas1 != null)
                    {
                        _pres_venta_lineas1.CollectionChanged -= FixupPres_venta_lineas1;
                    }
                    _pres_venta_lineas1 = value;
                    if (_pres_venta_lineas1 != null)
                    {
                        _pres_venta_lineas1.CollectionChanged += FixupPres_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Pres_venta_lineas1.
        /// </summary>
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas1;

        /// <summary>
        /// Collection of Contratos_venta_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas> Contratos_venta_lineas
        {
            get
            {
                // Lazy creation with FixupContratos_venta_lineas attached.
                if (_contratos_venta_lineas == null)
                {
                    _contratos_venta_lineas = new TrackableCollection<Contratos_venta_lineas>();
                    _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                }
                return _contratos_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas, value))
                {
                    // Replacement throws while tracking is on; edit the collection in place
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_lineas != null)
                    {
                        _contratos_venta_lineas.CollectionChanged -= FixupContratos_venta_lineas;
                    }
                    _contratos_venta_lineas = value;
                    if (_contratos_venta_lineas != null)
                    {
                        _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Contratos_venta_lineas.
        /// </summary>
        private TrackableCollection<Contratos_venta_lineas> _contratos_venta_lineas;

        /// <summary>
        /// Partner of Contratos_venta_lineas, linked back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas> Contratos_venta_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupContratos_venta_lineas1.
                if (_contratos_venta_lineas1 == null)
                {
                    _contratos_venta_lineas1 = new TrackableCollection<Contratos_venta_lineas>();
                    _contratos_venta_lineas1.CollectionChanged += FixupContratos_venta_lineas1;
                }
                return _contratos_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_lineas1 != null)
                    {
                        _contratos_venta_lineas1.CollectionChanged -= FixupContratos_venta_lineas1;
                    }
                    // Null accepted; the getter rebuilds an empty collection later.
                    _contratos_venta_lineas1 = value;
                    if (_contratos_venta_lineas1 != null)
                    {
                        _contratos_venta_lineas1.CollectionChanged += FixupContratos_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Contratos_venta_lineas1.
        /// </summary>
        private TrackableCollection<Contratos_venta_lineas> _contratos_venta_lineas1;

        /// <summary>
        /// Collection of Alb_venta_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
                // Lazy creation with FixupAlb_venta_lineas attached.
                if (_alb_venta_lineas == null)
                {
                    _alb_venta_lineas = new TrackableCollection<Alb_venta_lineas>();
                    _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                }
                return _alb_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    // Same tracking guard as the other collection setters.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged -= FixupAlb_venta_lineas;
                    }
                    _alb_venta_lineas = value;
                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Alb_venta_lineas.
        /// </summary>
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas;

        /// <summary>
        /// Partner of Alb_venta_lineas, linked back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupAlb_venta_lineas1.
                if (_alb_venta_lineas1 == null)
                {
                    _alb_venta_lineas1 = new TrackableCollection<Alb_venta_lineas>();
                    _alb_venta_lineas1.CollectionChanged += FixupAlb_venta_lineas1;
                }
                return _alb_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta_lineas1 != null)
                    {
                        _alb_venta_lineas1.CollectionChanged -= FixupAlb_venta_lineas1;
                    }
                    // Swap between unsubscribe and resubscribe, as in every collection setter.
                    _alb_venta_lineas1 = value;
                    if (_alb_venta_lineas1 != null)
                    {
                        _alb_venta_lineas1.CollectionChanged += FixupAlb_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Alb_venta_lineas1.
        /// </summary>
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas1;

        /// <summary>
        /// Collection of Alb_compra_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                // Lazy creation with FixupAlb_compra_lineas attached.
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    // Throws while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged -= FixupAlb_compra_lineas;
                    }
                    _alb_compra_lineas = value;
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Alb_compra_lineas.
        /// </summary>
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;

        /// <summary>
        /// Partner of Alb_compra_lineas, linked back through Centros_analiticos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupAlb_compra_lineas1.
                if (_alb_compra_lineas1 == null)
                {
                    _alb_compra_lineas1 = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas1.CollectionChanged += FixupAlb_compra_lineas1;
                }
                return _alb_compra_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas1 != null)
                    {
                        _alb_compra_lineas1.CollectionChanged -= FixupAlb_compra_lineas1;
                    }
                    // Existing items of the assigned collection keep their current
                    // Centros_analiticos1.
                    _alb_compra_lineas1 = value;
                    if (_alb_compra_lineas1 != null)
                    {
                        _alb_compra_lineas1.CollectionChanged += FixupAlb_compra_lineas1;
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Alb_compra_lineas1.
        /// </summary>
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas1;

        /// <summary>
        /// Collection of Facturas_venta_lineas linked back through their Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                // Lazy creation with FixupFacturas_venta_lineas attached.
                if (_facturas_venta_lineas == null)
                {
                    _facturas_venta_lineas = new TrackableCollection<Facturas_venta_lineas>();
                    _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                }
                return _facturas_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    // No replacement while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged -= FixupFacturas_venta_lineas;
                    }
                    _facturas_venta_lineas = value;
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        /// <summary>
        /// Backing field for Facturas_venta_lineas.
        /// </summary>
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas;

        /// <summary>
        /// Partner of Facturas_venta_lineas, linked back through Centros_analiticos1; the last of
        /// the eighteen collections cleared on deletion.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas1
        {
            get
            {
                // Created on first read and hooked to FixupFacturas_venta_lineas1.
                if (_facturas_venta_lineas1 == null)
                {
                    _facturas_venta_lineas1 = new TrackableCollection<Facturas_venta_lineas>();
                    _facturas_venta_lineas1.CollectionChanged += FixupFacturas_venta_lineas1;
                }
                return _facturas_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas1, value))
                {
                    // Same tracking guard as the other collection setters.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_lineas1 != null)
                    {
                        _facturas_venta_lineas1.CollectionChanged -= FixupFacturas_venta_lineas1;
                    }
                    _facturas_venta_lineas1 = value;
                    if (_facturas_venta_lineas1 != null)
                    {
                        _facturas_venta_lineas1.CollectionChanged += FixupFacturas_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas1");
                }
            }
        }
        /// <summary>
        /// Backing field for Facturas_venta_lineas1.
        /// </summary>
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas1;

        #region ChangeTracking
    
        /// <summary>
        /// Called by the scalar setters. Unchanged or Modified becomes Modified, while Added and
        /// Deleted are kept, so a new object stays an insert and a deleted one stays a delete. The
        /// state is set even when tracking is off. Example: a loaded Unchanged object whose
        /// Descripcion is edited ends in Modified with PuedeCerrar false.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers run after the state change, so a listener already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event, so a handler reading PuedeCerrar during the notification
            // still sees its earlier value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used by the collection setters: it raises PropertyChanged but neither changes the
        /// tracker state nor clears PuedeCerrar, so replacing a whole collection does not mark this
        /// object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: code must hold the object as INotifyPropertyChanged to
        /// subscribe, and subscriptions land on the private _propertyChanged event that both notify
        /// methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing event; null when nobody has subscribed, which both notify methods check
        /// before invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so ChangeTracker is never null when read; any setter or fixup
            // that consults it may trigger this creation and the ObjectStateChanging subscription.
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
                // Replacing the tracker moves the ObjectStateChanging subscription from the old
                // one to the new one, so only the current tracker's move to Deleted clears the
                // collections. No PropertyChanged is raised, and changes recorded in the old
                // tracker stay with it.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted; the next read creates a new tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Only a new state of Deleted triggers clearing; every other transition is ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; every Fixup handler
        /// returns at once while it is set. The private setter leaves those two callbacks as the
        /// only writers.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// DataContractSerializer calls this before it fills any member, so collections filled
        /// during reading find the flag already set.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are set: clears the flag, then switches tracking on. From then on
        /// collection replacement throws and Codigo may change only in the Added state. If no
        /// tracker came with the data, reading ChangeTracker here creates one.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empties every collection when the tracker reports a move to Deleted. Each collection is
        /// reached through its getter, so one never read is first created empty and then cleared.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Facturas_simpl_lineas.Clear();
            Facturas_simpl_lineas1.Clear();
            Fac_compra_lineas.Clear();
            Fac_compra_lineas1.Clear();
            Ped_compra_lineas.Clear();
            Ped_compra_lineas1.Clear();
            Ped_venta_lineas.Clear();
            Ped_venta_lineas1.Clear();
            Pres_venta_lineas.Clear();
            Pres_venta_lineas1.Clear();
            Contratos_venta_lineas.Clear();
            Contratos_venta_lineas1.Clear();
            Alb_venta_lineas.Clear();
            Alb_venta_lineas1.Clear();
            Alb_compra_lineas.Clear();
            Alb_compra_lineas1.Clear();
            Facturas_venta_lineas.Clear();
            Facturas_venta_lineas1.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps each added Facturas_simpl_lineas pointing at this instance through
        /// Centros_analiticos and clears that reference on removed items, recording both in the
        /// tracker when tracking is on. The sender argument is not used; the handler always works
        /// on this instance.
        /// </summary>
        private void FixupFacturas_simpl_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While a serialized graph is being read, collections are filled before
            // IsDeserializing goes false; returning here means those items keep the references
            // they were read with and nothing is recorded as an addition.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for a pure removal or a Reset, so this block runs only when items
            // come in; a Replace fills both lists, and its additions are handled before its
            // removals.
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // The back reference is set first and regardless of tracking, so the object
                    // graph agrees with the collection even when nothing is recorded.
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item joining a tracked parent is started first, so its own
                        // later edits are tracked too; an item already tracking is left as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string key must match the property name, since it is the name under
                        // which the tracker files the addition.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    // Clears the reference only if it still points here; if the item has meanwhile
                    // been given to another instance, that link is kept.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    // Removals are recorded even for items that no longer point here, as long as
                    // this instance is tracking.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same scheme as FixupFacturas_simpl_lineas but on Centros_analiticos1, with tracker key
        /// "Facturas_simpl_lineas1"; the two handlers never touch each other's reference.
        /// </summary>
        private void FixupFacturas_simpl_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // Example: adding an item that already sits in another instance's
                    // Facturas_simpl_lineas1 makes its Centros_analiticos1 point here instead.
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    // Reference check, not equality: only this exact instance is detached.
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Fac_compra_lineas: on add sets the item's Centros_analiticos to this, on
        /// remove clears it if it still points here, and records both under "Fac_compra_lineas"
        /// when tracking is on.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped entirely while deserializing, including the back-reference step.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // StartTracking is called only for items not yet tracking, so an item's
                        // existing tracker state is not restarted.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    // If the item was moved elsewhere before removal, its newer link is left in
                    // place.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Fac_compra_lineas1, working on each item's Centros_analiticos1 and recording
        /// under "Fac_compra_lineas1".
        /// </summary>
        private void FixupFac_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Additions before removals: for a Replace, the incoming item is linked before the
            // outgoing one is detached.
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    // Removal is still recorded when the back reference pointed elsewhere, as long
                    // as tracking is on.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_compra_lineas through each item's Centros_analiticos, recording under
        /// "Ped_compra_lineas".
        /// </summary>
        private void FixupPed_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    // Set even with tracking off, so untracked graphs stay consistent in both
                    // directions.
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    // Only this exact instance is detached from the item.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_compra_lineas1 through Centros_analiticos1, recording under
        /// "Ped_compra_lineas1".
        /// </summary>
        private void FixupPed_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item added to a tracked parent is started before the
                        // addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    // Nothing is recorded while this instance's tracking is off, though the back
                    // reference is still cleared.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta_lineas through each item's Centros_analiticos, recording under
        /// "Ped_venta_lineas".
        /// </summary>
        private void FixupPed_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each item in NewItems is handled in the order the event lists them.
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    // Leaves the link alone if the item already points to another instance.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta_lineas1 through Centros_analiticos1, recording under
        /// "Ped_venta_lineas1".
        /// </summary>
        private void FixupPed_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    // Points the item's second reference here; its Centros_analiticos is not
                    // touched.
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    // Recorded only while tracking is on.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Pres_venta_lineas through each item's Centros_analiticos, recording under
        /// "Pres_venta_lineas".
        /// </summary>
        private void FixupPres_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization neither references nor tracker entries change.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    // Reference check keeps a link to another instance intact.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Pres_venta_lineas1 through Centros_analiticos1, recording under
        /// "Pres_venta_lineas1".
        /// </summary>
        private void FixupPres_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Starting the item first means its own changes after joining are tracked
                        // as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    // Only this exact instance is detached.
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Contratos_venta_lineas through each item's Centros_analiticos, recording under
        /// "Contratos_venta_lineas".
        /// </summary>
        private void FixupContratos_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_lineas item in e.NewItems)
                {
                    // The back reference is set before any tracking step, even when tracking is
                    // off.
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    // Removal recorded only while tracking is on.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Contratos_venta_lineas1 through Centros_analiticos1, recording under
        /// "Contratos_venta_lineas1".
        /// </summary>
        private void FixupContratos_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key names the collection ending in 1, so the tracker keeps its
                        // entries apart from those of Contratos_venta_lineas.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_lineas item in e.OldItems)
                {
                    // Leaves the link alone if it points to another instance.
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Alb_venta_lineas through each item's Centros_analiticos, recording under
        /// "Alb_venta_lineas".
        /// </summary>
        private void FixupAlb_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Items already tracking are not restarted.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas item in e.OldItems)
                {
                    // Only this exact instance is detached.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Alb_venta_lineas1 through Centros_analiticos1, recording under
        /// "Alb_venta_lineas1".
        /// </summary>
        private void FixupAlb_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // For a Replace, additions are handled before removals.
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    // Nothing is recorded while tracking is off.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Alb_compra_lineas through each item's Centros_analiticos, recording under
        /// "Alb_compra_lineas".
        /// </summary>
        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    // Set regardless of tracking, so the graph stays consistent both ways.
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    // Reference check keeps a link to another instance intact.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Alb_compra_lineas1 through Centros_analiticos1, recording under
        /// "Alb_compra_lineas1".
        /// </summary>
        private void FixupAlb_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Untracked items are started before their addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    // Recorded only while tracking is on.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Facturas_venta_lineas through each item's Centros_analiticos, recording under
        /// "Facturas_venta_lineas".
        /// </summary>
        private void FixupFacturas_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing, like every other handler here.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    // Only this exact instance is detached.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Facturas_venta_lineas1 through Centros_analiticos1, recording under
        /// "Facturas_venta_lineas1"; ClearNavigationProperties clears this collection last.
        /// </summary>
        private void FixupFacturas_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    // Points the item's second reference here; its first one is not touched.
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    // Leaves the link alone if the item already points elsewhere.
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    // Removal recorded only while this instance is tracking.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas1", item);
                    }
                }
            }
        }

        #endregion

    }
}
