/*
 * Holds part of the Persona entity's serializable state: scalar data-member properties and
 * collection-valued navigation properties. Each setter stores the value and raises a change
 * notification only when the new value differs from the current one. Fk_representante5 is the one
 * scalar here that records its previous value with ChangeTracker and keeps the Persona6 reference
 * consistent with it, except while IsDeserializing is true. Each collection is created on first
 * read and hooked to its own Fixup handler through CollectionChanged. Replacing a collection moves
 * that subscription to the new instance, and it is refused while
 * ChangeTracker.ChangeTrackingEnabled is true.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key value that is expected to agree with Persona6.Codigo. When the two disagree, the
        /// setter clears the Persona6 reference; it does not look up a matching one.
        /// </summary>
        [DataMember]
        public string Fk_representante5
        {
            get { return _fk_representante5; }
            // Order inside the setter matters: record the old value, reconcile Persona6, store the
            // new key, then notify.
            set
            {
                // Strings compare by value, so assigning an equal string does nothing. No original
                // value is recorded and no event is raised.
                if (_fk_representante5 != value)
                {
                    // Recorded before the field is overwritten so the tracker keeps the pre-change
                    // key. If this call moved below the assignment, the new value would be stored
                    // as the original.
                    ChangeTracker.RecordOriginalValue("Fk_representante5", _fk_representante5);
                    // Skipped while IsDeserializing is true. A key restored from serialized data
                    // then leaves an already-set Persona6 untouched, even if the two do not yet
                    // agree.
                    if (!IsDeserializing)
                    {
                        // Example: Persona6.Codigo is "A" and the key is set to "B", so the
                        // reference is cleared. Setting "A" keeps the reference. When Persona6 is
                        // null, this block is skipped.
                        if (Persona6 != null && Persona6.Codigo != value)
                        {
                            // Runs before the new key is stored. Anything the Persona6 setter
                            // triggers therefore still sees the old key in the field.
                            Persona6 = null;
                        }
                    }
                    _fk_representante5 = value;
                    // Raised last, so a listener that reads Fk_representante5 gets the new value.
                    OnPropertyChanged("Fk_representante5");
                }
            }
        }
    
        /// <summary>
        /// Arrays compare by reference. Assigning a different array with identical bytes counts as
        /// a change and raises the event. Changing bytes inside the stored array raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Logo_etiqueta_palet
        {
            get { return _logo_etiqueta_palet; }
            set
            {
                if (_logo_etiqueta_palet != value)
                {
                    // The reference is stored as given, not copied, so the caller and this entity
                    // share the same buffer afterwards.
                    _logo_etiqueta_palet = value;
                    OnPropertyChanged("Logo_etiqueta_palet");
                }
            }
        }
    
        /// <summary>
        /// Follows the same reference-comparison rule as Logo_etiqueta_palet. The two arrays are
        /// held and notified independently.
        /// </summary>
        [DataMember]
        public byte[] Logo_etiqueta_palet_largo
        {
            get { return _logo_etiqueta_palet_largo; }
            set
            {
                if (_logo_etiqueta_palet_largo != value)
                {
                    _logo_etiqueta_palet_largo = value;
                    OnPropertyChanged("Logo_etiqueta_palet_largo");
                }
            }
        }
    
        /// <summary>
        /// Plain value comparison. Like every scalar from here on, it records no original value in
        /// ChangeTracker, unlike Fk_representante5.
        /// </summary>
        [DataMember]
        public bool Venta_campo_su_ref_obligatoria
        {
            get { return _venta_campo_su_ref_obligatoria; }
            set
            {
                if (_venta_campo_su_ref_obligatoria != value)
                {
                    _venta_campo_su_ref_obligatoria = value;
                    OnPropertyChanged("Venta_campo_su_ref_obligatoria");
                }
            }
        }
    
        /// <summary>
        /// Uses lifted nullable comparison. Null to null is no change, while null to 0 is a change.
        /// 5.0 to 5.00 compares equal as decimals, so no event is raised.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_minima_pedido
        {
            get { return _cantidad_minima_pedido; }
            set
            {
                if (_cantidad_minima_pedido != value)
                {
                    _cantidad_minima_pedido = value;
                    OnPropertyChanged("Cantidad_minima_pedido");
                }
            }
        }
    
        /// <summary>
        /// Follows the same nullable rules as Cantidad_minima_pedido: null and zero are distinct
        /// states, and each raises its own change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_minimo_pedido
        {
            get { return _importe_minimo_pedido; }
            set
            {
                if (_importe_minimo_pedido != value)
                {
                    _importe_minimo_pedido = value;
                    OnPropertyChanged("Importe_minimo_pedido");
                }
            }
        }
    
        /// <summary>
        /// Accepts null or any byte from 0 to 255. The setter stores the value without checking it
        /// against any set of allowed codes.
        /// </summary>
        [DataMember]
        public Nullable<byte> Canal_factura_electronica
        {
            get { return _canal_factura_electronica; }
            set
            {
                if (_canal_factura_electronica != value)
                {
                    _canal_factura_electronica = value;
                    OnPropertyChanged("Canal_factura_electronica");
                }
            }
        }

        /// <summary>
        /// String comparison here is ordinal and case-sensitive. Changing only the letter case
        /// counts as a change and raises the event. No format or length check is applied.
        /// </summary>
        [DataMember]
        public string Dir3_oficina_contable
        {
            get { return _dir3_oficina_contable; }
            set
            {
                if (_dir3_oficina_contable != value)
                {
                    _dir3_oficina_contable = value;
                    OnPropertyChanged("Dir3_oficina_contable");
                }
            }
        }

        /// <summary>
        /// Follows the same value-comparison rules as Dir3_oficina_contable, with no validation of
        /// content.
        /// </summary>
        [DataMember]
        public string Dir3_organo_gestor
        {
            get { return _dir3_organo_gestor; }
            set
            {
                if (_dir3_organo_gestor != value)
                {
                    _dir3_organo_gestor = value;
                    OnPropertyChanged("Dir3_organo_gestor");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as the other Dir3 strings; each of the three is notified under
        /// its own name.
        /// </summary>
        [DataMember]
        public string Dir3_unidad_tramitadora
        {
            get { return _dir3_unidad_tramitadora; }
            set
            {
                if (_dir3_unidad_tramitadora != value)
                {
                    _dir3_unidad_tramitadora = value;
                    OnPropertyChanged("Dir3_unidad_tramitadora");
                }
            }
        }

        /// <summary>
        /// Non-nullable flag: it is always true or false, and only a flip raises the event.
        /// </summary>
        [DataMember]
        public bool Sin_deca
        {
            get { return _sin_deca; }
            set
            {
                if (_sin_deca != value)
                {
                    _sin_deca = value;
                    OnPropertyChanged("Sin_deca");
                }
            }
        }
        /// <summary>
        /// Has three states: null, false and true. Moving between null and false is a change and
        /// raises the event.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cliente_puntual_tpv
        {
            get { return _cliente_puntual_tpv; }
            set
            {
                if (_cliente_puntual_tpv != value)
                {
                    _cliente_puntual_tpv = value;
                    OnPropertyChanged("Cliente_puntual_tpv");
                }
            }
        }
        /// <summary>
        /// Unlike Canal_factura_electronica, this byte cannot be null. Every assignment of a
        /// different byte value raises the event.
        /// </summary>
        [DataMember]
        public byte Formato_envio_seres
        {
            get { return _formato_envio_seres; }
            set
            {
                if (_formato_envio_seres != value)
                {
                    _formato_envio_seres = value;
                    OnPropertyChanged("Formato_envio_seres");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// First of the navigation collections. The getter never returns null, and the setter swaps
        /// the whole collection while keeping exactly one FixupActivos subscription on the current
        /// instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos
        {
            // Lazy creation means callers can add items without first assigning a collection.
            get
            {
                if (_activos == null)
                {
                    // The handler is attached as soon as the collection is created, so the first
                    // Add made through this getter already reaches FixupActivos.
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            // Replaces the whole collection. Individual adds and removes go through the getter
            // instead.
            set
            {
                // Assigning the same instance returns early. Without this check, the handler would
                // be removed and re-added and a spurious navigation notification raised.
                if (!ReferenceEquals(_activos, value))
                {
                    // Replacing the collection is allowed only while change tracking is off. With
                    // tracking on, callers must edit the existing collection in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Detaching first means later edits to the discarded collection no longer run
                    // FixupActivos against this entity.
                    if (_activos != null)
                    {
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    _activos = value;
                    // Null is accepted: the field is cleared, and the next read creates a fresh
                    // empty collection with the handler attached.
                    if (_activos != null)
                    {
                        _activos.CollectionChanged += FixupActivos;
                    }
                    // Uses the navigation-specific notification rather than OnPropertyChanged.
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }
    
        /// <summary>
        /// A second, separate collection of Activo with its own handler, FixupActivos1. Items added
        /// here are independent of Activos and Activos2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos1
        {
            get
            {
                if (_activos1 == null)
                {
                    _activos1 = new TrackableCollection<Activo>();
                    _activos1.CollectionChanged += FixupActivos1;
                }
                return _activos1;
            }
            set
            {
                if (!ReferenceEquals(_activos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activos1 != null)
                    {
                        _activos1.CollectionChanged -= FixupActivos1;
                    }
                    _activos1 = value;
                    if (_activos1 != null)
                    {
                        _activos1.CollectionChanged += FixupActivos1;
                    }
                    OnNavigationPropertyChanged("Activos1");
                }
            }
        }
    
        /// <summary>
        /// A third Activo collection, wired to FixupActivos2. Its lazy creation, replacement and
        /// tracking rules match Activos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos2
        {
            get
            {
                if (_activos2 == null)
                {
                    _activos2 = new TrackableCollection<Activo>();
                    _activos2.CollectionChanged += FixupActivos2;
                }
                return _activos2;
            }
            set
            {
                if (!ReferenceEquals(_activos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activos2 != null)
                    {
                        _activos2.CollectionChanged -= FixupActivos2;
                    }
                    _activos2 = value;
                    if (_activos2 != null)
                    {
                        _activos2.CollectionChanged += FixupActivos2;
                    }
                    OnNavigationPropertyChanged("Activos2");
                }
            }
        }
    
        /// <summary>
        /// The property shares its name with its element type. In type positions, such as the
        /// generic argument, Alb_compra names the type, not this property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
    
        /// <summary>
        /// A separate Alb_compra collection handled by FixupAlb_compra1. Adding an item here does
        /// not place it in Alb_compra or the numbered siblings.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra1
        {
            get
            {
                if (_alb_compra1 == null)
                {
                    _alb_compra1 = new TrackableCollection<Alb_compra>();
                    _alb_compra1.CollectionChanged += FixupAlb_compra1;
                }
                return _alb_compra1;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra1 != null)
                    {
                        _alb_compra1.CollectionChanged -= FixupAlb_compra1;
                    }
                    _alb_compra1 = value;
                    if (_alb_compra1 != null)
                    {
                        _alb_compra1.CollectionChanged += FixupAlb_compra1;
                    }
                    OnNavigationPropertyChanged("Alb_compra1");
                }
            }
        }
    
        /// <summary>
        /// A further Alb_compra collection wired to FixupAlb_compra2. Each numbered collection
        /// keeps its own field, handler and notification name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra2
        {
            get
            {
                if (_alb_compra2 == null)
                {
                    _alb_compra2 = new TrackableCollection<Alb_compra>();
                    _alb_compra2.CollectionChanged += FixupAlb_compra2;
                }
                return _alb_compra2;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra2 != null)
                    {
                        _alb_compra2.CollectionChanged -= FixupAlb_compra2;
                    }
                    _alb_compra2 = value;
                    if (_alb_compra2 != null)
                    {
                        _alb_compra2.CollectionChanged += FixupAlb_compra2;
                    }
                    OnNavigationPropertyChanged("Alb_compra2");
                }
            }
        }
    
        /// <summary>
        /// An Alb_compra collection with handler FixupAlb_compra3. Replacement throws while change
        /// tracking is enabled, as with the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra3
        {
            get
            {
                if (_alb_compra3 == null)
                {
                    _alb_compra3 = new TrackableCollection<Alb_compra>();
                    _alb_compra3.CollectionChanged += FixupAlb_compra3;
                }
                return _alb_compra3;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra3 != null)
                    {
                        _alb_compra3.CollectionChanged -= FixupAlb_compra3;
                    }
                    _alb_compra3 = value;
                    if (_alb_compra3 != null)
                    {
                        _alb_compra3.CollectionChanged += FixupAlb_compra3;
                    }
                    OnNavigationPropertyChanged("Alb_compra3");
                }
            }
        }
    
        /// <summary>
        /// The last Alb_compra collection in this group, wired to FixupAlb_compra4. A null
        /// assignment leaves the next read to create an empty one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra4
        {
            get
            {
                if (_alb_compra4 == null)
                {
                    _alb_compra4 = new TrackableCollection<Alb_compra>();
                    _alb_compra4.CollectionChanged += FixupAlb_compra4;
                }
                return _alb_compra4;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra4 != null)
                    {
                        _alb_compra4.CollectionChanged -= FixupAlb_compra4;
                    }
                    _alb_compra4 = value;
                    if (_alb_compra4 != null)
                    {
                        _alb_compra4.CollectionChanged += FixupAlb_compra4;
                    }
                    OnNavigationPropertyChanged("Alb_compra4");
                }
            }
        }
    
        /// <summary>
        /// A collection of Alb_compra_lineas handled by FixupAlb_compra_lineas. It follows the same
        /// lazy-create and subscription-swap rules.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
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
        /// An Alb_compra_previo collection wired to FixupAlb_compra_previo. Its name matches its
        /// element type, with the same type-position rule as Alb_compra.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_previo> Alb_compra_previo
        {
            get
            {
                if (_alb_compra_previo == null)
                {
                    _alb_compra_previo = new TrackableCollection<Alb_compra_previo>();
                    _alb_compra_previo.CollectionChanged += FixupAlb_compra_previo;
                }
                return _alb_compra_previo;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_previo != null)
                    {
                        _alb_compra_previo.CollectionChanged -= FixupAlb_compra_previo;
                    }
                    _alb_compra_previo = value;
                    if (_alb_compra_previo != null)
                    {
                        _alb_compra_previo.CollectionChanged += FixupAlb_compra_previo;
                    }
                    OnNavigationPropertyChanged("Alb_compra_previo");
                }
            }
        }
    
        /// <summary>
        /// A second Alb_compra_previo collection, separate from Alb_compra_previo, with handler
        /// FixupAlb_compra_previo1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_previo> Alb_compra_previo1
        {
            get
            {
                if (_alb_compra_previo1 == null)
                {
                    _alb_compra_previo1 = new TrackableCollection<Alb_compra_previo>();
                    _alb_compra_previo1.CollectionChanged += FixupAlb_compra_previo1;
                }
                return _alb_compra_previo1;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_previo1 != null)
                    {
                        _alb_compra_previo1.CollectionChanged -= FixupAlb_compra_previo1;
                    }
                    _alb_compra_previo1 = value;
                    if (_alb_compra_previo1 != null)
                    {
                        _alb_compra_previo1.CollectionChanged += FixupAlb_compra_previo1;
                    }
                    OnNavigationPropertyChanged("Alb_compra_previo1");
                }
            }
        }
    
        /// <summary>
        /// An Alb_liq collection wired to FixupAlb_liq. Reading it always yields a collection with
        /// the handler attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
                    _alb_liq.CollectionChanged += FixupAlb_liq;
                }
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged -= FixupAlb_liq;
                    }
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
    
        /// <summary>
        /// A second Alb_liq collection with handler FixupAlb_liq1. Swapping it detaches the handler
        /// from the old instance before attaching it to the new one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq1
        {
            get
            {
                if (_alb_liq1 == null)
                {
                    _alb_liq1 = new TrackableCollection<Alb_liq>();
                    _alb_liq1.CollectionChanged += FixupAlb_liq1;
                }
                return _alb_liq1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq1 != null)
                    {
                        _alb_liq1.CollectionChanged -= FixupAlb_liq1;
                    }
                    _alb_liq1 = value;
                    if (_alb_liq1 != null)
                    {
                        _alb_liq1.CollectionChanged += FixupAlb_liq1;
                    }
                    OnNavigationPropertyChanged("Alb_liq1");
                }
            }
        }
    
        #endregion
    }
}
