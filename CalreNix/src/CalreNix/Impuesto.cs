/*
 * Keeps one tax record as a self-tracking entity. Scalar setters report each real change to an
 * ObjectChangeTracker and raise PropertyChanged, while four foreign-key setters and four reference
 * navigations keep each other in step through paired fixup methods. Seventeen row collections are
 * created on first read. Their CollectionChanged handlers point each added row's Impuesto at this
 * tax, unlink a removed row when it still points here, and record both while tracking is on.
 * Deleting the tax through its tracker empties the collections and clears the references, which
 * also nulls the keys. Between OnDeserializingMethod and OnDeserializedMethod every fixup is
 * suspended, and tracking is switched on once the graph has been read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// A tax with its value, type and printing options, linked to document and article tax rows, to
    /// two ledger accounts and to two VAT groups. The purchase side pairs Fk_cuenta_compras with
    /// Asientos_cuentas_contables and Fk_grupo_iva_compras with Ivas_grupos_articulos, and both
    /// appear in the inverse collection Impuestos. The sales side uses the navigations ending in 1
    /// and the collection Impuestos1. IsReference keeps object identity, so the cycles between this
    /// tax and its rows survive serialization. Each KnownType names a related type that may appear
    /// in the serialized graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_compra_impuestos))]
    [KnownType(typeof(Alb_venta_impuestos))]
    [KnownType(typeof(Articulos_impuestos))]
    [KnownType(typeof(Fac_compra_impuestos))]
    [KnownType(typeof(Fac_compra_lineas_impuestos))]
    [KnownType(typeof(Facturas_venta_impuestos))]
    [KnownType(typeof(Facturas_venta_lineas_impuestos))]
    [KnownType(typeof(Ped_compra_impuestos))]
    [KnownType(typeof(Ped_compra_lineas_impuestos))]
    [KnownType(typeof(Ped_venta_impuestos))]
    [KnownType(typeof(Ped_venta_lineas_impuestos))]
    [KnownType(typeof(Pres_venta_impuestos))]
    [KnownType(typeof(Pres_venta_lineas_impuestos))]
    [KnownType(typeof(Contratos_venta_impuestos))]
    [KnownType(typeof(Contratos_venta_lineas_impuestos))]
    [KnownType(typeof(Alb_venta_lineas_impuestos))]
    [KnownType(typeof(Alb_compra_lineas_impuestos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Ivas_grupos_articulos))]
[Serializable()]
    public partial class Impuesto: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Starts true and is cleared by any scalar property change. It is not a data member, so
        /// its value is not carried across serialization.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Public flag read by callers. Inside this class only OnPropertyChanged writes it, and
        /// only ever to false, so a caller that wants it true again must assign it through this
        /// property.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // A plain field write. Unlike every other scalar setter in this class it raises no
            // PropertyChanged and leaves the tracker state alone.
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Codigo is the only scalar property here whose setter can throw. Every other scalar
        /// setter accepts any value, null included.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                // Equality is tested first. Re-assigning the current key is therefore a no-op that
                // raises nothing and leaves the state untouched, even on a tracked tax past Added.
                if (_codigo != value)
                {
                    // The key may be set freely while untracked or in Added state. Once a tracked
                    // tax is past Added, its key is fixed. Assigning the value it already holds
                    // never throws, because of the check above.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the field write. A refused change leaves _codigo,
                        // the tracker state and PuedeCerrar exactly as they were.
                        throw new InvalidOperationException("The property '" + "Codigo" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only when tracking is off or the tax is Added. For an untracked tax,
                    // the OnPropertyChanged call below still moves the state to Modified unless it
                    // is Added or Deleted, because that method tests State and not
                    // ChangeTrackingEnabled.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// A short key, so codes run from -32768 to 32767. The setter adds no range check of its
        /// own, and a new Impuesto starts at 0.
        /// </summary>
        private short _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String inequality compares contents ordinally. An equal string held in a
                // different instance is ignored, but null and "" count as different, so going from
                // null to "" marks the tax Modified and clears PuedeCerrar.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    // Raised only on a real change. The literal must match the property name for
                    // bindings listening on Descripcion to pick it up.
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<short> Tipo_impuesto
        {
            get { return _tipo_impuesto; }
            set
            {
                // A lifted comparison on Nullable<short>. Null differs from 0, so setting 0 on a
                // tax whose Tipo_impuesto is null counts as a change: the state moves to Modified
                // unless Added or Deleted, PropertyChanged fires and PuedeCerrar turns false.
                if (_tipo_impuesto != value)
                {
                    _tipo_impuesto = value;
                    OnPropertyChanged("Tipo_impuesto");
                }
            }
        }
        /// <summary>
        /// Starts null on a new Impuesto, because the constructor assigns nothing.
        /// </summary>
        private Nullable<short> _tipo_impuesto;
    
        [DataMember]
        public Nullable<byte> Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                // Nullable<byte> holds 0 to 255 or null. As with the other nullable setters, a
                // move from null to 0 or from 0 to null counts as a change.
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
                // Decimal equality ignores trailing zeros. Changing 5.0 to 5.00 is not a change:
                // nothing is raised, and the stored value keeps its old scale because the
                // assignment below is skipped.
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
        /// <summary>
        /// Nothing in this class reads Valor_impuesto together with Tipo_valor. Any decimal is
        /// stored as given, whether negative, zero or null.
        /// </summary>
        private Nullable<decimal> _valor_impuesto;
    
        [DataMember]
        public Nullable<bool> Repercutir_total_documento
        {
            get { return _repercutir_total_documento; }
            set
            {
                // Nullable<bool> has three distinct states. Clearing a false value to null is a
                // change, just like flipping false to true.
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        private Nullable<bool> _repercutir_total_documento;
    
        [DataMember]
        public string Id_ecoembes
        {
            get { return _id_ecoembes; }
            set
            {
                // Compared by content like Descripcion. No format or length is checked here, and
                // an empty string differs from null.
                if (_id_ecoembes != value)
                {
                    _id_ecoembes = value;
                    OnPropertyChanged("Id_ecoembes");
                }
            }
        }
        /// <summary>
        /// Starts null on a new tax. It is serialized as a data member like the other scalars.
        /// </summary>
        private string _id_ecoembes;
    
        [DataMember]
        public Nullable<bool> No_imprimir_en_documentos
        {
            get { return _no_imprimir_en_documentos; }
            set
            {
                // Stored as given. This class reads the flag nowhere, so any effect on printing
                // happens in code that consumes it.
                if (_no_imprimir_en_documentos != value)
                {
                    _no_imprimir_en_documentos = value;
                    OnPropertyChanged("No_imprimir_en_documentos");
                }
            }
        }
        private Nullable<bool> _no_imprimir_en_documentos;
    
        [DataMember]
        public Nullable<short> Fk_grupo_iva_compras
        {
            get { return _fk_grupo_iva_compras; }
            set
            {
                // Unlike the plain scalar setters, the four key setters also record the old key
                // and keep the matching reference in step. This check means re-assigning the same
                // key records nothing and leaves the reference alone.
                if (_fk_grupo_iva_compras != value)
                {
                    // The original key is recorded before the navigation is cleared. The clearing
                    // below re-enters this setter, and by then the field must still hold the old
                    // value.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_iva_compras", _fk_grupo_iva_compras);
                    // While deserializing, the navigation and the key may arrive in either order,
                    // so a mismatch is expected and left alone.
                    if (!IsDeserializing)
                    {
                        // A loaded group whose Codigo no longer matches is dropped. Its fixup
                        // writes null back into this key through this same setter, and the
                        // assignment below runs after that, so the new value wins. Example: the
                        // key is 3 with group 3 loaded and is set to 5. The group is detached, the
                        // key passes through null and ends at 5. Assigning the field before this
                        // step would let the fixup's null overwrite the 5.
                        if (Ivas_grupos_articulos != null && Ivas_grupos_articulos.Codigo != value)
                        {
                            // Clearing the reference runs FixupIvas_grupos_articulos. That method
                            // removes this tax from the old group's Impuestos and writes null into
                            // this key by calling this setter again. In that inner call the
                            // reference is already null, so it stops there and just stores null.
                            Ivas_grupos_articulos = null;
                        }
                    }
                    // No group lookup happens here. A new key with no loaded group leaves
                    // Ivas_grupos_articulos null until some caller assigns the matching group.
                    _fk_grupo_iva_compras = value;
                    // When a fixup copies a group's Codigo into this key, this notification fires
                    // before the navigation's own notification. If the key already equals that
                    // Codigo, nothing is raised here and the state is not touched.
                    OnPropertyChanged("Fk_grupo_iva_compras");
                }
            }
        }
        private Nullable<short> _fk_grupo_iva_compras;
    
        [DataMember]
        public Nullable<short> Fk_grupo_iva_ventas
        {
            get { return _fk_grupo_iva_ventas; }
            set
            {
                // Re-assigning the current sales group key is ignored as well. No original value
                // is recorded and Ivas_grupos_articulos1 stays linked.
                if (_fk_grupo_iva_ventas != value)
                {
                    // Recorded on every real change, whatever led here, including the null written
                    // by FixupIvas_grupos_articulos1 while it unlinks a group.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_iva_ventas", _fk_grupo_iva_ventas);
                    if (!IsDeserializing)
                    {
                        // Same order as Fk_grupo_iva_compras. Ivas_grupos_articulos1 is dropped
                        // first, its fixup writes null here, and the new value is assigned after.
                        if (Ivas_grupos_articulos1 != null && Ivas_grupos_articulos1.Codigo != value)
                        {
                            // Runs FixupIvas_grupos_articulos1. It takes this tax out of that
                            // group's Impuestos1 and writes null back into this key through this
                            // setter.
                            Ivas_grupos_articulos1 = null;
                        }
                    }
                    // After a drop the field passes through null before the new value lands.
                    // PropertyChanged for Fk_grupo_iva_ventas is then raised twice in a row, first
                    // with the property reading null and then with the new key.
                    _fk_grupo_iva_ventas = value;
                    OnPropertyChanged("Fk_grupo_iva_ventas");
                }
            }
        }
        private Nullable<short> _fk_grupo_iva_ventas;
    
        [DataMember]
        public string Fk_cuenta_compras
        {
            get { return _fk_cuenta_compras; }
            set
            {
                // Ordinal, case-sensitive string comparison. Changing "a" to "A" is a real change,
                // so it is recorded, notified and can drop a loaded account.
                if (_fk_cuenta_compras != value)
                {
                    // Like the group keys, the account key records its previous string before any
                    // clearing, so the fixup's nested write of null finds the old value still in
                    // the field.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_compras", _fk_cuenta_compras);
                    if (!IsDeserializing)
                    {
                        // Same order as Fk_grupo_iva_compras, applied to
                        // Asientos_cuentas_contables, whose Codigo is compared as a string.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            // The account is dropped when its Codigo differs from the new key by a
                            // single character or by case. It is also dropped when the new key is
                            // null, since a non-null Codigo never equals null.
                            Asientos_cuentas_contables = null;
                        }
                    }
                    // The account's Codigo is not consulted after this point. A key that matches
                    // no loaded account is stored as it is, and the reference stays null.
                    _fk_cuenta_compras = value;
                    OnPropertyChanged("Fk_cuenta_compras");
                }
            }
        }
        private string _fk_cuenta_compras;
    
        [DataMember]
        public string Fk_cuenta_ventas
        {
            get { return _fk_cuenta_ventas; }
            set
            {
                // The same ordinal check as Fk_cuenta_compras. A whitespace or case difference
                // counts as a new key.
                if (_fk_cuenta_ventas != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_ventas", _fk_cuenta_ventas);
                    if (!IsDeserializing)
                    {
                        // Same order as Fk_grupo_iva_compras, applied to
                        // Asientos_cuentas_contables1.
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            // Runs FixupAsientos_cuentas_contables1. It removes this tax from that
                            // account's Impuestos1 and nulls this key through this setter before
                            // the new value is written below.
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    // Nothing here keeps the purchase and sales account keys apart. Both may hold
                    // the same string and point at the same account through different navigations.
                    _fk_cuenta_ventas = value;
                    OnPropertyChanged("Fk_cuenta_ventas");
                }
            }
        }
        private string _fk_cuenta_ventas;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this collection, while DataMember keeps it in
        /// the data-contract graph. Every navigation in this class carries the same pair of
        /// attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_impuestos> Alb_compra_impuestos
        {
            // The collection is created on first read with its fixup attached. It is never null,
            // and rows added straight away are linked.
            get
            {
                // The null test makes creation happen once per tax. If a setter has assigned null
                // while tracking was off, the next read builds a fresh empty collection with its
                // handler attached.
                if (_alb_compra_impuestos == null)
                {
                    _alb_compra_impuestos = new TrackableCollection<Alb_compra_impuestos>();
                    _alb_compra_impuestos.CollectionChanged += FixupAlb_compra_impuestos;
                }
                return _alb_compra_impuestos;
            }
            set
            {
                // Assigning the instance already held is ignored. The same collection can be
                // written back without an exception even while tracked.
                if (!ReferenceEquals(_alb_compra_impuestos, value))
                {
                    // Replacing the whole collection while tracked is refused. A swap raises no
                    // per-item change, so it would go unrecorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Thrown before anything changes. The old collection and its fixup handler
                        // stay in place, and no notification is raised.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The fixup handler moves to the new collection, so the old one stops changing
                    // this tax.
                    if (_alb_compra_impuestos != null)
                    {
                        // Once detached, the old collection no longer runs this tax's fixup. Rows
                        // added to it later are not pointed at this tax.
                        _alb_compra_impuestos.CollectionChanged -= FixupAlb_compra_impuestos;
                    }
                    // Rows already inside the new collection are not linked. The handler only sees
                    // later changes, so their Impuesto stays as it was, and rows of the old
                    // collection keep pointing at this tax.
                    _alb_compra_impuestos = value;
                    if (_alb_compra_impuestos != null)
                    {
                        _alb_compra_impuestos.CollectionChanged += FixupAlb_compra_impuestos;
                    }
                    // A navigation notification only. A collection swap leaves the tracker state
                    // and PuedeCerrar unchanged.
                    OnNavigationPropertyChanged("Alb_compra_impuestos");
                }
            }
        }
        private TrackableCollection<Alb_compra_impuestos> _alb_compra_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_impuestos> Alb_venta_impuestos
        {
            get
            {
                // ClearNavigationProperties reads this property. Deleting a tax whose collection
                // was never read creates it here just to clear it.
                if (_alb_venta_impuestos == null)
                {
                    _alb_venta_impuestos = new TrackableCollection<Alb_venta_impuestos>();
                    _alb_venta_impuestos.CollectionChanged += FixupAlb_venta_impuestos;
                }
                return _alb_venta_impuestos;
            }
            set
            {
                // As in every collection setter, identity and not content decides. A different
                // collection holding the same rows still counts as a swap and is refused while
                // tracked.
                if (!ReferenceEquals(_alb_venta_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta_impuestos != null)
                    {
                        _alb_venta_impuestos.CollectionChanged -= FixupAlb_venta_impuestos;
                    }
                    // Assigning null with tracking off detaches the handler and leaves the field
                    // null. The next read replaces it with an empty collection.
                    _alb_venta_impuestos = value;
                    if (_alb_venta_impuestos != null)
                    {
                        _alb_venta_impuestos.CollectionChanged += FixupAlb_venta_impuestos;
                    }
                    // Listeners receive the property name only. They must read the property again
                    // to see the new collection.
                    OnNavigationPropertyChanged("Alb_venta_impuestos");
                }
            }
        }
        private TrackableCollection<Alb_venta_impuestos> _alb_venta_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule, plus the HandleCascadeDelete subscriptions of
        /// its rows.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_impuestos> Articulos_impuestos
        {
            get
            {
                if (_articulos_impuestos == null)
                {
                    // Rows added to this collection each get a HandleCascadeDelete subscription
                    // from FixupArticulos_impuestos, on top of the plain link the other
                    // collections make.
                    _articulos_impuestos = new TrackableCollection<Articulos_impuestos>();
                    _articulos_impuestos.CollectionChanged += FixupArticulos_impuestos;
                }
                return _articulos_impuestos;
            }
            set
            {
                // The swap is refused while tracked, exactly as for the other collections. The
                // per-row subscription moves below only run when tracking is off.
                if (!ReferenceEquals(_articulos_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_impuestos != null)
                    {
                        // Detached first, so removing the old subscriptions below raises no fixup
                        // on the old collection.
                        _articulos_impuestos.CollectionChanged -= FixupArticulos_impuestos;
                        // The per-row HandleCascadeDelete subscriptions move with the collection.
                        // Rows of the old collection no longer react to this tax, and rows of the
                        // new one do.
                        foreach (var item in _articulos_impuestos)
                        {
                            // Removing a delegate that was never added to an event does nothing. A
                            // row in the old collection without a subscription is passed over
                            // silently.
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // No row is marked deleted by the swap. Rows of the old collection keep their
                    // state and their Impuesto reference.
                    _articulos_impuestos = value;
                    if (_articulos_impuestos != null)
                    {
                        _articulos_impuestos.CollectionChanged += FixupArticulos_impuestos;
                        foreach (var item in _articulos_impuestos)
                        {
                            // A row found in both the old and the new collection loses its
                            // subscription in the first loop and regains it here, so it ends with
                            // one subscription, not two.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Raised after both the handler and the row subscriptions are in place.
                    OnNavigationPropertyChanged("Articulos_impuestos");
                }
            }
        }
        private TrackableCollection<Articulos_impuestos> _articulos_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_impuestos> Fac_compra_impuestos
        {
            get
            {
                if (_fac_compra_impuestos == null)
                {
                    // Created empty. No CollectionChanged event fires for the creation, so the
                    // tracker records nothing until rows are added.
                    _fac_compra_impuestos = new TrackableCollection<Fac_compra_impuestos>();
                    _fac_compra_impuestos.CollectionChanged += FixupFac_compra_impuestos;
                }
                return _fac_compra_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The message names the collection type rather than this property. Every
                        // collection setter in this class uses the same text.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_impuestos != null)
                    {
                        _fac_compra_impuestos.CollectionChanged -= FixupFac_compra_impuestos;
                    }
                    _fac_compra_impuestos = value;
                    if (_fac_compra_impuestos != null)
                    {
                        // Attaching the handler here means later Add and Remove calls on the new
                        // collection link and unlink rows against this tax.
                        _fac_compra_impuestos.CollectionChanged += FixupFac_compra_impuestos;
                    }
                    OnNavigationPropertyChanged("Fac_compra_impuestos");
                }
            }
        }
        private TrackableCollection<Fac_compra_impuestos> _fac_compra_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get
            {
                if (_fac_compra_lineas_impuestos == null)
                {
                    // Each tax gets its own instance from this getter. A collection reaches two
                    // taxes only if a caller assigns the same one through both setters while
                    // tracking is off.
                    _fac_compra_lineas_impuestos = new TrackableCollection<Fac_compra_lineas_impuestos>();
                    _fac_compra_lineas_impuestos.CollectionChanged += FixupFac_compra_lineas_impuestos;
                }
                return _fac_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas_impuestos, value))
                {
                    // Only ChangeTrackingEnabled is tested, not the state. An Added tax that is
                    // tracking also refuses the swap.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas_impuestos != null)
                    {
                        _fac_compra_lineas_impuestos.CollectionChanged -= FixupFac_compra_lineas_impuestos;
                    }
                    // The reference is taken as given: the collection is not copied, so later
                    // changes made by whoever else holds it run this tax's fixup.
                    _fac_compra_lineas_impuestos = value;
                    if (_fac_compra_lineas_impuestos != null)
                    {
                        _fac_compra_lineas_impuestos.CollectionChanged += FixupFac_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas_impuestos> _fac_compra_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get
            {
                if (_facturas_venta_impuestos == null)
                {
                    // The collection returned is the live one. Any Add or Remove made through it
                    // goes through FixupFacturas_venta_impuestos.
                    _facturas_venta_impuestos = new TrackableCollection<Facturas_venta_impuestos>();
                    _facturas_venta_impuestos.CollectionChanged += FixupFacturas_venta_impuestos;
                }
                return _facturas_venta_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_impuestos, value))
                {
                    // To replace the rows of a tracked tax, the collection's own Add and Remove
                    // calls are the route that gets recorded. Assigning a new collection is not.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_impuestos != null)
                    {
                        _facturas_venta_impuestos.CollectionChanged -= FixupFacturas_venta_impuestos;
                    }
                    _facturas_venta_impuestos = value;
                    if (_facturas_venta_impuestos != null)
                    {
                        // Re-attached only when the new value is not null. A null assignment
                        // leaves no handler until the getter creates a fresh collection.
                        _facturas_venta_impuestos.CollectionChanged += FixupFacturas_venta_impuestos;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_impuestos");
                }
            }
        }
        private TrackableCollection<Facturas_venta_impuestos> _facturas_venta_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get
            {
                if (_facturas_venta_lineas_impuestos == null)
                {
                    // Lazily created like the others. A tax that never reads this property sends
                    // it as null only if nothing read it before serialization.
                    _facturas_venta_lineas_impuestos = new TrackableCollection<Facturas_venta_lineas_impuestos>();
                    _facturas_venta_lineas_impuestos.CollectionChanged += FixupFacturas_venta_lineas_impuestos;
                }
                return _facturas_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas_impuestos, value))
                {
                    // The check comes after the identity test. Assigning the same instance never
                    // reaches it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_lineas_impuestos != null)
                    {
                        _facturas_venta_lineas_impuestos.CollectionChanged -= FixupFacturas_venta_lineas_impuestos;
                    }
                    // The old collection is left as it is, rows included. Only the handler link to
                    // this tax is cut.
                    _facturas_venta_lineas_impuestos = value;
                    if (_facturas_venta_lineas_impuestos != null)
                    {
                        _facturas_venta_lineas_impuestos.CollectionChanged += FixupFacturas_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas_impuestos> _facturas_venta_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_impuestos> Ped_compra_impuestos
        {
            get
            {
                if (_ped_compra_impuestos == null)
                {
                    // Once-only creation, with the fixup handler attached before the first caller
                    // sees the collection.
                    _ped_compra_impuestos = new TrackableCollection<Ped_compra_impuestos>();
                    _ped_compra_impuestos.CollectionChanged += FixupPed_compra_impuestos;
                }
                return _ped_compra_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A refused swap leaves every row subscription and link as it was.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_impuestos != null)
                    {
                        _ped_compra_impuestos.CollectionChanged -= FixupPed_compra_impuestos;
                    }
                    _ped_compra_impuestos = value;
                    if (_ped_compra_impuestos != null)
                    {
                        // Later changes to the new collection link rows through
                        // FixupPed_compra_impuestos.
                        _ped_compra_impuestos.CollectionChanged += FixupPed_compra_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_compra_impuestos");
                }
            }
        }
        private TrackableCollection<Ped_compra_impuestos> _ped_compra_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get
            {
                if (_ped_compra_lineas_impuestos == null)
                {
                    // Empty on creation. ClearNavigationProperties clears it as well, even when
                    // empty.
                    _ped_compra_lineas_impuestos = new TrackableCollection<Ped_compra_lineas_impuestos>();
                    _ped_compra_lineas_impuestos.CollectionChanged += FixupPed_compra_lineas_impuestos;
                }
                return _ped_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_lineas_impuestos != null)
                    {
                        _ped_compra_lineas_impuestos.CollectionChanged -= FixupPed_compra_lineas_impuestos;
                    }
                    // Rows already in the assigned collection keep whatever Impuesto they had.
                    // Only later additions are pointed here.
                    _ped_compra_lineas_impuestos = value;
                    if (_ped_compra_lineas_impuestos != null)
                    {
                        _ped_compra_lineas_impuestos.CollectionChanged += FixupPed_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Ped_compra_lineas_impuestos> _ped_compra_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_impuestos> Ped_venta_impuestos
        {
            get
            {
                if (_ped_venta_impuestos == null)
                {
                    // Created empty with its handler. Reading the property is enough to make it
                    // exist.
                    _ped_venta_impuestos = new TrackableCollection<Ped_venta_impuestos>();
                    _ped_venta_impuestos.CollectionChanged += FixupPed_venta_impuestos;
                }
                return _ped_venta_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking on means no swap. Untracked taxes may replace or null the
                        // collection freely.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_impuestos != null)
                    {
                        _ped_venta_impuestos.CollectionChanged -= FixupPed_venta_impuestos;
                    }
                    _ped_venta_impuestos = value;
                    if (_ped_venta_impuestos != null)
                    {
                        _ped_venta_impuestos.CollectionChanged += FixupPed_venta_impuestos;
                    }
                    // Raised only when a different instance was actually stored.
                    OnNavigationPropertyChanged("Ped_venta_impuestos");
                }
            }
        }
        private TrackableCollection<Ped_venta_impuestos> _ped_venta_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get
            {
                if (_ped_venta_lineas_impuestos == null)
                {
                    // Each read after the first returns the same instance, so a caller may keep
                    // the reference and keep adding rows to it.
                    _ped_venta_lineas_impuestos = new TrackableCollection<Ped_venta_lineas_impuestos>();
                    _ped_venta_lineas_impuestos.CollectionChanged += FixupPed_venta_lineas_impuestos;
                }
                return _ped_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_lineas_impuestos != null)
                    {
                        _ped_venta_lineas_impuestos.CollectionChanged -= FixupPed_venta_lineas_impuestos;
                    }
                    // The swap itself records nothing in the tracker, which is why it is only
                    // allowed while tracking is off.
                    _ped_venta_lineas_impuestos = value;
                    if (_ped_venta_lineas_impuestos != null)
                    {
                        _ped_venta_lineas_impuestos.CollectionChanged += FixupPed_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Ped_venta_lineas_impuestos> _ped_venta_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_impuestos> Pres_venta_impuestos
        {
            get
            {
                if (_pres_venta_impuestos == null)
                {
                    // Created with the fixup already attached, so adding a row links it at once.
                    _pres_venta_impuestos = new TrackableCollection<Pres_venta_impuestos>();
                    _pres_venta_impuestos.CollectionChanged += FixupPres_venta_impuestos;
                }
                return _pres_venta_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A refused swap throws before the handler is detached, so the current
                        // collection still drives fixups.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_impuestos != null)
                    {
                        _pres_venta_impuestos.CollectionChanged -= FixupPres_venta_impuestos;
                    }
                    _pres_venta_impuestos = value;
                    if (_pres_venta_impuestos != null)
                    {
                        // Changes made to the new collection from here on link rows to this tax.
                        _pres_venta_impuestos.CollectionChanged += FixupPres_venta_impuestos;
                    }
                    OnNavigationPropertyChanged("Pres_venta_impuestos");
                }
            }
        }
        private TrackableCollection<Pres_venta_impuestos> _pres_venta_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get
            {
                if (_pres_venta_lineas_impuestos == null)
                {
                    // Lazy, once-per-tax creation, like every other collection here.
                    _pres_venta_lineas_impuestos = new TrackableCollection<Pres_venta_lineas_impuestos>();
                    _pres_venta_lineas_impuestos.CollectionChanged += FixupPres_venta_lineas_impuestos;
                }
                return _pres_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_lineas_impuestos != null)
                    {
                        _pres_venta_lineas_impuestos.CollectionChanged -= FixupPres_venta_lineas_impuestos;
                    }
                    // An untracked swap does not link the rows inside the new collection. Callers
                    // that need them linked add them after the swap.
                    _pres_venta_lineas_impuestos = value;
                    if (_pres_venta_lineas_impuestos != null)
                    {
                        _pres_venta_lineas_impuestos.CollectionChanged += FixupPres_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Pres_venta_lineas_impuestos> _pres_venta_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_impuestos> Contratos_venta_impuestos
        {
            get
            {
                if (_contratos_venta_impuestos == null)
                {
                    // Created empty, with FixupContratos_venta_impuestos attached.
                    _contratos_venta_impuestos = new TrackableCollection<Contratos_venta_impuestos>();
                    _contratos_venta_impuestos.CollectionChanged += FixupContratos_venta_impuestos;
                }
                return _contratos_venta_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only the swap is refused while tracked. Adding and removing rows stays
                        // allowed and is recorded by the fixup.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_impuestos != null)
                    {
                        _contratos_venta_impuestos.CollectionChanged -= FixupContratos_venta_impuestos;
                    }
                    _contratos_venta_impuestos = value;
                    if (_contratos_venta_impuestos != null)
                    {
                        _contratos_venta_impuestos.CollectionChanged += FixupContratos_venta_impuestos;
                    }
                    // No state change accompanies this notification.
                    OnNavigationPropertyChanged("Contratos_venta_impuestos");
                }
            }
        }
        private TrackableCollection<Contratos_venta_impuestos> _contratos_venta_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos
        {
            get
            {
                if (_contratos_venta_lineas_impuestos == null)
                {
                    // The first read builds the collection. Later reads return it unchanged.
                    _contratos_venta_lineas_impuestos = new TrackableCollection<Contratos_venta_lineas_impuestos>();
                    _contratos_venta_lineas_impuestos.CollectionChanged += FixupContratos_venta_lineas_impuestos;
                }
                return _contratos_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta_lineas_impuestos != null)
                    {
                        _contratos_venta_lineas_impuestos.CollectionChanged -= FixupContratos_venta_lineas_impuestos;
                    }
                    // Replacing the collection does not move any row's Impuesto. Rows of the old
                    // collection still point at this tax.
                    _contratos_venta_lineas_impuestos = value;
                    if (_contratos_venta_lineas_impuestos != null)
                    {
                        _contratos_venta_lineas_impuestos.CollectionChanged += FixupContratos_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Contratos_venta_lineas_impuestos> _contratos_venta_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get
            {
                if (_alb_venta_lineas_impuestos == null)
                {
                    // Created empty with its handler, so the first Add links the row.
                    _alb_venta_lineas_impuestos = new TrackableCollection<Alb_venta_lineas_impuestos>();
                    _alb_venta_lineas_impuestos.CollectionChanged += FixupAlb_venta_lineas_impuestos;
                }
                return _alb_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // As elsewhere, a tracked tax may not swap this collection.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta_lineas_impuestos != null)
                    {
                        _alb_venta_lineas_impuestos.CollectionChanged -= FixupAlb_venta_lineas_impuestos;
                    }
                    _alb_venta_lineas_impuestos = value;
                    if (_alb_venta_lineas_impuestos != null)
                    {
                        _alb_venta_lineas_impuestos.CollectionChanged += FixupAlb_venta_lineas_impuestos;
                    }
                    // Raised after the new handler is attached.
                    OnNavigationPropertyChanged("Alb_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Alb_venta_lineas_impuestos> _alb_venta_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and tracked-swap rule as Alb_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
                if (_alb_compra_lineas_impuestos == null)
                {
                    // The last collection in the class. It follows the same creation rule as the
                    // other sixteen.
                    _alb_compra_lineas_impuestos = new TrackableCollection<Alb_compra_lineas_impuestos>();
                    _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                }
                return _alb_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas_impuestos != null)
                    {
                        _alb_compra_lineas_impuestos.CollectionChanged -= FixupAlb_compra_lineas_impuestos;
                    }
                    // An untracked swap leaves rows of both the old and the new collection
                    // pointing wherever they already pointed.
                    _alb_compra_lineas_impuestos = value;
                    if (_alb_compra_lineas_impuestos != null)
                    {
                        _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Alb_compra_lineas_impuestos> _alb_compra_lineas_impuestos;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            // Holds the purchase account. The fixup keeps Fk_cuenta_compras equal to this
            // account's Codigo whenever the reference is not null.
            get { return _asientos_cuentas_contables; }
            set
            {
                // The field is set before the fixup runs. The fixup reads the new account through
                // the property and gets the old one as its argument.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // Example: switching from account A to account B removes this tax from
                    // A.Impuestos, adds it to B.Impuestos and copies B's Codigo into
                    // Fk_cuenta_compras. While tracking is on, it also records A as the original
                    // account.
                    FixupAsientos_cuentas_contables(previousValue);
                    // Raised after the fixup. Listeners get Fk_cuenta_compras first, if its value
                    // changed, and then this navigation.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            // Holds the sales account, paired with Fk_cuenta_ventas and with that account's
            // Impuestos1.
            get { return _asientos_cuentas_contables1; }
            set
            {
                // Same order as Asientos_cuentas_contables: field first, then fixup with the old
                // account.
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    // Assigning a different account whose Codigo equals the current key leaves
                    // Fk_cuenta_ventas untouched. No key notification fires and the key causes no
                    // state change, so only this navigation's notification follows.
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
    
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_articulos Ivas_grupos_articulos
        {
            // Holds the purchase VAT group, paired with Fk_grupo_iva_compras and with the group's
            // Impuestos.
            get { return _ivas_grupos_articulos; }
            set
            {
                // Same order: field first, then fixup with the old group.
                if (!ReferenceEquals(_ivas_grupos_articulos, value))
                {
                    var previousValue = _ivas_grupos_articulos;
                    _ivas_grupos_articulos = value;
                    // Setting null runs the fixup with skipKeys false, so Fk_grupo_iva_compras
                    // becomes null as well and the tax turns Modified unless it is Added or
                    // Deleted.
                    FixupIvas_grupos_articulos(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_articulos");
                }
            }
        }
        private Ivas_grupos_articulos _ivas_grupos_articulos;
    
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_articulos Ivas_grupos_articulos1
        {
            // Holds the sales VAT group, paired with Fk_grupo_iva_ventas and with the group's
            // Impuestos1.
            get { return _ivas_grupos_articulos1; }
            set
            {
                // Same order: field first, then fixup with the old group.
                if (!ReferenceEquals(_ivas_grupos_articulos1, value))
                {
                    var previousValue = _ivas_grupos_articulos1;
                    _ivas_grupos_articulos1 = value;
                    // Moving from group X to group Y updates the key to Y's Codigo before the
                    // navigation notification below.
                    FixupIvas_grupos_articulos1(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_articulos1");
                }
            }
        }
        private Ivas_grupos_articulos _ivas_grupos_articulos1;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter after the field is written, so handlers read the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added so the row is still inserted, and Deleted stays Deleted. Any other
            // state becomes Modified on a scalar change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // An untracked tax also becomes Modified here, because only State is tested and
                // not ChangeTrackingEnabled.
                ChangeTracker.State = ObjectState.Modified;
            }
            // Null until someone subscribes through INotifyPropertyChanged.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously after the state change. A handler reading
                // ChangeTracker.State already sees Modified, but it still sees the old
                // PuedeCerrar, because that is cleared only after every handler returns.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any scalar change clears PuedeCerrar, including a key written by a relationship
            // fixup. Nothing shown sets it back to true.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Reference changes reach the state and PuedeCerrar only through the key setters their
        /// fixups call. Adding to or removing from a collection of this tax leaves both of them
        /// unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // The same raise as OnPropertyChanged, without touching State or PuedeCerrar.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Subscribers are reachable only through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicit interface event. Only this class can invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until the ChangeTracker getter or setter runs. Nothing else in this class reads the
        /// field directly.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember sends the tracker object along with the tax in the data-contract graph.
        /// XmlIgnore leaves it out of XML serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first use with HandleObjectStateChanging attached, so deleting this tax
            // clears its links.
            get
            {
                // Every setter that really changes something reads ChangeTracker. A tax touched by
                // any such setter or fixup therefore owns a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The delete handler moves to the new tracker, so only the current tracker
                // triggers clearing.
                if(_changeTracker != null)
                {
                    // Removed first, so the old tracker no longer clears this tax's links when it
                    // moves to Deleted.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then builds a fresh tracker and
                // subscribes again.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Runs on every state change reported by the current tracker, but acts only on a move to
        /// Deleted. Other target states pass through untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A tax being deleted drops every link: each collection is emptied and each reference
            // is cleared.
            if (e.NewState == ObjectState.Deleted)
            {
                // Runs while the tracker is still raising ObjectStateChanging. Whatever the
                // collections report as removed is recorded if tracking is on, and non-Added
                // Articulos_impuestos rows are marked deleted through FixupArticulos_impuestos.
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, every
        /// fixup returns at once and the key setters keep their navigations.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before any member of this object is read, so the flag is set
        /// before the first setter runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // From here until OnDeserializedMethod, fixups and key-driven clearing of navigations
            // are suspended.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this once every member of this object has been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Every deserialized Impuesto comes out with tracking on, whatever state the stream
            // held.
            IsDeserializing = false;
            // Reads ChangeTracker, so a tax deserialized without a tracker gets a new one here
            // before tracking is switched on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each reference set to null runs its fixup, which also nulls the matching key:
        /// Fk_cuenta_compras, Fk_cuenta_ventas, Fk_grupo_iva_compras or Fk_grupo_iva_ventas. Rows
        /// that Articulos_impuestos reports as removed go through FixupArticulos_impuestos, which
        /// marks non-Added ones deleted when tracking is on. The collection getters create empty
        /// collections as needed, so no Clear call meets null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // The collections are emptied before the references are cleared. Each emptying can run
            // its fixup, which unlinks rows that still point at this tax.
            Alb_compra_impuestos.Clear();
            Alb_venta_impuestos.Clear();
            // The only collection whose removed rows are also marked deleted, and also
            // unsubscribed from this tax's state changes.
            Articulos_impuestos.Clear();
            Fac_compra_impuestos.Clear();
            Fac_compra_lineas_impuestos.Clear();
            Facturas_venta_impuestos.Clear();
            Facturas_venta_lineas_impuestos.Clear();
            Ped_compra_impuestos.Clear();
            Ped_compra_lineas_impuestos.Clear();
            Ped_venta_impuestos.Clear();
            Ped_venta_lineas_impuestos.Clear();
            Pres_venta_impuestos.Clear();
            Pres_venta_lineas_impuestos.Clear();
            Contratos_venta_impuestos.Clear();
            Contratos_venta_lineas_impuestos.Clear();
            Alb_venta_lineas_impuestos.Clear();
            Alb_compra_lineas_impuestos.Clear();
            // Runs FixupAsientos_cuentas_contables with the old account. This tax leaves that
            // account's Impuestos, and Fk_cuenta_compras becomes null.
            Asientos_cuentas_contables = null;
            // Likewise for the sales account: this tax leaves Impuestos1, and Fk_cuenta_ventas
            // becomes null.
            Asientos_cuentas_contables1 = null;
            // Removes this tax from the purchase group's Impuestos and nulls Fk_grupo_iva_compras.
            Ivas_grupos_articulos = null;
            // Removes this tax from the sales group's Impuestos1 and nulls Fk_grupo_iva_ventas.
            Ivas_grupos_articulos1 = null;
        }

        /// <summary>
        /// Does nothing. Collections and the tracker appear on first read, scalars start at their
        /// type defaults, and PuedeCerrar starts true from its field initializer.
        /// </summary>
        public Impuesto()
        {
        }
    
        /// <summary>
        /// Private and called from the Asientos_cuentas_contables setter, after the new account is
        /// already in the field.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // While the graph is being read, both ends arrive from the stream. Adding this tax to
            // collections or rewriting keys here would alter the graph before it is complete.
            if (IsDeserializing)
            {
                // Returning here also skips the tracking block below. Links read from the stream
                // record no original values.
                return;
            }
    
            // The Contains test guards the Remove. An old account that no longer lists this tax is
            // left as it is.
            if (previousValue != null && previousValue.Impuestos.Contains(this))
            {
                // The previous account stops listing this tax before the new one adds it.
                previousValue.Impuestos.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Impuestos.Add(this);
                // The key is copied only after this tax has joined the account's Impuestos. The
                // key setter then finds an account whose Codigo matches and keeps the navigation
                // instead of dropping it.
                Fk_cuenta_compras = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // Runs only when skipKeys is false. No shown call passes true, so outside
                // deserialization, clearing the navigation also nulls Fk_cuenta_compras.
                Fk_cuenta_compras = null;
            }
    
            // Runs after the key update, and only while this tax is tracking. An untracked tax
            // keeps no history of its account.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Moving back to the recorded original removes the entry, so A to B to A leaves no
                // navigation change recorded. Any other move records the value being replaced.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    // Example: moving from null to account X records null as the original. Setting
                    // the reference back to null then finds null stored and equal, so the entry is
                    // removed.
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    // For A to B to C, the second move passes B while an entry for A already
                    // exists. Which value is kept is decided inside RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly linked account starts tracking too, so its later edits are recorded.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Called only on an account that is not yet tracking, so an account already
                    // tracking is left alone.
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // The same early exit as the purchase account. During deserialization Impuestos1 and
            // Fk_cuenta_ventas are left exactly as the stream set them.
            if (IsDeserializing)
            {
                return;
            }
    
            // Sales side: pairs with Impuestos1 and Fk_cuenta_ventas, otherwise the same steps as
            // FixupAsientos_cuentas_contables.
            if (previousValue != null && previousValue.Impuestos1.Contains(this))
            {
                // The old sales account stops listing this tax before the new one adds it, so no
                // account lists it twice on one side.
                previousValue.Impuestos1.Remove(this);
            }
    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Impuestos1.Add(this);
                // Copied after joining Impuestos1, so the key setter sees a matching Codigo and
                // keeps Asientos_cuentas_contables1.
                Fk_cuenta_ventas = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached when the sales account is cleared. This write re-enters the
                // Fk_cuenta_ventas setter, which finds Asientos_cuentas_contables1 already null
                // and just stores null.
                Fk_cuenta_ventas = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Moving back to the original account removes the entry. Any other move records
                // the replaced account.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1)
                {
                    // Example: from account A to B and back to A, the first move records A and
                    // this step removes that entry. No sales account change is left to report.
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    // Passes the account being replaced, which may be null when the tax had no
                    // sales account before.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Only a newly linked account that is not yet tracking is started.
                    Asientos_cuentas_contables1.StartTracking();
                }
            }
        }
    
        private void FixupIvas_grupos_articulos(Ivas_grupos_articulos previousValue, bool skipKeys = false)
        {
            // While the graph is read, the group's Impuestos and Fk_grupo_iva_compras come from
            // the stream unchanged.
            if (IsDeserializing)
            {
                return;
            }
    
            // Purchase VAT group: pairs with Impuestos and Fk_grupo_iva_compras.
            if (previousValue != null && previousValue.Impuestos.Contains(this))
            {
                // Guarded by Contains, so a group that already dropped this tax is not touched
                // again.
                previousValue.Impuestos.Remove(this);
            }
    
            if (Ivas_grupos_articulos != null)
            {
                Ivas_grupos_articulos.Impuestos.Add(this);
                // Copied after joining Impuestos, so the key setter keeps Ivas_grupos_articulos.
                Fk_grupo_iva_compras = Ivas_grupos_articulos.Codigo;
            }
            else if (!skipKeys)
            {
                // Runs when the purchase group is cleared. The key setter re-entered here sees the
                // reference already null and just stores null, marking the tax Modified unless it
                // is Added or Deleted.
                Fk_grupo_iva_compras = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original group removes the entry. Any other move
                // records the group being replaced.
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_articulos")
                    && ChangeTracker.OriginalValues["Ivas_grupos_articulos"] == Ivas_grupos_articulos)
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_articulos", previousValue);
                }
                if (Ivas_grupos_articulos != null && !Ivas_grupos_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A group linked to a tracking tax starts tracking too, but only if it was not
                    // tracking already.
                    Ivas_grupos_articulos.StartTracking();
                }
            }
        }
    
        private void FixupIvas_grupos_articulos1(Ivas_grupos_articulos previousValue, bool skipKeys = false)
        {
            // Suspended during deserialization like every fixup, so Impuestos1 is filled only from
            // the stream.
            if (IsDeserializing)
            {
                return;
            }
    
            // Sales VAT group: pairs with Impuestos1 and Fk_grupo_iva_ventas.
            if (previousValue != null && previousValue.Impuestos1.Contains(this))
            {
                // Takes this tax out of the previous sales group's Impuestos1 only when it is
                // actually listed there.
                previousValue.Impuestos1.Remove(this);
            }
    
            if (Ivas_grupos_articulos1 != null)
            {
                Ivas_grupos_articulos1.Impuestos1.Add(this);
                // Copied after joining Impuestos1, so the key setter keeps Ivas_grupos_articulos1.
                Fk_grupo_iva_ventas = Ivas_grupos_articulos1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the sales group writes null into Fk_grupo_iva_ventas, raising its
                // PropertyChanged before the navigation's notification.
                Fk_grupo_iva_ventas = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_articulos1")
                    && ChangeTracker.OriginalValues["Ivas_grupos_articulos1"] == Ivas_grupos_articulos1)
                {
                    // Example: from group X to Y and back to X, this removes the entry recorded on
                    // the first move.
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_articulos1");
                }
                else
                {
                    // Passes the group being replaced, null included, when the tax had none.
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_articulos1", previousValue);
                }
                if (Ivas_grupos_articulos1 != null && !Ivas_grupos_articulos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking on the new sales group only if it is not tracking yet.
                    Ivas_grupos_articulos1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links added rows to this tax and unlinks removed ones, recording both while tracked.
        /// </summary>
        private void FixupAlb_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rows read from the stream are neither linked nor recorded here. Their Impuesto comes
            // from the stream itself.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The explicit loop type casts each entry from the non-generic NewItems list. The
                // collection holds only Alb_compra_impuestos, so the cast matches.
                foreach (Alb_compra_impuestos item in e.NewItems)
                {
                    // The link is made whether or not tracking is on. A row added to an untracked
                    // tax still points here.
                    item.Impuesto = this;
                    // Rows joining a tracked tax start tracking too, so their later edits are
                    // recorded. The addition is recorded under the collection's name.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under the literal collection name. A row added while tracking
                        // was off is never recorded, even if tracking is switched on later.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_impuestos", item);
                    }
                }
            }
    
            // A replace supplies both NewItems and OldItems, so both blocks can run for one event.
            if (e.OldItems != null)
            {
                foreach (Alb_compra_impuestos item in e.OldItems)
                {
                    // An item is unlinked only if it still points here. Removing it from this
                    // collection then cannot undo its assignment to another Impuesto.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the row had already been pointed at
                        // another tax and so was not unlinked above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupAlb_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended during deserialization, so Alb_venta_impuestos rows keep the Impuesto
                // read from the stream.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_impuestos item in e.NewItems)
                {
                    // Added rows are pointed at this tax before any tracking work, so
                    // StartTracking below meets a row that is already linked.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The recorded name must equal the property name. Renaming the property
                        // without this literal would record additions under the old name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                // For a replace, the new rows were linked in the loop above before these old rows
                // are unlinked.
                foreach (Alb_venta_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        // Only rows still pointing here are unlinked. A row moved to another tax
                        // keeps that link.
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only recorded while tracking is on. An untracked removal unlinks the row
                        // and leaves no trace.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Articulos_impuestos rows belong to this tax, so removal also deletes them and ties them
        /// to this tax's state. The other collections only link and unlink their rows.
        /// </summary>
        private void FixupArticulos_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rows read from the stream get no HandleCascadeDelete subscription here, since this
            // exit comes before the subscription step.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulos_impuestos item in e.NewItems)
                {
                    // Article rows are pointed at this tax whether or not tracking is on, like
                    // every other row type.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // A row joining a tracked tax starts tracking before its addition is
                            // recorded below.
                            item.StartTracking();
                        }
                        // Recorded only while tracked, like the other collections. The
                        // subscription that follows is made in every case.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_impuestos", item);
                    }
                    // Each article row follows this tax's state changes through
                    // HandleCascadeDelete while it is in the collection. This subscription is made
                    // whether or not tracking is on. The row is detached again when it is removed
                    // below.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            // Removal handling for article rows runs in this order: unlink if still pointing here,
            // record, mark deleted, then unsubscribe.
            if (e.OldItems != null)
            {
                foreach (Articulos_impuestos item in e.OldItems)
                {
                    // A row that has already moved to another tax keeps that link, but it is still
                    // marked deleted below when tracking is on.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded before the row is marked deleted, so the tracker
                        // sees both.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_impuestos", item);
                        // Removing a row from Articulos_impuestos deletes it rather than only
                        // unlinking it. A row still in Added state has nothing stored, so it is
                        // only left out. This happens only while tracking is on.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            // Example: with tracking on, a row loaded from storage and removed
                            // here is marked deleted. A row created and added in the same session,
                            // still Added, is only unlinked and its removal recorded.
                            item.MarkAsDeleted();
                        }
                    }
                    // Removed rows stop following this tax's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupFac_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended during deserialization like the other collection fixups.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_impuestos item in e.NewItems)
                {
                    // The row's Impuesto is set on every add, including rows that already pointed
                    // at this tax.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Additions are recorded only while this tax is tracking.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_impuestos item in e.OldItems)
                {
                    // Only rows still pointing at this tax are cleared. The rest keep their
                    // current Impuesto.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Unlike Articulos_impuestos, removal here never marks the row deleted.
                        // The row keeps its own state.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupFac_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Rows arriving from the stream skip both linking and recording.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas_impuestos item in e.NewItems)
                {
                    // The link runs before the tracking check, so it holds for untracked taxes
                    // too.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The row starts tracking first if needed, then its addition is recorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas_impuestos item in e.OldItems)
                {
                    // A row already moved to another tax is not cleared. Its removal from this
                    // collection is still recorded below.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under the literal "Fac_compra_lineas_impuestos", which must
                        // stay equal to the property name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupFacturas_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // No linking or recording while the graph is being read.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_impuestos item in e.NewItems)
                {
                    // Every added row is pointed at this tax, tracked or not.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // A row added while tracking is off is linked here but never appears among
                        // the recorded additions.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_impuestos item in e.OldItems)
                {
                    // The reference check keeps a move to another tax intact when the row leaves
                    // this collection.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal only unlinks and records. The row itself is not deleted.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupFacturas_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended during deserialization.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas_impuestos item in e.NewItems)
                {
                    // The link is made even when tracking is off.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded under this collection's name only while
                        // tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas_impuestos item in e.OldItems)
                {
                    // Only a row still pointing here is set to null.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whether or not the row was unlinked above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupPed_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Rows from the stream keep the link they were read with.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_impuestos item in e.NewItems)
                {
                    // Added rows always end up pointing at this tax.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Only rows not yet tracking are started.
                            item.StartTracking();
                        }
                        // Recorded under the literal collection name while tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_impuestos item in e.OldItems)
                {
                    // A row already assigned to another tax is left pointing there.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The row's own state is not changed by its removal here.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupPed_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // No fixup runs while the graph is read.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas_impuestos item in e.NewItems)
                {
                    // Linking happens before the tracking check, so untracked taxes link rows too.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Only tracked taxes record the addition.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas_impuestos item in e.OldItems)
                {
                    // A row moved elsewhere keeps its new Impuesto.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded but does not delete the row.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupPed_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended during deserialization, like every collection fixup in this class.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_impuestos item in e.NewItems)
                {
                    // Each added row is pointed at this tax.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Ped_venta_impuestos" while tracked. Untracked additions
                        // leave no entry.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_impuestos item in e.OldItems)
                {
                    // Only rows still pointing here are unlinked.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded even when the row was already pointing at another tax.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupPed_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Rows from the stream are left as read.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas_impuestos item in e.NewItems)
                {
                    // The row's Impuesto is set to this tax whether or not tracking is on.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only while this tax tracks.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas_impuestos item in e.OldItems)
                {
                    // The reference check protects a row that has moved to another tax.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded but not deleted. The row keeps its own state.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupPres_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // No linking during deserialization.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_impuestos item in e.NewItems)
                {
                    // Every added row points here afterwards.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only while tracked, under the collection's literal name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_impuestos item in e.OldItems)
                {
                    // A row already moved to another tax keeps that link.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded without deleting the row.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupPres_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended while deserializing.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas_impuestos item in e.NewItems)
                {
                    // The link is made for tracked and untracked taxes alike.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // A row not yet tracking is started before this addition is recorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas_impuestos item in e.OldItems)
                {
                    // Only a row still pointing at this tax is cleared.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded even if the row was not cleared above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupContratos_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Rows from the stream are not relinked here.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_impuestos item in e.NewItems)
                {
                    // Added rows are pointed at this tax in every case.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only while tracked. An earlier untracked addition stays
                        // unrecorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_impuestos item in e.OldItems)
                {
                    // The reference check keeps a row that has moved to another tax pointing
                    // there.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The row is unlinked and recorded, never deleted, by this fixup.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupContratos_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended during deserialization.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_lineas_impuestos item in e.NewItems)
                {
                    // Linking runs before and apart from tracking.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Contratos_venta_lineas_impuestos" while tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_lineas_impuestos item in e.OldItems)
                {
                    // Only rows still pointing here are unlinked.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded without changing the row's own state.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupAlb_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // No fixup work while the graph is read.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas_impuestos item in e.NewItems)
                {
                    // Each added row is pointed at this tax, tracked or not.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only while this tax is tracking.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas_impuestos item in e.OldItems)
                {
                    // A row already pointing at another tax keeps that link.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whether or not the row was unlinked above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking and recording as FixupAlb_compra_impuestos.
        /// </summary>
        private void FixupAlb_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Suspended during deserialization, like the sixteen other collection fixups.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.NewItems)
                {
                    // The link is made before the tracking check, so untracked taxes link rows
                    // too.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under the literal collection name, only while tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        // Only a row still pointing at this tax is set to null.
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded but the row is not deleted. Only Articulos_impuestos
                        // removals do that.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas_impuestos", item);
                    }
                }
            }
        }

        #endregion

    }
}
