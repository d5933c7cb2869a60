/*
 * Holds one record keyed by the string Codigo and keeps it ready for change tracking and
 * data-contract serialization. Every setter first compares the old and new value and does nothing
 * when they are equal; otherwise it stores the value and raises a notification. The two nullable
 * short keys also record their original value with ChangeTracker, and they drop the matching
 * template reference when its Codigo no longer agrees. Collection properties create a
 * TrackableCollection the first time they are read and wire it to a fixup handler. Replacing a
 * whole collection, or changing Codigo on a tracked entity that is not Added, is only allowed
 * while ChangeTracker.ChangeTrackingEnabled is false; otherwise the setter throws.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CalreNix
{
        // These KnownType attributes tell DataContractSerializer which concrete types it may meet
        // in this object's graph. Many of them are element types of the navigation collections
        // below, and Plantilla_repartos is the type of both reference properties. A type reached
        // through serialization whose runtime type differs from the declared member type has to be
        // known, here or elsewhere, to be handled.
        [KnownType(typeof(Plantilla_repartos))]
        [KnownType(typeof(Facturas_simpl_lineas))]
        [KnownType(typeof(Formas_de_pago))]
        [KnownType(typeof(Liquidaciones_retenciones))]
        [KnownType(typeof(Retencione))]
        [KnownType(typeof(Fac_compra_lineas))]
        [KnownType(typeof(Fac_compra_ivas))]
        [KnownType(typeof(Iva))]
        [KnownType(typeof(Previsiones_lineas))]
        [KnownType(typeof(Cuentas_banco_empresa))]
        [KnownType(typeof(Movs_inmovilizado))]
        [KnownType(typeof(Series_facturas_compra))]
        [KnownType(typeof(Series_facturas_venta))]
        [KnownType(typeof(Asientos_linea))]
        [KnownType(typeof(Activo))]
        [KnownType(typeof(Copages_lineas))]
        [KnownType(typeof(Liquidaciones_lineas))]
        [KnownType(typeof(Alb_venta_lineas))]
        [KnownType(typeof(Alb_compra_lineas))]
        [KnownType(typeof(Pagos_cuenta))]
        [KnownType(typeof(Facturas_venta_lineas))]
        [KnownType(typeof(cartera_vencimientos))]
        [KnownType(typeof(Facturas_venta))]
        [KnownType(typeof(Fac_compra))]
        [KnownType(typeof(Articulo))]
        [KnownType(typeof(Parametro))]
        [KnownType(typeof(Liquidacione))]
        [KnownType(typeof(Movimientos_caja))]
        [KnownType(typeof(Terminale))]
        [KnownType(typeof(Persona))]
        [KnownType(typeof(Ped_compra_lineas))]
        [KnownType(typeof(Ped_venta_lineas))]
        [KnownType(typeof(Pres_venta_lineas))]
        [KnownType(typeof(Traspasos_lineas))]
        [KnownType(typeof(Alb_compra_lineas_impuestos))]
        [KnownType(typeof(Alb_venta_lineas_impuestos))]
        [KnownType(typeof(Contratos_venta_lineas_impuestos))]
        [KnownType(typeof(Fac_compra_lineas_impuestos))]
        [KnownType(typeof(Facturas_venta_lineas_impuestos))]
        [KnownType(typeof(Impuesto))]
        [KnownType(typeof(Ped_compra_lineas_impuestos))]
        [KnownType(typeof(Ped_venta_lineas_impuestos))]
        [KnownType(typeof(Pres_venta_lineas_impuestos))]
        [KnownType(typeof(Series_copages))]
        public partial class Asientos_cuentas_contables: IObjectWithChangeTracker, INotifyPropertyChanged
        {
            #region Primitive Properties
        
            /// <summary>
            /// Codigo is the key, so its setter guards changes in a way the other primitive
            /// properties do not.
            /// </summary>
            [DataMember()]
            public string Codigo
            {
                get { return _codigo; }
                set
                {
                    // String != compares by value, ordinally and case-sensitively. Assigning "A10"
                    // over "a10" counts as a change, while assigning an equal string held in
                    // another instance does nothing and raises no notification.
                    if (_codigo != value)
                    {
                        // Key guard, traced: a tracked entity in Unchanged or Modified state
                        // throws here on any new Codigo. An entity in Added state, or any entity
                        // while ChangeTrackingEnabled is false, passes and takes the new key.
                        if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                        // No original value is recorded for the key, unlike fk_plantilla1 and
                        // fk_plantilla2, because the guard above only lets a tracked key change
                        // while the entity is Added.
                        _codigo = value;
                        OnPropertyChanged("Codigo");
                    }
                }
            }
            private string _codigo;
        
            /// <summary>
            /// Descripcion is a plain notified value; null and an empty string count as different,
            /// so moving between them raises PropertyChanged.
            /// </summary>
            [DataMember()]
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
            private string _descripcion;
        
            /// <summary>
            /// fk_plantilla1 is the key value paired with the Plantilla_repartos reference. The
            /// setter keeps the two consistent whenever a key is assigned outside deserialization.
            /// </summary>
            [DataMember()]
            public Nullable<short> fk_plantilla1
            {
                get { return _fk_plantilla1; }
                set
                {
                    // This is a lifted comparison on Nullable<short>: null against null is equal
                    // and skips everything, while null against 3 is unequal and proceeds.
                    if (_fk_plantilla1 != value)
                    {
                        // The old value is handed to ChangeTracker before the field is
                        // overwritten, so the tracker receives the value held before this
                        // assignment, not the new one.
                        ChangeTracker.RecordOriginalValue("fk_plantilla1", _fk_plantilla1);
                        // While IsDeserializing is set, the reference is left as the serializer
                        // restored it, whatever order it assigns this key and the navigation
                        // member in.
                        if (!IsDeserializing)
                        {
                            // The reference is cleared only when one is loaded and its Codigo
                            // differs from the new key. For example, with
                            // Plantilla_repartos.Codigo 5, assigning 7 clears the reference, while
                            // assigning 5 never reaches this line because the field already holds
                            // 5.
                            if (this.Plantilla_repartos != null && this.Plantilla_repartos.Codigo != value)
                            {
                                // Setting the navigation to null runs its own setter, which calls
                                // FixupPlantilla_repartos with the previous object and raises a
                                // navigation notification.
                                this.Plantilla_repartos = null;
                            }
                        }
                        // The field is written after the reference is cleared, so whatever that
                        // fixup does, the value stored at the end is the one just assigned.
                        _fk_plantilla1 = value;
                        OnPropertyChanged("fk_plantilla1");
                    }
                }
            }
            private Nullable<short> _fk_plantilla1;
        
            /// <summary>
            /// fk_plantilla2 follows the same pattern as fk_plantilla1, but it is paired with
            /// Plantilla_repartos1. The two keys and their references are independent, and changing
            /// one leaves the other pair untouched.
            /// </summary>
            [DataMember()]
            public Nullable<short> fk_plantilla2
            {
                get { return _fk_plantilla2; }
                set
                {
                    if (_fk_plantilla2 != value)
                    {
                        ChangeTracker.RecordOriginalValue("fk_plantilla2", _fk_plantilla2);
                        if (!IsDeserializing)
                        {
                            // The check matches the one on fk_plantilla1: with
                            // Plantilla_repartos1.Codigo 2, assigning null or 4 clears the
                            // reference.
                            if (Plantilla_repartos1 != null && Plantilla_repartos1.Codigo != value)
                            {
                                Plantilla_repartos1 = null;
                            }
                        }
                        _fk_plantilla2 = value;
                        OnPropertyChanged("fk_plantilla2");
                    }
                }
            }
            private Nullable<short> _fk_plantilla2;
        
            /// <summary>
            /// mensaje_aviso and the other primitive properties below only compare, store and
            /// notify; none of them records an original value with ChangeTracker.
            /// </summary>
            [DataMember()]
            public string mensaje_aviso
            {
                get { return _mensaje_aviso; }
                set
                {
                    if (_mensaje_aviso != value)
                    {
                        _mensaje_aviso = value;
                        OnPropertyChanged("mensaje_aviso");
                    }
                }
            }
            private string _mensaje_aviso;
        
            /// <summary>
            /// Decimal equality ignores scale: with 2 stored, assigning 2.00 compares equal, so the
            /// stored value keeps its scale and no notification fires. Null against any number
            /// compares unequal.
            /// </summary>
            [DataMember()]
            public Nullable<decimal> Digitos_ultimo_nivel
            {
                get { return _digitos_ultimo_nivel; }
                set
                {
                    if (_digitos_ultimo_nivel != value)
                    {
                        _digitos_ultimo_nivel = value;
                        OnPropertyChanged("Digitos_ultimo_nivel");
                    }
                }
            }
            private Nullable<decimal> _digitos_ultimo_nivel;
        
            /// <summary>
            /// Control_divisa starts the run of non-nullable boolean flags. Each defaults to false
            /// on a new instance, and only a true/false flip raises a notification.
            /// </summary>
            [DataMember()]
            public bool Control_divisa
            {
                get { return _control_divisa; }
                set
                {
                    if (_control_divisa != value)
                    {
                        _control_divisa = value;
                        OnPropertyChanged("Control_divisa");
                    }
                }
            }
            private bool _control_divisa;
        
            /// <summary>
            /// Control_fecha_valor is a plain boolean flag with the same compare, store and notify
            /// steps.
            /// </summary>
            [DataMember()]
            public bool Control_fecha_valor
            {
                get { return _control_fecha_valor; }
                set
                {
                    if (_control_fecha_valor != value)
                    {
                        _control_fecha_valor = value;
                        OnPropertyChanged("Control_fecha_valor");
                    }
                }
            }
            private bool _control_fecha_valor;
        
            /// <summary>
            /// Control_tipo_documento is another plain boolean flag; repeating the current value
            /// raises nothing.
            /// </summary>
            [DataMember()]
            public bool Control_tipo_documento
            {
                get { return _control_tipo_documento; }
                set
                {
                    if (_control_tipo_documento != value)
                    {
                        _control_tipo_documento = value;
                        OnPropertyChanged("Control_tipo_documento");
                    }
                }
            }
            private bool _control_tipo_documento;
        
            /// <summary>
            /// Prevision_cobros_pagos is a boolean flag with the same change check and
            /// notification.
            /// </summary>
            [DataMember()]
            public bool Prevision_cobros_pagos
            {
                get { return _prevision_cobros_pagos; }
                set
                {
                    if (_prevision_cobros_pagos != value)
                    {
                        _prevision_cobros_pagos = value;
                        OnPropertyChanged("Prevision_cobros_pagos");
                    }
                }
            }
            private bool _prevision_cobros_pagos;
        
            /// <summary>
            /// Subclase_retencion is a string compared by value, like Descripcion, so only a
            /// different sequence of characters, or a switch to or from null, counts as a change.
            /// </summary>
            [DataMember()]
            public string Subclase_retencion
            {
                get { return _subclase_retencion; }
                set
                {
                    if (_subclase_retencion != value)
                    {
                        _subclase_retencion = value;
                        OnPropertyChanged("Subclase_retencion");
                    }
                }
            }
            private string _subclase_retencion;
        
            /// <summary>
            /// Es_ultimo_nivel is a plain boolean flag; nothing in this class ties it to
            /// Digitos_ultimo_nivel.
            /// </summary>
            [DataMember()]
            public bool Es_ultimo_nivel
            {
                get { return _es_ultimo_nivel; }
                set
                {
                    if (_es_ultimo_nivel != value)
                    {
                        _es_ultimo_nivel = value;
                        OnPropertyChanged("Es_ultimo_nivel");
                    }
                }
            }
            private bool _es_ultimo_nivel;
        
            /// <summary>
            /// Efectos_pendientes is a plain boolean flag with the shared compare, store and notify
            /// steps.
            /// </summary>
            [DataMember()]
            public bool Efectos_pendientes
            {
                get { return _efectos_pendientes; }
                set
                {
                    if (_efectos_pendientes != value)
                    {
                        _efectos_pendientes = value;
                        OnPropertyChanged("Efectos_pendientes");
                    }
                }
            }
            private bool _efectos_pendientes;
        
            /// <summary>
            /// Reparto_obligatorio is a plain boolean flag; it is not checked against the two
            /// template keys here.
            /// </summary>
            [DataMember()]
            public bool Reparto_obligatorio
            {
                get { return _reparto_obligatorio; }
                set
                {
                    if (_reparto_obligatorio != value)
                    {
                        _reparto_obligatorio = value;
                        OnPropertyChanged("Reparto_obligatorio");
                    }
                }
            }
            private bool _reparto_obligatorio;
        
            /// <summary>
            /// Control_inmovilizado is a plain boolean flag with the same notify-on-change
            /// behaviour.
            /// </summary>
            [DataMember()]
            public bool Control_inmovilizado
            {
                get { return _control_inmovilizado; }
                set
                {
                    if (_control_inmovilizado != value)
                    {
                        _control_inmovilizado = value;
                        OnPropertyChanged("Control_inmovilizado");
                    }
                }
            }
            private bool _control_inmovilizado;
        
            /// <summary>
            /// iniciar_saldo_ejercicio is the last non-nullable flag and is notified under its own
            /// lower-case name.
            /// </summary>
            [DataMember()]
            public bool iniciar_saldo_ejercicio
            {
                get { return _iniciar_saldo_ejercicio; }
                set
                {
                    if (_iniciar_saldo_ejercicio != value)
                    {
                        _iniciar_saldo_ejercicio = value;
                        OnPropertyChanged("iniciar_saldo_ejercicio");
                    }
                }
            }
            private bool _iniciar_saldo_ejercicio;
        
            /// <summary>
            /// A Nullable&lt;bool&gt; has three states. Moving from null to false is a change and
            /// raises a notification even though both may read as "off" to a caller.
            /// </summary>
            [DataMember()]
            public Nullable<bool> Asignar_plantilla_centro
            {
                get { return _asignar_plantilla_centro; }
                set
                {
                    if (_asignar_plantilla_centro != value)
                    {
                        _asignar_plantilla_centro = value;
                        OnPropertyChanged("Asignar_plantilla_centro");
                    }
                }
            }
            private Nullable<bool> _asignar_plantilla_centro;
        
            /// <summary>
            /// No_combinar_comodin_personas has the same three states as Asignar_plantilla_centro:
            /// null, false and true, each distinct for the change check.
            /// </summary>
            [DataMember()]
            public Nullable<bool> No_combinar_comodin_personas
            {
                get { return _no_combinar_comodin_personas; }
                set
                {
                    if (_no_combinar_comodin_personas != value)
                    {
                        _no_combinar_comodin_personas = value;
                        OnPropertyChanged("No_combinar_comodin_personas");
                    }
                }
            }
            private Nullable<bool> _no_combinar_comodin_personas;
        
            /// <summary>
            /// Nullable&lt;byte&gt; limits values to 0 through 255 or null. A caller converting a
            /// larger int must handle overflow before assigning, since the property cannot hold it.
            /// </summary>
            [DataMember()]
            public Nullable<byte> Tipo_retencion_renta
            {
                get { return _tipo_retencion_renta; }
                set
                {
                    if (_tipo_retencion_renta != value)
                    {
                        _tipo_retencion_renta = value;
                        OnPropertyChanged("Tipo_retencion_renta");
                    }
                }
            }
            private Nullable<byte> _tipo_retencion_renta;

            #endregion

            #region Navigation Properties

            /// <summary>
            /// Plantilla_repartos is the reference paired with fk_plantilla1. XmlIgnore keeps it
            /// out of XmlSerializer output, while DataMember keeps it in data-contract
            /// serialization.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public Plantilla_repartos Plantilla_repartos
            {
                get { return _plantilla_repartos; }
                set
                {
                    // Reference identity is used, not key equality, so assigning another instance
                    // with the same Codigo still counts as a change and runs the fixup.
                    if (!ReferenceEquals(_plantilla_repartos, value))
                    {
                        // The previous object is captured before the field is overwritten, because
                        // FixupPlantilla_repartos receives it together with the false flag. The
                        // fixup runs before the navigation notification.
                        var previousValue = _plantilla_repartos;
                        _plantilla_repartos = value;
                        FixupPlantilla_repartos(previousValue, false);
                        OnNavigationPropertyChanged("Plantilla_repartos");
                    }
                }
            }
            private Plantilla_repartos _plantilla_repartos;
        
            /// <summary>
            /// Plantilla_repartos1 is the second template reference, paired with fk_plantilla2. Its
            /// setter matches the one above but calls its own fixup and notifies under its own
            /// name.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public Plantilla_repartos Plantilla_repartos1
            {
                get { return _plantilla_repartos1; }
                set
                {
                    if (!ReferenceEquals(_plantilla_repartos1, value))
                    {
                        var previousValue = _plantilla_repartos1;
                        _plantilla_repartos1 = value;
                        FixupPlantilla_repartos1(previousValue, false);
                        OnNavigationPropertyChanged("Plantilla_repartos1");
                    }
                }
            }
            private Plantilla_repartos _plantilla_repartos1;
        
            /// <summary>
            /// Facturas_simpl_lineas introduces the collection pattern that every collection below
            /// repeats: lazy creation on read, with the setter guarded by the change-tracking flag.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
            {
                get
                {
                    // Reading the property never returns null. The first read builds an empty
                    // collection and subscribes FixupFacturas_simpl_lineas, so items added later
                    // pass through that handler.
                    if (_facturas_simpl_lineas == null)
                    {
                        _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                        _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                    }
                    return _facturas_simpl_lineas;
                }
                set
                {
                    if (!ReferenceEquals(_facturas_simpl_lineas, value))
                    {
                        // A whole collection may only be swapped while tracking is off. With
                        // ChangeTrackingEnabled true, this throws even when the new collection is
                        // empty or null.
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        // The handler is detached from the outgoing collection so that later edits
                        // to it no longer reach this entity's fixup.
                        if (_facturas_simpl_lineas != null)
                        {
                            _facturas_simpl_lineas.CollectionChanged -= FixupFacturas_simpl_lineas;
                        }
                        // Null is accepted. Wiring is skipped for it, and the next read of the
                        // getter replaces it with a fresh empty collection.
                        _facturas_simpl_lineas = value;
                        if (_facturas_simpl_lineas != null)
                        {
                            _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                        }
                        OnNavigationPropertyChanged("Facturas_simpl_lineas");
                    }
                }
            }
            private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;
        
            /// <summary>
            /// Formas_de_pago and Formas_de_pago1 hold the same element type but are separate
            /// collections with separate fixup handlers, so an item added to one does not appear in
            /// the other through this class.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Formas_de_pago> Formas_de_pago
            {
                get
                {
                    if (_formas_de_pago == null)
                    {
                        _formas_de_pago = new TrackableCollection<Formas_de_pago>();
                        _formas_de_pago.CollectionChanged += FixupFormas_de_pago;
                    }
                    return _formas_de_pago;
                }
                set
                {
                    if (!ReferenceEquals(_formas_de_pago, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_formas_de_pago != null)
                        {
                            _formas_de_pago.CollectionChanged -= FixupFormas_de_pago;
                        }
                        _formas_de_pago = value;
                        if (_formas_de_pago != null)
                        {
                            _formas_de_pago.CollectionChanged += FixupFormas_de_pago;
                        }
                        OnNavigationPropertyChanged("Formas_de_pago");
                    }
                }
            }
            private TrackableCollection<Formas_de_pago> _formas_de_pago;
        
            /// <summary>
            /// Formas_de_pago1 is the second Formas_de_pago collection; it is created, wired and
            /// guarded exactly like the first, but under its own handler.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Formas_de_pago> Formas_de_pago1
            {
                get
                {
                    if (_formas_de_pago1 == null)
                    {
                        _formas_de_pago1 = new TrackableCollection<Formas_de_pago>();
                        _formas_de_pago1.CollectionChanged += FixupFormas_de_pago1;
                    }
                    return _formas_de_pago1;
                }
                set
                {
                    if (!ReferenceEquals(_formas_de_pago1, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_formas_de_pago1 != null)
                        {
                            _formas_de_pago1.CollectionChanged -= FixupFormas_de_pago1;
                        }
                        _formas_de_pago1 = value;
                        if (_formas_de_pago1 != null)
                        {
                            _formas_de_pago1.CollectionChanged += FixupFormas_de_pago1;
                        }
                        OnNavigationPropertyChanged("Formas_de_pago1");
                    }
                }
            }
            private TrackableCollection<Formas_de_pago> _formas_de_pago1;
        
            /// <summary>
            /// Liquidaciones_retenciones follows the lazy-create and guarded-setter pattern, with
            /// FixupLiquidaciones_retenciones attached to whichever collection is current.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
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
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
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
            private TrackableCollection<Liquidaciones_retenciones> _liquidaciones_retenciones;
        
            /// <summary>
            /// Retenciones follows the same pattern; the handler moves from the old collection to
            /// the new one when the setter runs with tracking off.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Retencione> Retenciones
            {
                get
                {
                    if (_retenciones == null)
                    {
                        _retenciones = new TrackableCollection<Retencione>();
                        _retenciones.CollectionChanged += FixupRetenciones;
                    }
                    return _retenciones;
                }
                set
                {
                    if (!ReferenceEquals(_retenciones, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_retenciones != null)
                        {
                            _retenciones.CollectionChanged -= FixupRetenciones;
                        }
                        _retenciones = value;
                        if (_retenciones != null)
                        {
                            _retenciones.CollectionChanged += FixupRetenciones;
                        }
                        OnNavigationPropertyChanged("Retenciones");
                    }
                }
            }
            private TrackableCollection<Retencione> _retenciones;
        
            /// <summary>
            /// Fac_compra_lineas uses the same lazy creation, with FixupFac_compra_lineas
            /// subscribed each time a non-null collection becomes current.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
            {
                get
                {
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
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_fac_compra_lineas != null)
                        {
                            _fac_compra_lineas.CollectionChanged -= FixupFac_compra_lineas;
                        }
                        _fac_compra_lineas = value;
                        if (_fac_compra_lineas != null)
                        {
                            _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                        }
                        OnNavigationPropertyChanged("Fac_compra_lineas");
                    }
                }
            }
            private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;
        
            /// <summary>
            /// Fac_compra_ivas follows the same pattern and raises a navigation notification only
            /// when a different collection instance is assigned.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Fac_compra_ivas> Fac_compra_ivas
            {
                get
                {
                    if (_fac_compra_ivas == null)
                    {
                        _fac_compra_ivas = new TrackableCollection<Fac_compra_ivas>();
                        _fac_compra_ivas.CollectionChanged += FixupFac_compra_ivas;
                    }
                    return _fac_compra_ivas;
                }
                set
                {
                    if (!ReferenceEquals(_fac_compra_ivas, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_fac_compra_ivas != null)
                        {
                            _fac_compra_ivas.CollectionChanged -= FixupFac_compra_ivas;
                        }
                        _fac_compra_ivas = value;
                        if (_fac_compra_ivas != null)
                        {
                            _fac_compra_ivas.CollectionChanged += FixupFac_compra_ivas;
                        }
                        OnNavigationPropertyChanged("Fac_compra_ivas");
                    }
                }
            }
            private TrackableCollection<Fac_compra_ivas> _fac_compra_ivas;
        
            /// <summary>
            /// Ivas is the last collection and follows the same pattern: it is never null on read,
            /// and it is replaceable only while ChangeTrackingEnabled is false.
            /// </summary>
            [DataMember()]
            [System.Xml.Serialization.XmlIgnore]
            public TrackableCollection<Iva> Ivas
            {
                get
                {
                    if (_ivas == null)
                    {
                        _ivas = new TrackableCollection<Iva>();
                        _ivas.CollectionChanged += FixupIvas;
                    }
                    return _ivas;
                }
                set
                {
                    if (!ReferenceEquals(_ivas, value))
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                        }
                        if (_ivas != null)
                        {
                            _ivas.CollectionChanged -= FixupIvas;
                        }
                        _ivas = value;
                        if (_ivas != null)
                        {
                            _ivas.CollectionChanged += FixupIvas;
                        }
                        OnNavigationPropertyChanged("Ivas");
                    }
                }
            }
            private TrackableCollection<Iva> _ivas;

            #endregion

            /// <summary>
            /// PuedeCerrar stores and returns its value directly. Unlike the properties above, it
            /// has no DataMember attribute, no equality check and no notification on change.
            /// </summary>
            public bool PuedeCerrar
            {
                get
                {
                    return _PuedeCerrar;
                }
                set
                {
                    _PuedeCerrar = value;
                }
            }
        }
}
