/*
 * Holds part of the Articulo entity's properties: plain scalar values, two string foreign keys to
 * accounting accounts, and navigation properties that point either to collections of related rows
 * or to a single related entity. Every setter first compares the incoming value with the stored
 * one and does nothing when they match, so change notifications fire only on real changes. Scalar
 * setters store the value and raise OnPropertyChanged. The two foreign-key setters also record the
 * old key through ChangeTracker and drop a loaded account whose Codigo no longer matches.
 * Collection properties are created lazily with a Fixup handler on CollectionChanged and can be
 * replaced only while change tracking is off; single-entity setters store the new reference and
 * then pass the previous one to a Fixup method.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;     
    using System.Runtime.Serialization;
    using System.Xml.Serialization;   
    
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. Assigning the number already held raises no
        /// notification; assigning 3 over 2 stores 3 and raises one OnPropertyChanged for this
        /// property name.
        /// </summary>
        [DataMember]
        public byte Tipo_valoracion
        {
            get { return _tipo_valoracion; }
            set
            {
                // The inequality guard keeps repeated assignments of the same value from raising
                // PropertyChanged again.
                if (_tipo_valoracion != value)
                {
                    _tipo_valoracion = value;
                    OnPropertyChanged("Tipo_valoracion");
                }
            }
        }

        /// <summary>
        /// A non-nullable flag: false is its default and there is no unset state, unlike the
        /// nullable flags further down.
        /// </summary>
        [DataMember]
        public bool Alb_venta_con_contador
        {
            get { return _alb_venta_con_contador; }
            set
            {
                if (_alb_venta_con_contador != value)
                {
                    _alb_venta_con_contador = value;
                    OnPropertyChanged("Alb_venta_con_contador");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; compared with lifted !=, so null to null is not a change, while
        /// null to false or false to null is a change and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<bool> Imprimir_docs_ac
        {
            get { return _imprimir_docs_ac; }
            set
            {
                if (_imprimir_docs_ac != value)
                {
                    _imprimir_docs_ac = value;
                    OnPropertyChanged("Imprimir_docs_ac");
                }
            }
        }

        /// <summary>
        /// String != compares contents ordinally, not references: a new string instance with the
        /// same text is ignored. null and an empty string count as different, as do values
        /// differing only in letter case.
        /// </summary>
        [DataMember]
        public string Tipo_gas
        {
            get { return _tipo_gas; }
            set
            {
                if (_tipo_gas != value)
                {
                    _tipo_gas = value;
                    OnPropertyChanged("Tipo_gas");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so replacing 1.0m with 1.00m is not a change and raises
        /// nothing, although the stored scale stays the old one. Switching between null and any
        /// number is a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_gas
        {
            get { return _cantidad_gas; }
            set
            {
                if (_cantidad_gas != value)
                {
                    _cantidad_gas = value;
                    OnPropertyChanged("Cantidad_gas");
                }
            }
        }

        /// <summary>
        /// Three-state flag: null, false and true are all distinct to the change check.
        /// </summary>
        [DataMember]
        public Nullable<Boolean> Pedidos_colaboradores
        {
            get { return _pedidos_colaboradores; }
            set
            {
                if (_pedidos_colaboradores != value)
                {
                    _pedidos_colaboradores = value;
                    OnPropertyChanged("Pedidos_colaboradores");
                }
            }
        }

        /// <summary>
        /// Nullable flag with the same null-aware change check as the other Nullable&lt;Boolean&gt;
        /// properties.
        /// </summary>
        [DataMember]
        public Nullable<Boolean> Inventario_ciclico
        {
            get { return _inventario_ciclico; }
            set
            {
                if (_inventario_ciclico != value)
                {
                    _inventario_ciclico = value;
                    OnPropertyChanged("Inventario_ciclico");
                }
            }
        }

        /// <summary>
        /// Takes any int or null with no range check; negative or zero values are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Inventario_ciclico_dias
        {
            get { return _inventario_ciclico_dias; }
            set
            {
                if (_inventario_ciclico_dias != value)
                {
                    _inventario_ciclico_dias = value;
                    OnPropertyChanged("Inventario_ciclico_dias");
                }
            }
        }

        /// <summary>
        /// No range check is applied: any decimal, including values above 100 or below 0, and null
        /// are stored as given, subject only to the value-equality guard.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Inventario_ciclico_umbral_pct
        {
            get { return _inventario_ciclico_umbral_pct; }
            set
            {
                if (_inventario_ciclico_umbral_pct != value)
                {
                    _inventario_ciclico_umbral_pct = value;
                    OnPropertyChanged("Inventario_ciclico_umbral_pct");
                }
            }
        }

        /// <summary>
        /// Foreign-key string paired in this setter with the Asientos_cuentas_contables21
        /// navigation property; it is not marked XmlIgnore, so XmlSerializer writes the key even
        /// though it skips the navigation properties.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_devoluciones_ventas
        {
            get { return _fk_cuenta_devoluciones_ventas; }
            set
            {
                if (_fk_cuenta_devoluciones_ventas != value)
                {
                    // The old key is recorded before the navigation is cleared and before the
                    // field is overwritten, so the tracker receives the value held before this
                    // assignment.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_devoluciones_ventas", _fk_cuenta_devoluciones_ventas);
                    // Drops a loaded account that no longer matches the key. With Codigo "4300"
                    // loaded, setting "4310" clears the navigation to null; setting "4300" leaves
                    // it in place. The comparison is ordinal and case-sensitive, and nothing is
                    // cleared while IsDeserializing is true or when no account is loaded.
                    if (!IsDeserializing && Asientos_cuentas_contables21 != null && Asientos_cuentas_contables21.Codigo != value)
                    {
                        Asientos_cuentas_contables21 = null;
                    }
                    _fk_cuenta_devoluciones_ventas = value;
                    OnPropertyChanged("Fk_cuenta_devoluciones_ventas");
                }
            }
        }

        /// <summary>
        /// Same pattern as the sales-returns key, but paired with Asientos_cuentas_contables11.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_devoluciones_compras
        {
            get { return _fk_cuenta_devoluciones_compras; }
            set
            {
                if (_fk_cuenta_devoluciones_compras != value)
                {
                    // Recorded first so the tracker sees the pre-assignment key, as in the other
                    // foreign-key setter.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_devoluciones_compras", _fk_cuenta_devoluciones_compras);
                    // Clears Asientos_cuentas_contables11 only outside deserialization, when it is
                    // loaded and its Codigo differs ordinally from the new key.
                    if (!IsDeserializing && Asientos_cuentas_contables11 != null && Asientos_cuentas_contables11.Codigo != value)
                    {
                        Asientos_cuentas_contables11 = null;
                    }
                    _fk_cuenta_devoluciones_compras = value;
                    OnPropertyChanged("Fk_cuenta_devoluciones_compras");
                }
            }
        }

        /// <summary>
        /// Collection navigation marked [DataMember] for data-contract serialization but
        /// [XmlIgnore], so XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Actualizacion_tarifas_articulo> Actualizacion_tarifas_articulo
        {
            get
            {
                // Lazy creation means the getter never returns null. The first read creates an
                // empty collection and attaches FixupActualizacion_tarifas_articulo, so later
                // additions and removals go through that handler.
                if (_actualizacion_tarifas_articulo == null)
                {
                    _actualizacion_tarifas_articulo = new TrackableCollection<Actualizacion_tarifas_articulo>();
                    _actualizacion_tarifas_articulo.CollectionChanged += FixupActualizacion_tarifas_articulo;
                }
                return _actualizacion_tarifas_articulo;
            }
            set
            {
                // The same-instance check comes first, so reassigning the current collection is a
                // no-op even while change tracking is enabled and never throws.
                if (!ReferenceEquals(_actualizacion_tarifas_articulo, value))
                {
                    // Replacing the whole collection is refused while tracking is on, so changes
                    // under tracking have to go through the existing collection's
                    // CollectionChanged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Detaching from the old collection stops its later edits from still reaching
                    // this entity's Fixup handler.
                    if (_actualizacion_tarifas_articulo != null)
                    {
                        _actualizacion_tarifas_articulo.CollectionChanged -= FixupActualizacion_tarifas_articulo;
                    }
                    _actualizacion_tarifas_articulo = value;
                    // Null is accepted here while tracking is off; the field then stays null until
                    // the next get creates a fresh empty collection.
                    if (_actualizacion_tarifas_articulo != null)
                    {
                        _actualizacion_tarifas_articulo.CollectionChanged += FixupActualizacion_tarifas_articulo;
                    }
                    // Raised only after the field and handler are swapped, so listeners see the
                    // new collection.
                    OnNavigationPropertyChanged("Actualizacion_tarifas_articulo");
                }
            }
        }

        /// <summary>
        /// First of three independent collections of Alb_compra_lineas, each with its own field and
        /// its own Fixup handler.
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
                    // Same guard as the other collection setters: swapping the instance throws
                    // InvalidOperationException while ChangeTracker.ChangeTrackingEnabled is true.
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
        /// Second Alb_compra_lineas collection; it shares its element type with the other two but
        /// is a separate instance, handled by FixupAlb_compra_lineas1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas1
        {
            get
            {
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
        /// Third Alb_compra_lineas collection, handled by FixupAlb_compra_lineas2; editing one of
        /// the three does not touch the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas2
        {
            get
            {
                if (_alb_compra_lineas2 == null)
                {
                    _alb_compra_lineas2 = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas2.CollectionChanged += FixupAlb_compra_lineas2;
                }
                return _alb_compra_lineas2;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_compra_lineas2 != null)
                    {
                        _alb_compra_lineas2.CollectionChanged -= FixupAlb_compra_lineas2;
                    }
                    _alb_compra_lineas2 = value;
                    if (_alb_compra_lineas2 != null)
                    {
                        _alb_compra_lineas2.CollectionChanged += FixupAlb_compra_lineas2;
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas2");
                }
            }
        }

        /// <summary>
        /// Lazily created collection of Alb_compra_previo_lineas, replaceable only while change
        /// tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get
            {
                if (_alb_compra_previo_lineas == null)
                {
                    _alb_compra_previo_lineas = new TrackableCollection<Alb_compra_previo_lineas>();
                    _alb_compra_previo_lineas.CollectionChanged += FixupAlb_compra_previo_lineas;
                }
                return _alb_compra_previo_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_compra_previo_lineas != null)
                    {
                        _alb_compra_previo_lineas.CollectionChanged -= FixupAlb_compra_previo_lineas;
                    }
                    _alb_compra_previo_lineas = value;
                    if (_alb_compra_previo_lineas != null)
                    {
                        _alb_compra_previo_lineas.CollectionChanged += FixupAlb_compra_previo_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_compra_previo_lineas");
                }
            }
        }

        /// <summary>
        /// Lazily created collection of Alb_liq_lin wired to FixupAlb_liq_lin through
        /// CollectionChanged.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                    }
                    _alb_liq_lin = value;
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }

        /// <summary>
        /// First of two separate Alb_venta_lineas collections, each with its own field and handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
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
        /// Second Alb_venta_lineas collection, handled by FixupAlb_venta_lineas1 and independent of
        /// the first.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas1
        {
            get
            {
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

                    // Unsubscribes from the outgoing collection before the field is replaced, so
                    // only the current collection feeds FixupAlb_venta_lineas1.
                    if (_alb_venta_lineas1 != null)
                    {
                        _alb_venta_lineas1.CollectionChanged -= FixupAlb_venta_lineas1;
                    }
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
        /// Single-entity navigation compared by reference, so a different object with equal
        /// contents still counts as a change.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    // The previous reference is kept so the Fixup call receives both sides: the
                    // old value as its argument and the new one already in the field.
                    var previousValue = _almacene;
                    _almacene = value;
                    // The field is assigned before FixupAlmacene runs, so the method reads the new
                    // reference from _almacene; the second argument is passed as false from this
                    // setter.
                    FixupAlmacene(previousValue, false);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }

        /// <summary>
        /// Second Almacene navigation with its own field and FixupAlmacene1, independent of the
        /// first.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene1
        {
            get { return _almacene1; }
            set
            {
                if (!ReferenceEquals(_almacene1, value))
                {
                    var previousValue = _almacene1;
                    _almacene1 = value;
                    // Same order as for Almacene: the new reference is stored, FixupAlmacene1 gets
                    // the previous one with false, then the notification is raised.
                    FixupAlmacene1(previousValue, false);
                    OnNavigationPropertyChanged("Almacene1");
                }
            }
        }

        /// <summary>
        /// Lazily created collection of Archivo_RVC; the getter never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Archivo_RVC> Archivo_RVC
        {
            get
            {
                if (_archivo_RVC == null)
                {
                    _archivo_RVC = new TrackableCollection<Archivo_RVC>();
                    _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                }
                return _archivo_RVC;
            }
            set
            {
                if (!ReferenceEquals(_archivo_RVC, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged -= FixupArchivo_RVC;
                    }
                    _archivo_RVC = value;
                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                    }
                    OnNavigationPropertyChanged("Archivo_RVC");
                }
            }
        }

        /// <summary>
        /// Single-entity navigation whose Fixup takes only the previous value, unlike the
        /// two-argument FixupAlmacene calls.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Art_almazara Art_almazara
        {
            get { return _art_almazara; }
            set
            {
                if (!ReferenceEquals(_art_almazara, value))
                {
                    var previousValue = _art_almazara;
                    _art_almazara = value;
                    // Runs after the field holds the new reference and before
                    // OnNavigationPropertyChanged, so listeners are notified after fixup
                    // completes.
                    FixupArt_almazara(previousValue);
                    OnNavigationPropertyChanged("Art_almazara");
                }
            }
        }

        /// <summary>
        /// Same reference-compare, store, fixup, notify sequence, with FixupArt_bodega given the
        /// previous value.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Art_bodega Art_bodega
        {
            get { return _art_bodega; }
            set
            {
                if (!ReferenceEquals(_art_bodega, value))
                {
                    var previousValue = _art_bodega;
                    _art_bodega = value;
                    FixupArt_bodega(previousValue);
                    OnNavigationPropertyChanged("Art_bodega");
                }
            }
        }

        /// <summary>
        /// Same sequence for Art_fruta_dulce; assigning the instance already held does nothing.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Art_fruta_dulce Art_fruta_dulce
        {
            get { return _art_fruta_dulce; }
            set
            {
                if (!ReferenceEquals(_art_fruta_dulce, value))
                {
                    var previousValue = _art_fruta_dulce;
                    _art_fruta_dulce = value;
                    FixupArt_fruta_dulce(previousValue);
                    OnNavigationPropertyChanged("Art_fruta_dulce");
                }
            }
        }

        /// <summary>
        /// Same sequence for Art_fruta_seca; null is accepted and is passed through like any other
        /// reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Art_fruta_seca Art_fruta_seca
        {
            get { return _art_fruta_seca; }
            set
            {
                if (!ReferenceEquals(_art_fruta_seca, value))
                {
                    var previousValue = _art_fruta_seca;
                    _art_fruta_seca = value;
                    FixupArt_fruta_seca(previousValue);
                    OnNavigationPropertyChanged("Art_fruta_seca");
                }
            }
        }

        /// <summary>
        /// Same sequence for Art_huerta, with FixupArt_huerta receiving the previous reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Art_huerta Art_huerta
        {
            get { return _art_huerta; }
            set
            {
                if (!ReferenceEquals(_art_huerta, value))
                {
                    var previousValue = _art_huerta;
                    _art_huerta = value;
                    FixupArt_huerta(previousValue);
                    OnNavigationPropertyChanged("Art_huerta");
                }
            }
        }

        /// <summary>
        /// Same sequence for Art_suministros: store the new reference, call FixupArt_suministros
        /// with the previous one, then raise OnNavigationPropertyChanged.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Art_suministros Art_suministros
        {
            get { return _art_suministros; }
            set
            {
                if (!ReferenceEquals(_art_suministros, value))
                {
                    var previousValue = _art_suministros;
                    _art_suministros = value;
                    FixupArt_suministros(previousValue);
                    OnNavigationPropertyChanged("Art_suministros");
                }
            }
        }

    }
}
