/*
 * Holds a point-of-sale ticket header as a self-tracking entity: scalar setters raise
 * PropertyChanged and mark the header Modified, and each foreign key is paired with a reference
 * whose Fixup method copies the parent's key in and keeps the parent's inverse collection in step.
 * The line, tax and payment collections are created on first read; they link each child back to
 * the header and subscribe it to the header's state changes. Deserialization suspends the side
 * effects of setters and fixups, then turns tracking on. ActualizaTotalesIvasImpuestos rebuilds
 * one tax row per VAT code from the lines, and ActualizaTotalesFactura sums those rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.Entity;
using BelteFen;
using Globales;

#pragma warning disable 1591

namespace CalreNix
{
    /// <summary>
    /// Point-of-sale ticket header, keyed by Serie plus Numero, with self-tracking changes for
    /// transport between client and service. It carries three address blocks with the same field
    /// set: Fiscal_, Envio_ and Fito_. The KnownType list lets DataContract serialization resolve
    /// every related entity in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Personas_TPV))]
    [KnownType(typeof(Facturas_simpl_formas_pago))]
    [KnownType(typeof(Facturas_simpl_ivas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public partial class Facturas_simpl_cabecera : IObjectWithChangeTracker, INotifyPropertyChanged
        , IDocumentoConDirecciones
        , IDocumentoConFito
        , IDocumentoConFechasFito
    {
        /// <summary>
        /// This is not a DataMember. Only an object built through the constructor starts at true;
        /// after any property change it reads false.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Neither accessor goes through OnPropertyChanged, so assigning PuedeCerrar raises no
        /// event and leaves State untouched. Assigning true here restores the flag after a property
        /// change has cleared it, and the next property change clears it again.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
    
        #region Primitive Properties
    
        /// <summary>
        /// The guard below fires only when the value really differs. Assigning the same series to a
        /// tracked, Unchanged header does nothing and does not throw.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String != is an ordinal, case-sensitive comparison, so a series that differs
                // only in letter case counts as a new value. On a tracked header that is not
                // Added, that difference alone is enough to throw.
                if (_serie != value)
                {
                    // Serie and Numero together form the key. While tracking is on, they can only
                    // change on an object in the Added state. Otherwise the exception is thrown
                    // before anything is written.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so PropertyChanged
                    // handlers that read Serie already see the new series. Every scalar setter
                    // below keeps this order: store first, then notify.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Null on a new header, so the key stays incomplete until Serie is assigned, which the
        /// guard above allows while the header is Added or untracked.
        /// </summary>
        private string _serie;
    
        /// <summary>
        /// A long defaults to 0, so a new header starts with Numero 0. Assigning 0 again raises
        /// nothing, because the values compare equal and the key guard is never reached.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Second half of the key, under the same rule as Serie.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// This is a plain scalar. Unlike the foreign-key setters, it records no original value, so
        /// the tracker only learns that the header became Modified, not what the previous text was.
        /// </summary>
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
    
        /// <summary>
        /// Lifted != on Nullable&lt;DateTime&gt; treats null and any value as different, and two
        /// nulls as equal. DateTime equality compares ticks only, so changing just the Kind of an
        /// otherwise equal moment raises no change and leaves State alone.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Uses the same nullable DateTime comparison as Fecha_hora. These setters keep the two
        /// dates independent, so setting one never moves the other.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_operacion;
    
        /// <summary>
        /// Nullable&lt;byte&gt; holds null or a value from 0 to 255. Going from null to 0 counts as
        /// a change, because lifted != separates null from any value.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tarifa
        {
            get { return _tarifa; }
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private Nullable<byte> _tarifa;
    
        /// <summary>
        /// Selects the calculation in ActualizaTotalesIvasImpuestos. When true, line amounts
        /// include VAT and the base is extracted from them. When false, VAT is added on top of the
        /// net.
        /// </summary>
        [DataMember]
        public bool Iva_incluido
        {
            get { return _iva_incluido; }
            set
            {
                // A bool defaults to false, so a header that never sets this flag takes the
                // tax-exclusive branch of ActualizaTotalesIvasImpuestos. Flipping it here leaves
                // the existing tax rows as they are until that method runs again.
                if (_iva_incluido != value)
                {
                    _iva_incluido = value;
                    OnPropertyChanged("Iva_incluido");
                }
            }
        }
        private bool _iva_incluido;
    
        /// <summary>
        /// Stored as given. No related reference is paired with it, so there is no lookup, no fixup
        /// and no original-value record.
        /// </summary>
        [DataMember]
        public short Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private short _terminal;
    
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    // The previous key goes to the tracker before anything else runs. It therefore
                    // reflects the value from before this assignment, even though clearing Persona
                    // below re-enters this setter with null.
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    // While IsDeserializing is true, the key and its reference both come from the
                    // stream. The comparison is skipped, so a reference already read is never
                    // detached by a key that arrives after it.
                    if (!IsDeserializing)
                    {
                        // Setting Persona to null runs FixupPersona, which re-enters this setter
                        // with null before the assignment below. The field still ends as value,
                        // but two change notifications are raised and the original value is
                        // recorded twice.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        /// <summary>
        /// Same pattern as Fk_cliente, compared against Divisa.Codigo. The placeholder currency
        /// that ActualizaTotalesIvasImpuestos attaches is also detached by this setter when a
        /// different key is assigned.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_divisa", _fk_divisa);
                    if (!IsDeserializing)
                    {
                        if (Divisa != null && Divisa.Codigo != value)
                        {
                            Divisa = null;
                        }
                    }
                    _fk_divisa = value;
                    OnPropertyChanged("Fk_divisa");
                }
            }
        }
        private Nullable<short> _fk_divisa;
    
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    // This is the key behind Persona1. A value that no longer matches
                    // Persona1.Codigo detaches the agent through FixupPersona1, which writes null
                    // back here before the new value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;
    
        [DataMember]
        public string Fk_representante2
        {
            get { return _fk_representante2; }
            set
            {
                if (_fk_representante2 != value)
                {
                    // This is the key behind Persona2, handled exactly like Fk_representante1 but
                    // through FixupPersona2 and the Facturas_simpl_cabecera2 collection on
                    // Persona.
                    ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
        private string _fk_representante2;
    
        /// <summary>
        /// Prompt-payment discount percentage. It is applied after Dto_esp, on the amount left once
        /// the special discount is taken off.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                // Decimal equality ignores scale, so 2.0 and 2.00 compare equal and raise nothing.
                // Going from null to any value, 0 included, does count as a change.
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private Nullable<decimal> _dto_pp;
    
        /// <summary>
        /// Special discount percentage, taken before Dto_pp. A null value counts as 0 only in the
        /// tax-exclusive calculation.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dto_esp
        {
            get { return _dto_esp; }
            set
            {
                // Both tax branches read this as a percentage and divide it by 100. With 10 stored
                // here, ten percent of the amount left after dto1 and dto2 is taken off.
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private Nullable<decimal> _dto_esp;
    
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                // Free text with no key role. Any change marks the header Modified through
                // OnPropertyChanged and clears PuedeCerrar, exactly like the other plain fields.
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;
    
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
        [DataMember]
        public string Notas_factura
        {
            get { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        private string _notas_factura;
    
        /// <summary>
        /// Arrays compare by reference. A new array with identical bytes still counts as a change
        /// and marks the header Modified.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    // Only the reference is stored. Writing into the elements of the stored array
                    // later raises no PropertyChanged and leaves State as it was.
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        [DataMember]
        public bool Ivas_modificados
        {
            get { return _ivas_modificados; }
            set
            {
                // Storing this flag triggers no tax recalculation and touches no tax row. Like any
                // scalar, it marks the header Modified and clears PuedeCerrar.
                if (_ivas_modificados != value)
                {
                    _ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }
        private bool _ivas_modificados;
    
        [DataMember]
        public bool Impuestos_modificados
        {
            get { return _impuestos_modificados; }
            set
            {
                // Same as Ivas_modificados: the value is stored and announced, and nothing else
                // runs from this setter.
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;
    
        /// <summary>
        /// Written by ActualizaTotalesFactura as the sum of the tax rows' Importe_total.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                // ActualizaTotalesFactura assigns through this setter. Recomputing a total equal
                // to the stored one therefore raises nothing and does not mark the header
                // Modified.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
    
        [DataMember]
        public Nullable<System.DateTime> Ultima_fecha_impresion
        {
            get { return _ultima_fecha_impresion; }
            set
            {
                if (_ultima_fecha_impresion != value)
                {
                    _ultima_fecha_impresion = value;
                    OnPropertyChanged("Ultima_fecha_impresion");
                }
            }
        }
        private Nullable<System.DateTime> _ultima_fecha_impresion;
    
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // An int key can never be null, and 0 is the default on a new header. This is the
                // one reference key in the class that cannot be cleared.
                if (_fk_centro != value)
                {
                    // The original recorded here is always a concrete int, because FixupCentro
                    // only ever copies a Codigo into this key and never writes null.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // Clearing Centro does not clear Fk_centro (see FixupCentro), so the new
                        // value assigned below simply wins.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public string Dev_serie
        {
            get { return _dev_serie; }
            set
            {
                // Dev_serie and Dev_numero are plain texts with no navigation, so these setters do
                // not check that they name an existing ticket.
                if (_dev_serie != value)
                {
                    _dev_serie = value;
                    OnPropertyChanged("Dev_serie");
                }
            }
        }
        private string _dev_serie;
    
        [DataMember]
        public string Dev_numero
        {
            get { return _dev_numero; }
            set
            {
                // Held as a string, unlike the long Numero key, so text such as leading zeros is
                // kept exactly as assigned.
                if (_dev_numero != value)
                {
                    _dev_numero = value;
                    OnPropertyChanged("Dev_numero");
                }
            }
        }
        private string _dev_numero;
    
        [DataMember]
        public string Dev_descripcion
        {
            get { return _dev_descripcion; }
            set
            {
                if (_dev_descripcion != value)
                {
                    _dev_descripcion = value;
                    OnPropertyChanged("Dev_descripcion");
                }
            }
        }
        private string _dev_descripcion;
    
        [DataMember]
        public Nullable<short> Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    // This is the nullable key behind Motivos_devolucion. A differing value
                    // detaches the reason through FixupMotivos_devolucion, which writes null back
                    // here before the new value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion);
                    if (!IsDeserializing)
                    {
                        if (Motivos_devolucion != null && Motivos_devolucion.Codigo != value)
                        {
                            Motivos_devolucion = null;
                        }
                    }
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }
        private Nullable<short> _fk_mot_devolucion;
    
        [DataMember]
        public bool Cerrado_tpv
        {
            get { return _cerrado_tpv; }
            set
            {
                // This flag is stored on its own. Setting it does not read or change
                // Fk_cierre_caja or the Cierres_caja reference.
                if (_cerrado_tpv != value)
                {
                    _cerrado_tpv = value;
                    OnPropertyChanged("Cerrado_tpv");
                }
            }
        }
        private bool _cerrado_tpv;
    
        /// <summary>
        /// Compared against Cierres_caja.Id, not a Codigo. A mismatch detaches the cash closing;
        /// the fixup then re-enters with null before value is stored.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    // The recorded original is the Guid held before this assignment. Guid equality
                    // compares the whole value, so any differing byte counts as a change.
                    ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja);
                    if (!IsDeserializing)
                    {
                        if (Cierres_caja != null && Cierres_caja.Id != value)
                        {
                            Cierres_caja = null;
                        }
                    }
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }
        private Nullable<System.Guid> _fk_cierre_caja;
    
        /// <summary>
        /// Compared against Personas_TPV.Id. Same re-entry through FixupPersonas_TPV as the other
        /// single-key setters.
        /// </summary>
        [DataMember]
        public string Fk_persona_tpv
        {
            get { return _fk_persona_tpv; }
            set
            {
                if (_fk_persona_tpv != value)
                {
                    // The previous string key is recorded before the comparison with
                    // Personas_TPV.Id, so even a detach that re-enters with null keeps the
                    // pre-assignment value as the one first handed to the tracker.
                    ChangeTracker.RecordOriginalValue("Fk_persona_tpv", _fk_persona_tpv);
                    if (!IsDeserializing)
                    {
                        if (Personas_TPV != null && Personas_TPV.Id != value)
                        {
                            Personas_TPV = null;
                        }
                    }
                    _fk_persona_tpv = value;
                    OnPropertyChanged("Fk_persona_tpv");
                }
            }
        }
        private string _fk_persona_tpv;
    
        [DataMember]
        public Nullable<decimal> Importe_total_entregado
        {
            get { return _importe_total_entregado; }
            set
            {
                // This amount and Cambio_entregar are separate scalars. Setting one does not
                // derive or change the other within these accessors.
                if (_importe_total_entregado != value)
                {
                    _importe_total_entregado = value;
                    OnPropertyChanged("Importe_total_entregado");
                }
            }
        }
        private Nullable<decimal> _importe_total_entregado;
    
        [DataMember]
        public Nullable<decimal> Cambio_entregar
        {
            get { return _cambio_entregar; }
            set
            {
                if (_cambio_entregar != value)
                {
                    _cambio_entregar = value;
                    OnPropertyChanged("Cambio_entregar");
                }
            }
        }
        private Nullable<decimal> _cambio_entregar;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_inv;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consolidacion_inventario;
    
        [DataMember]
        public string Fk_serie_relacionada
        {
            get { return _fk_serie_relacionada; }
            set
            {
                if (_fk_serie_relacionada != value)
                {
                    // The original series is recorded before the related ticket is detached. The
                    // tracker therefore keeps the pair's previous series even though the fixup
                    // below also runs.
                    ChangeTracker.RecordOriginalValue("Fk_serie_relacionada", _fk_serie_relacionada);
                    if (!IsDeserializing)
                    {
                        // The related ticket has a two-part key, Serie plus Numero. The field is
                        // cleared directly and the fixup is called with skipKeys true. Going
                        // through the navigation setter would run the fixup with skipKeys false,
                        // which nulls both Fk_serie_relacionada and Fk_numero_relacionada and
                        // wipes the other half of the key.
                        if (Facturas_simpl_cabecera2 != null && Facturas_simpl_cabecera2.Serie != value)
                        {
                            // The previous ticket is kept so its Facturas_simpl_cabecera1
                            // collection can still be told to drop this header.
                            var previousValue = _facturas_simpl_cabecera2;
                            _facturas_simpl_cabecera2 = null;
                            // With skipKeys true, the fixup removes this header from the old
                            // ticket's collection and does the original-value bookkeeping for the
                            // navigation, but leaves Fk_numero_relacionada as it was.
                            FixupFacturas_simpl_cabecera2(previousValue, skipKeys: true);
                            // Raised by hand here, because the navigation setter that normally
                            // raises it was bypassed by writing the field directly.
                            OnNavigationPropertyChanged("Facturas_simpl_cabecera2");
                        }
                    }
                    // Stored after the detach. Until the number is also set, the pair may name a
                    // ticket different from the one just detached.
                    _fk_serie_relacionada = value;
                    OnPropertyChanged("Fk_serie_relacionada");
                }
            }
        }
        private string _fk_serie_relacionada;
    
        [DataMember]
        public Nullable<long> Fk_numero_relacionada
        {
            get { return _fk_numero_relacionada; }
            set
            {
                if (_fk_numero_relacionada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_numero_relacionada", _fk_numero_relacionada);
                    if (!IsDeserializing)
                    {
                        // Same composite-key handling as in Fk_serie_relacionada. Changing the
                        // number only detaches the related ticket; the stored series is left
                        // untouched.
                        if (Facturas_simpl_cabecera2 != null && Facturas_simpl_cabecera2.Numero != value)
                        {
                            // Same manual detach as in Fk_serie_relacionada. The old ticket is
                            // saved so it can drop this header from its Facturas_simpl_cabecera1
                            // collection.
                            var previousValue = _facturas_simpl_cabecera2;
                            _facturas_simpl_cabecera2 = null;
                            FixupFacturas_simpl_cabecera2(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Facturas_simpl_cabecera2");
                        }
                    }
                    _fk_numero_relacionada = value;
                    OnPropertyChanged("Fk_numero_relacionada");
                }
            }
        }
        private Nullable<long> _fk_numero_relacionada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    // A plain stored timestamp. Assigning it does not touch Usuario_modificacion,
                    // and either one marks the header Modified on its own.
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
    
        [DataMember]
        public string Serie_factura
        {
            get { return _serie_factura; }
            set
            {
                if (_serie_factura != value)
                {
                    // The original series is recorded before the invoice reference is detached,
                    // just as for the related-ticket pair.
                    ChangeTracker.RecordOriginalValue("Serie_factura", _serie_factura);
                    if (!IsDeserializing)
                    {
                        // Facturas_venta is also keyed by series plus number. The navigation is
                        // detached through the field, with skipKeys true, so Numero_factura is not
                        // nulled when only the series changes.
                        if (Facturas_venta != null && Facturas_venta.Serie != value)
                        {
                            var previousValue = _facturas_venta;
                            _facturas_venta = null;
                            // skipKeys true keeps Numero_factura. Only the invoice reference and
                            // this header's membership in the invoice's collection go.
                            FixupFacturas_venta(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Facturas_venta");
                        }
                    }
                    _serie_factura = value;
                    OnPropertyChanged("Serie_factura");
                }
            }
        }
        private string _serie_factura;
    
        [DataMember]
        public Nullable<long> Numero_factura
        {
            get { return _numero_factura; }
            set
            {
                if (_numero_factura != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero_factura", _numero_factura);
                    if (!IsDeserializing)
                    {
                        // Counterpart of Serie_factura. Changing the number detaches the invoice
                        // but leaves Serie_factura as it is.
                        if (Facturas_venta != null && Facturas_venta.Numero != value)
                        {
                            var previousValue = _facturas_venta;
                            _facturas_venta = null;
                            // Same detach through the field as in Serie_factura, and Serie_factura
                            // keeps its value. The notification is raised by hand because the
                            // navigation setter was bypassed.
                            FixupFacturas_venta(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Facturas_venta");
                        }
                    }
                    _numero_factura = value;
                    OnPropertyChanged("Numero_factura");
                }
            }
        }
        private Nullable<long> _numero_factura;
    
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // This is the nullable int key compared with Empresa.Codigo. A mismatch
                        // detaches Empresa, and FixupEmpresa writes null here before the new value
                        // is stored.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public Nullable<bool> Con_fitosanitarios
        {
            get { return _con_fitosanitarios; }
            set
            {
                // A nullable bool has three states: null, true and false. Going from null to false
                // counts as a change and marks the header Modified.
                if (_con_fitosanitarios != value)
                {
                    _con_fitosanitarios = value;
                    OnPropertyChanged("Con_fitosanitarios");
                }
            }
        }
        private Nullable<bool> _con_fitosanitarios;
    
        [DataMember]
        public Nullable<bool> Autoconsumo
        {
            get { return _autoconsumo; }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;
    
        [DataMember]
        public string Codigo_postal_ticket
        {
            get { return _codigo_postal_ticket; }
            set
            {
                if (_codigo_postal_ticket != value)
                {
                    _codigo_postal_ticket = value;
                    OnPropertyChanged("Codigo_postal_ticket");
                }
            }
        }
        private string _codigo_postal_ticket;
    
        [DataMember]
        public string Email_ticket
        {
            get { return _email_ticket; }
            set
            {
                if (_email_ticket != value)
                {
                    _email_ticket = value;
                    OnPropertyChanged("Email_ticket");
                }
            }
        }
        private string _email_ticket;
    
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        public Nullable<bool> Facturado
        {
            get { return _facturado; }
            set
            {
                // A stored three-state flag. Setting it does not touch Serie_factura,
                // Numero_factura or the Facturas_venta reference.
                if (_facturado != value)
                {
                    _facturado = value;
                    OnPropertyChanged("Facturado");
                }
            }
        }
        private Nullable<bool> _facturado;
    
        [DataMember]
        public Nullable<int> Vales_desde
        {
            get { return _vales_desde; }
            set
            {
                // Vales_desde and Vales_hasta are stored independently, and these setters do not
                // compare one against the other.
                if (_vales_desde != value)
                {
                    _vales_desde = value;
                    OnPropertyChanged("Vales_desde");
                }
            }
        }
        private Nullable<int> _vales_desde;
    
        [DataMember]
        public Nullable<int> Vales_hasta
        {
            get { return _vales_hasta; }
            set
            {
                if (_vales_hasta != value)
                {
                    _vales_hasta = value;
                    OnPropertyChanged("Vales_hasta");
                }
            }
        }
        private Nullable<int> _vales_hasta;
    
        [DataMember]
        public string Telefono_ticket
        {
            get { return _telefono_ticket; }
            set
            {
                if (_telefono_ticket != value)
                {
                    _telefono_ticket = value;
                    OnPropertyChanged("Telefono_ticket");
                }
            }
        }
        private string _telefono_ticket;
    
        [DataMember]
        public string Otros
        {
            get { return _otros; }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
        private string _otros;
    
        /// <summary>
        /// This is not part of the key and has no guard; only Serie and Numero are protected.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // This stays Guid.Empty until something assigns it. The setter creates no Guid of
                // its own, whereas ActualizaTotalesIvasImpuestos gives each new tax row a fresh
                // one.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                // Codigo_transportista through Conductor_dni are plain strings with no related
                // reference, so none of them records an original value or runs a fixup.
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
    
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
    
        [DataMember]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        private string _conductor_nombre;
    
        [DataMember]
        public string Conductor_dni
        {
            get { return _conductor_dni; }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
        private string _conductor_dni;
    
        [DataMember]
        public Nullable<System.DateTime> SII_Fecha
        {
            get { return _sII_Fecha; }
            set
            {
                // SII_Fecha, SII_CSV and SII_Estado are stored as given. These setters neither
                // validate them nor relate them to one another.
                if (_sII_Fecha != value)
                {
                    _sII_Fecha = value;
                    OnPropertyChanged("SII_Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _sII_Fecha;
    
        [DataMember]
        public string SII_CSV
        {
            get { return _sII_CSV; }
            set
            {
                if (_sII_CSV != value)
                {
                    _sII_CSV = value;
                    OnPropertyChanged("SII_CSV");
                }
            }
        }
        private string _sII_CSV;
    
        [DataMember]
        public Nullable<byte> SII_Estado
        {
            get { return _sII_Estado; }
            set
            {
                // Nullable<byte> keeps null distinct from a stored 0, so clearing the value and
                // setting it to 0 are separate changes.
                if (_sII_Estado != value)
                {
                    _sII_Estado = value;
                    OnPropertyChanged("SII_Estado");
                }
            }
        }
        private Nullable<byte> _sII_Estado;
    
        [DataMember]
        public string Fk_representante3
        {
            get { return _fk_representante3; }
            set
            {
                if (_fk_representante3 != value)
                {
                    // Persona3 to Persona5 follow the same pattern as the first two agents. Each
                    // key has its own fixup, and each agent reference has its own inverse
                    // collection on Persona.
                    ChangeTracker.RecordOriginalValue("Fk_representante3", _fk_representante3);
                    if (!IsDeserializing)
                    {
                        if (Persona3 != null && Persona3.Codigo != value)
                        {
                            Persona3 = null;
                        }
                    }
                    _fk_representante3 = value;
                    OnPropertyChanged("Fk_representante3");
                }
            }
        }
        private string _fk_representante3;
    
        [DataMember]
        public string Fk_representante4
        {
            get { return _fk_representante4; }
            set
            {
                if (_fk_representante4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante4", _fk_representante4);
                    if (!IsDeserializing)
                    {
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _fk_representante4 = value;
                    OnPropertyChanged("Fk_representante4");
                }
            }
        }
        private string _fk_representante4;
    
        [DataMember]
        public string Fk_representante5
        {
            get { return _fk_representante5; }
            set
            {
                if (_fk_representante5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante5", _fk_representante5);
                    if (!IsDeserializing)
                    {
                        if (Persona5 != null && Persona5.Codigo != value)
                        {
                            Persona5 = null;
                        }
                    }
                    _fk_representante5 = value;
                    OnPropertyChanged("Fk_representante5");
                }
            }
        }
        private string _fk_representante5;
    
        [DataMember]
        public Nullable<System.DateTime> Dev_fecha
        {
            get { return _dev_fecha; }
            set
            {
                if (_dev_fecha != value)
                {
                    _dev_fecha = value;
                    OnPropertyChanged("Dev_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _dev_fecha;
    
        [DataMember]
        public string Fito_num_carnet_aplicador
        {
            get { return _fito_num_carnet_aplicador; }
            set
            {
                // The Fito_ card and date fields are plain values with no navigation or fixup
                // behind them. Each assignment only stores the value and marks the header
                // Modified.
                if (_fito_num_carnet_aplicador != value)
                {
                    _fito_num_carnet_aplicador = value;
                    OnPropertyChanged("Fito_num_carnet_aplicador");
                }
            }
        }
        private string _fito_num_carnet_aplicador;
    
        [DataMember]
        public string Fito_dni_propietario_carnet
        {
            get { return _fito_dni_propietario_carnet; }
            set
            {
                if (_fito_dni_propietario_carnet != value)
                {
                    _fito_dni_propietario_carnet = value;
                    OnPropertyChanged("Fito_dni_propietario_carnet");
                }
            }
        }
        private string _fito_dni_propietario_carnet;
    
        [DataMember]
        public string Fito_codigo_ropo
        {
            get { return _fito_codigo_ropo; }
            set
            {
                if (_fito_codigo_ropo != value)
                {
                    _fito_codigo_ropo = value;
                    OnPropertyChanged("Fito_codigo_ropo");
                }
            }
        }
        private string _fito_codigo_ropo;
    
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_reto
        {
            get { return _fito_fecha_reto; }
            set
            {
                if (_fito_fecha_reto != value)
                {
                    _fito_fecha_reto = value;
                    OnPropertyChanged("Fito_fecha_reto");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_reto;
    
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_exp_anawin
        {
            get { return _fito_fecha_exp_anawin; }
            set
            {
                if (_fito_fecha_exp_anawin != value)
                {
                    _fito_fecha_exp_anawin = value;
                    OnPropertyChanged("Fito_fecha_exp_anawin");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_exp_anawin;
    
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_caducidad_carnet
        {
            get { return _fito_fecha_caducidad_carnet; }
            set
            {
                if (_fito_fecha_caducidad_carnet != value)
                {
                    _fito_fecha_caducidad_carnet = value;
                    OnPropertyChanged("Fito_fecha_caducidad_carnet");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_caducidad_carnet;
    
        [DataMember]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
            set
            {
                // This starts the Fiscal_ address block. Every field in it is a plain scalar: none
                // records an original value and none has a related reference to keep in step.
                if (_fiscal_razon_social != value)
                {
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        private string _fiscal_razon_social;
    
        [DataMember]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        private string _fiscal_identificacion;
    
        [DataMember]
        public string Fiscal_tipo_identificacion
        {
            get { return _fiscal_tipo_identificacion; }
            set
            {
                if (_fiscal_tipo_identificacion != value)
                {
                    _fiscal_tipo_identificacion = value;
                    OnPropertyChanged("Fiscal_tipo_identificacion");
                }
            }
        }
        private string _fiscal_tipo_identificacion;
    
        [DataMember]
        public string Fiscal_vat
        {
            get { return _fiscal_vat; }
            set
            {
                if (_fiscal_vat != value)
                {
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
        private string _fiscal_vat;
    
        [DataMember]
        public string Fiscal_dir_descripcion
        {
            get { return _fiscal_dir_descripcion; }
            set
            {
                if (_fiscal_dir_descripcion != value)
                {
                    _fiscal_dir_descripcion = value;
                    OnPropertyChanged("Fiscal_dir_descripcion");
                }
            }
        }
        private string _fiscal_dir_descripcion;
    
        [DataMember]
        public string Fiscal_via_publica
        {
            get { return _fiscal_via_publica; }
            set
            {
                if (_fiscal_via_publica != value)
                {
                    _fiscal_via_publica = value;
                    OnPropertyChanged("Fiscal_via_publica");
                }
            }
        }
        private string _fiscal_via_publica;
    
        [DataMember]
        public string Fiscal_direccion
        {
            get { return _fiscal_direccion; }
            set
            {
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        private string _fiscal_direccion;
    
        [DataMember]
        public string Fiscal_numero
        {
            get { return _fiscal_numero; }
            set
            {
                if (_fiscal_numero != value)
                {
                    _fiscal_numero = value;
                    OnPropertyChanged("Fiscal_numero");
                }
            }
        }
        private string _fiscal_numero;
    
        [DataMember]
        public string Fiscal_piso
        {
            get { return _fiscal_piso; }
            set
            {
                if (_fiscal_piso != value)
                {
                    _fiscal_piso = value;
                    OnPropertyChanged("Fiscal_piso");
                }
            }
        }
        private string _fiscal_piso;
    
        [DataMember]
        public string Fiscal_puerta
        {
            get { return _fiscal_puerta; }
            set
            {
                if (_fiscal_puerta != value)
                {
                    _fiscal_puerta = value;
                    OnPropertyChanged("Fiscal_puerta");
                }
            }
        }
        private string _fiscal_puerta;
    
        [DataMember]
        public string Fiscal_bloque
        {
            get { return _fiscal_bloque; }
            set
            {
                if (_fiscal_bloque != value)
                {
                    _fiscal_bloque = value;
                    OnPropertyChanged("Fiscal_bloque");
                }
            }
        }
        private string _fiscal_bloque;
    
        [DataMember]
        public string Fiscal_escalera
        {
            get { return _fiscal_escalera; }
            set
            {
                if (_fiscal_escalera != value)
                {
                    _fiscal_escalera = value;
                    OnPropertyChanged("Fiscal_escalera");
                }
            }
        }
        private string _fiscal_escalera;
    
        [DataMember]
        public string Fiscal_direccion2
        {
            get { return _fiscal_direccion2; }
            set
            {
                if (_fiscal_direccion2 != value)
                {
                    _fiscal_direccion2 = value;
                    OnPropertyChanged("Fiscal_direccion2");
                }
            }
        }
        private string _fiscal_direccion2;
    
        [DataMember]
        public string Fiscal_codigo_postal
        {
            get { return _fiscal_codigo_postal; }
            set
            {
                if (_fiscal_codigo_postal != value)
                {
                    _fiscal_codigo_postal = value;
                    OnPropertyChanged("Fiscal_codigo_postal");
                }
            }
        }
        private string _fiscal_codigo_postal;
    
        [DataMember]
        public string Fiscal_municipio
        {
            get { return _fiscal_municipio; }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        private string _fiscal_municipio;
    
        [DataMember]
        public Nullable<System.Guid> Fiscal_fk_municipio
        {
            get { return _fiscal_fk_municipio; }
            set
            {
                // Despite the fk_ in the name, this Guid has no navigation and no fixup. It is
                // compared and stored like any other scalar, with no original value recorded.
                if (_fiscal_fk_municipio != value)
                {
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fiscal_fk_municipio;
    
        [DataMember]
        public string Fiscal_provincia
        {
            get { return _fiscal_provincia; }
            set
            {
                if (_fiscal_provincia != value)
                {
                    _fiscal_provincia = value;
                    OnPropertyChanged("Fiscal_provincia");
                }
            }
        }
        private string _fiscal_provincia;
    
        [DataMember]
        public string Fiscal_fk_provincia
        {
            get { return _fiscal_fk_provincia; }
            set
            {
                // This key is held as text, while the municipality key is a Guid and the country
                // key a short. These setters do not keep it in step with Fiscal_provincia.
                if (_fiscal_fk_provincia != value)
                {
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        private string _fiscal_fk_provincia;
    
        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
        private string _fiscal_pais;
    
        [DataMember]
        public Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                // This is a Nullable<short> stored without any lookup. Fiscal_pais and this key
                // are set separately, and neither setter updates the other.
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private Nullable<short> _fiscal_fk_pais;
    
        [DataMember]
        public string Fiscal_telefono
        {
            get { return _fiscal_telefono; }
            set
            {
                if (_fiscal_telefono != value)
                {
                    _fiscal_telefono = value;
                    OnPropertyChanged("Fiscal_telefono");
                }
            }
        }
        private string _fiscal_telefono;
    
        [DataMember]
        public string Fiscal_email
        {
            get { return _fiscal_email; }
            set
            {
                if (_fiscal_email != value)
                {
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }
        private string _fiscal_email;
    
        [DataMember]
        public string Fiscal_cae
        {
            get { return _fiscal_cae; }
            set
            {
                if (_fiscal_cae != value)
                {
                    _fiscal_cae = value;
                    OnPropertyChanged("Fiscal_cae");
                }
            }
        }
        private string _fiscal_cae;
    
        [DataMember]
        public string Fiscal_rc
        {
            get { return _fiscal_rc; }
            set
            {
                if (_fiscal_rc != value)
                {
                    _fiscal_rc = value;
                    OnPropertyChanged("Fiscal_rc");
                }
            }
        }
        private string _fiscal_rc;
    
        [DataMember]
        public string Fiscal_warehouse
        {
            get { return _fiscal_warehouse; }
            set
            {
                if (_fiscal_warehouse != value)
                {
                    _fiscal_warehouse = value;
                    OnPropertyChanged("Fiscal_warehouse");
                }
            }
        }
        private string _fiscal_warehouse;
    
        [DataMember]
        public string Fiscal_direccion_completa
        {
            get { return _fiscal_direccion_completa; }
            set
            {
                // Stored as given. Changing the individual Fiscal_ parts does not rebuild this
                // text in these setters.
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        private string _fiscal_direccion_completa;
    
        [DataMember]
        public string Envio_dir_descripcion
        {
            get { return _envio_dir_descripcion; }
            set
            {
                // This starts the Envio_ block, with the same plain-scalar pattern as Fiscal_. It
                // adds Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep, which have
                // no Fiscal_ counterpart.
                if (_envio_dir_descripcion != value)
                {
                    _envio_dir_descripcion = value;
                    OnPropertyChanged("Envio_dir_descripcion");
                }
            }
        }
        private string _envio_dir_descripcion;
    
        [DataMember]
        public string Envio_via_publica
        {
            get { return _envio_via_publica; }
            set
            {
                if (_envio_via_publica != value)
                {
                    _envio_via_publica = value;
                    OnPropertyChanged("Envio_via_publica");
                }
            }
        }
        private string _envio_via_publica;
    
        [DataMember]
        public string Envio_direccion
        {
            get { return _envio_direccion; }
            set
            {
                if (_envio_direccion != value)
                {
                    _envio_direccion = value;
                    OnPropertyChanged("Envio_direccion");
                }
            }
        }
        private string _envio_direccion;
    
        [DataMember]
        public string Envio_numero
        {
            get { return _envio_numero; }
            set
            {
                if (_envio_numero != value)
                {
                    _envio_numero = value;
                    OnPropertyChanged("Envio_numero");
                }
            }
        }
        private string _envio_numero;
    
        [DataMember]
        public string Envio_piso
        {
            get { return _envio_piso; }
            set
            {
                if (_envio_piso != value)
                {
                    _envio_piso = value;
                    OnPropertyChanged("Envio_piso");
                }
            }
        }
        private string _envio_piso;
    
        [DataMember]
        public string Envio_puerta
        {
            get { return _envio_puerta; }
            set
            {
                if (_envio_puerta != value)
                {
                    _envio_puerta = value;
                    OnPropertyChanged("Envio_puerta");
                }
            }
        }
        private string _envio_puerta;
    
        [DataMember]
        public string Envio_bloque
        {
            get { return _envio_bloque; }
            set
            {
                if (_envio_bloque != value)
                {
                    _envio_bloque = value;
                    OnPropertyChanged("Envio_bloque");
                }
            }
        }
        private string _envio_bloque;
    
        [DataMember]
        public string Envio_escalera
        {
            get { return _envio_escalera; }
            set
            {
                if (_envio_escalera != value)
                {
                    _envio_escalera = value;
                    OnPropertyChanged("Envio_escalera");
                }
            }
        }
        private string _envio_escalera;
    
        [DataMember]
        public string Envio_direccion2
        {
            get { return _envio_direccion2; }
            set
            {
                if (_envio_direccion2 != value)
                {
                    _envio_direccion2 = value;
                    OnPropertyChanged("Envio_direccion2");
                }
            }
        }
        private string _envio_direccion2;
    
        [DataMember]
        public string Envio_codigo_postal
        {
            get { return _envio_codigo_postal; }
            set
            {
                if (_envio_codigo_postal != value)
                {
                    _envio_codigo_postal = value;
                    OnPropertyChanged("Envio_codigo_postal");
                }
            }
        }
        private string _envio_codigo_postal;
    
        [DataMember]
        public string Envio_municipio
        {
            get { return _envio_municipio; }
            set
            {
                if (_envio_municipio != value)
                {
                    _envio_municipio = value;
                    OnPropertyChanged("Envio_municipio");
                }
            }
        }
        private string _envio_municipio;
    
        [DataMember]
        public Nullable<System.Guid> Envio_fk_municipio
        {
            get { return _envio_fk_municipio; }
            set
            {
                // As with Fiscal_fk_municipio, this Guid has no navigation behind it and records
                // no original value.
                if (_envio_fk_municipio != value)
                {
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _envio_fk_municipio;
    
        [DataMember]
        public string Envio_provincia
        {
            get { return _envio_provincia; }
            set
            {
                if (_envio_provincia != value)
                {
                    _envio_provincia = value;
                    OnPropertyChanged("Envio_provincia");
                }
            }
        }
        private string _envio_provincia;
    
        [DataMember]
        public string Envio_fk_provincia
        {
            get { return _envio_fk_provincia; }
            set
            {
                if (_envio_fk_provincia != value)
                {
                    _envio_fk_provincia = value;
                    OnPropertyChanged("Envio_fk_provincia");
                }
            }
        }
        private string _envio_fk_provincia;
    
        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        private string _envio_pais;
    
        [DataMember]
        public Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private Nullable<short> _envio_fk_pais;
    
        [DataMember]
        public string Envio_telefono
        {
            get { return _envio_telefono; }
            set
            {
                if (_envio_telefono != value)
                {
                    _envio_telefono = value;
                    OnPropertyChanged("Envio_telefono");
                }
            }
        }
        private string _envio_telefono;
    
        [DataMember]
        public string Envio_email
        {
            get { return _envio_email; }
            set
            {
                if (_envio_email != value)
                {
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }
        private string _envio_email;
    
        [DataMember]
        public string Envio_cae
        {
            get { return _envio_cae; }
            set
            {
                if (_envio_cae != value)
                {
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }
        private string _envio_cae;
    
        [DataMember]
        public string Envio_rc
        {
            get { return _envio_rc; }
            set
            {
                if (_envio_rc != value)
                {
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }
        private string _envio_rc;
    
        [DataMember]
        public string Envio_warehouse
        {
            get { return _envio_warehouse; }
            set
            {
                if (_envio_warehouse != value)
                {
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }
        private string _envio_warehouse;
    
        [DataMember]
        public string Envio_vat
        {
            get { return _envio_vat; }
            set
            {
                if (_envio_vat != value)
                {
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
        private string _envio_vat;
    
        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        private string _envio_horario_entrega;
    
        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        private string _envio_gln_receptor;
    
        [DataMember]
        public string Envio_codigo_chep
        {
            get { return _envio_codigo_chep; }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }
        private string _envio_codigo_chep;
    
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                // Stored text. These setters do not rebuild it from the Envio_ parts.
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
        private string _envio_direccion_completa;
    
        [DataMember]
        public string Fito_nombre_propietario
        {
            get { return _fito_nombre_propietario; }
            set
            {
                // The Fito_ owner and address fields follow. Like Fiscal_ and Envio_, each one is
                // a plain scalar, and this block has no counterpart to Fiscal_cae, Fiscal_rc,
                // Fiscal_warehouse or Fiscal_vat.
                if (_fito_nombre_propietario != value)
                {
                    _fito_nombre_propietario = value;
                    OnPropertyChanged("Fito_nombre_propietario");
                }
            }
        }
        private string _fito_nombre_propietario;
    
        [DataMember]
        public string Fito_identificacion_explotacion
        {
            get { return _fito_identificacion_explotacion; }
            set
            {
                if (_fito_identificacion_explotacion != value)
                {
                    _fito_identificacion_explotacion = value;
                    OnPropertyChanged("Fito_identificacion_explotacion");
                }
            }
        }
        private string _fito_identificacion_explotacion;
    
        [DataMember]
        public string Fito_dir_descripcion
        {
            get { return _fito_dir_descripcion; }
            set
            {
                if (_fito_dir_descripcion != value)
                {
                    _fito_dir_descripcion = value;
                    OnPropertyChanged("Fito_dir_descripcion");
                }
            }
        }
        private string _fito_dir_descripcion;
    
        [DataMember]
        public string Fito_via_publica
        {
            get { return _fito_via_publica; }
            set
            {
                if (_fito_via_publica != value)
                {
                    _fito_via_publica = value;
                    OnPropertyChanged("Fito_via_publica");
                }
            }
        }
        private string _fito_via_publica;
    
        [DataMember]
        public string Fito_direccion
        {
            get { return _fito_direccion; }
            set
            {
                if (_fito_direccion != value)
                {
                    _fito_direccion = value;
                    OnPropertyChanged("Fito_direccion");
                }
            }
        }
        private string _fito_direccion;
    
        [DataMember]
        public string Fito_numero
        {
            get { return _fito_numero; }
            set
            {
                if (_fito_numero != value)
                {
                    _fito_numero = value;
                    OnPropertyChanged("Fito_numero");
                }
            }
        }
        private string _fito_numero;
    
        [DataMember]
        public string Fito_piso
        {
            get { return _fito_piso; }
            set
            {
                if (_fito_piso != value)
                {
                    _fito_piso = value;
                    OnPropertyChanged("Fito_piso");
                }
            }
        }
        private string _fito_piso;
    
        [DataMember]
        public string Fito_puerta
        {
            get { return _fito_puerta; }
            set
            {
                if (_fito_puerta != value)
                {
                    _fito_puerta = value;
                    OnPropertyChanged("Fito_puerta");
                }
            }
        }
        private string _fito_puerta;
    
        [DataMember]
        public string Fito_bloque
        {
            get { return _fito_bloque; }
            set
            {
                if (_fito_bloque != value)
                {
                    _fito_bloque = value;
                    OnPropertyChanged("Fito_bloque");
                }
            }
        }
        private string _fito_bloque;
    
        [DataMember]
        public string Fito_escalera
        {
            get { return _fito_escalera; }
            set
            {
                if (_fito_escalera != value)
                {
                    _fito_escalera = value;
                    OnPropertyChanged("Fito_escalera");
                }
            }
        }
        private string _fito_escalera;
    
        [DataMember]
        public string Fito_direccion2
        {
            get { return _fito_direccion2; }
            set
            {
                if (_fito_direccion2 != value)
                {
                    _fito_direccion2 = value;
                    OnPropertyChanged("Fito_direccion2");
                }
            }
        }
        private string _fito_direccion2;
    
        [DataMember]
        public string Fito_codigo_postal
        {
            get { return _fito_codigo_postal; }
            set
            {
                if (_fito_codigo_postal != value)
                {
                    _fito_codigo_postal = value;
                    OnPropertyChanged("Fito_codigo_postal");
                }
            }
        }
        private string _fito_codigo_postal;
    
        [DataMember]
        public string Fito_municipio
        {
            get { return _fito_municipio; }
            set
            {
                if (_fito_municipio != value)
                {
                    _fito_municipio = value;
                    OnPropertyChanged("Fito_municipio");
                }
            }
        }
        private string _fito_municipio;
    
        [DataMember]
        public Nullable<System.Guid> Fito_fk_municipio
        {
            get { return _fito_fk_municipio; }
            set
            {
                if (_fito_fk_municipio != value)
                {
                    _fito_fk_municipio = value;
                    OnPropertyChanged("Fito_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fito_fk_municipio;
    
        [DataMember]
        public string Fito_provincia
        {
            get { return _fito_provincia; }
            set
            {
                if (_fito_provincia != value)
                {
                    _fito_provincia = value;
                    OnPropertyChanged("Fito_provincia");
                }
            }
        }
        private string _fito_provincia;
    
        [DataMember]
        public string Fito_fk_provincia
        {
            get { return _fito_fk_provincia; }
            set
            {
                if (_fito_fk_provincia != value)
                {
                    _fito_fk_provincia = value;
                    OnPropertyChanged("Fito_fk_provincia");
                }
            }
        }
        private string _fito_fk_provincia;
    
        [DataMember]
        public string Fito_pais
        {
            get { return _fito_pais; }
            set
            {
                if (_fito_pais != value)
                {
                    _fito_pais = value;
                    OnPropertyChanged("Fito_pais");
                }
            }
        }
        private string _fito_pais;
    
        [DataMember]
        public Nullable<short> Fito_fk_pais
        {
            get { return _fito_fk_pais; }
            set
            {
                if (_fito_fk_pais != value)
                {
                    _fito_fk_pais = value;
                    OnPropertyChanged("Fito_fk_pais");
                }
            }
        }
        private Nullable<short> _fito_fk_pais;
    
        [DataMember]
        public string Fito_telefono
        {
            get { return _fito_telefono; }
            set
            {
                if (_fito_telefono != value)
                {
                    _fito_telefono = value;
                    OnPropertyChanged("Fito_telefono");
                }
            }
        }
        private string _fito_telefono;
    
        [DataMember]
        public string Fito_email
        {
            get { return _fito_email; }
            set
            {
                if (_fito_email != value)
                {
                    _fito_email = value;
                    OnPropertyChanged("Fito_email");
                }
            }
        }
        private string _fito_email;
    
        [DataMember]
        public string Fito_direccion_completa
        {
            get { return _fito_direccion_completa; }
            set
            {
                // Stored text. These setters do not rebuild it from the Fito_ parts.
                if (_fito_direccion_completa != value)
                {
                    _fito_direccion_completa = value;
                    OnPropertyChanged("Fito_direccion_completa");
                }
            }
        }
        private string _fito_direccion_completa;
    
        [DataMember]
        public string Fiscal_nombre
        {
            get { return _fiscal_nombre; }
            set
            {
                // These Fiscal_ name parts sit apart from the rest of the block but behave the
                // same way: plain strings, no original value, no related reference.
                if (_fiscal_nombre != value)
                {
                    _fiscal_nombre = value;
                    OnPropertyChanged("Fiscal_nombre");
                }
            }
        }
        private string _fiscal_nombre;
    
        [DataMember]
        public string Fiscal_apellido1
        {
            get { return _fiscal_apellido1; }
            set
            {
                if (_fiscal_apellido1 != value)
                {
                    _fiscal_apellido1 = value;
                    OnPropertyChanged("Fiscal_apellido1");
                }
            }
        }
        private string _fiscal_apellido1;
    
        [DataMember]
        public string Fiscal_apellido2
        {
            get { return _fiscal_apellido2; }
            set
            {
                if (_fiscal_apellido2 != value)
                {
                    _fiscal_apellido2 = value;
                    OnPropertyChanged("Fiscal_apellido2");
                }
            }
        }
        private string _fiscal_apellido2;
    
        /// <summary>
        /// Serialized through the private field, not the property. The Aux_ values travel with the
        /// ticket but are set without any foreign-key or fixup logic.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        private System.Nullable<System.Guid> _Aux_Id_ped_venta_previo;
        /// <summary>
        /// Also raises ActivarCamposPedVentaPrevio, so anything bound to that name re-reads it.
        /// There is no equality check: assigning the same value still raises both events and marks
        /// the header Modified.
        /// </summary>
        public Nullable<System.Guid> Aux_Id_ped_venta_previo { get { return _Aux_Id_ped_venta_previo; } set { _Aux_Id_ped_venta_previo = value; OnPropertyChanged("Aux_Id_ped_venta_previo"); OnPropertyChanged("ActivarCamposPedVentaPrevio"); } }
        /// <summary>
        /// The DataMember is on the private field, so deserialization writes it directly, and the
        /// property's OnPropertyChanged does not run for this value. The same holds for the other
        /// Aux_ fields below.
        /// </summary>
        [DataMember]
        private System.Nullable<System.Guid> _Aux_Id_temporal;
        /// <summary>
        /// There is no equality test. Each assignment raises PropertyChanged, moves State to
        /// Modified unless the header is Added or Deleted, and clears PuedeCerrar, even when the
        /// value is unchanged.
        /// </summary>
        public Nullable<System.Guid> Aux_Id_temporal { get { return _Aux_Id_temporal; } set { _Aux_Id_temporal = value; OnPropertyChanged("Aux_Id_temporal"); } }

        /// <summary>
        /// This series-and-number pair drives EditandoAlbaranBooleano, TextoPanelCabecera and
        /// ForegroundPanelCabecera. Each setter raises only its own name, so those three derived
        /// properties are not announced from here.
        /// </summary>
        [DataMember]
        private string _Aux_serie_albaran_editado;
        public string Aux_serie_albaran_editado { get { return _Aux_serie_albaran_editado; } set { _Aux_serie_albaran_editado = value; OnPropertyChanged("Aux_serie_albaran_editado"); } }

        [DataMember]
        private long? _Aux_numero_albaran_editado;
        /// <summary>
        /// Setting the number to null ends editing in EditandoAlbaranBooleano, even if a series is
        /// still set.
        /// </summary>
        public long? Aux_numero_albaran_editado { get { return _Aux_numero_albaran_editado; } set { _Aux_numero_albaran_editado = value; OnPropertyChanged("Aux_numero_albaran_editado"); } }

        /// <summary>
        /// True only when a series passes the IsNullOrEmptyOrWhiteSpace test negatively and
        /// Aux_numero_albaran_editado has a value. A series without a number counts as not editing.
        /// </summary>
        public bool EditandoAlbaranBooleano
        {
            get
            {
                // For example, series A with number 7 gives true. Series A with a null number, or
                // a blank series with number 7, gives false.
                if (!Aux_serie_albaran_editado.IsNullOrEmptyOrWhiteSpace() && Aux_numero_albaran_editado != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Built from the two Aux_ albaran fields. No PropertyChanged is raised for this name here,
        /// so bindings re-read it only when something raises it.
        /// </summary>
        public string TextoPanelCabecera
        {
            get
            {
                String txt = String.Empty;
                // In the editing case the number is appended with ToString.
                // EditandoAlbaranBooleano has already confirmed that it has a value, so with
                // series A and number 7 the middle of the text reads A-7.
                if (!EditandoAlbaranBooleano)
                    txt = "Datos Generales";
                else
                    txt = "Datos Generales" + " - Editando albarán " + Aux_serie_albaran_editado + "-" + Aux_numero_albaran_editado.ToString() + " (edite lo que necesite y guardé como albarán como la primera vez)";
                return txt;
            }
        }

        /// <summary>
        /// Returns a colour name as text: red while a delivery note is being edited, black
        /// otherwise.
        /// </summary>
        public string ForegroundPanelCabecera
        {
            get
            {
                string txt = string.Empty;
                // Uses the same test as TextoPanelCabecera, so the colour and the text change
                // together whenever a binding re-reads them after the Aux_ pair changes.
                if (!EditandoAlbaranBooleano)
                    txt = "Black";
                else
                    txt = "Red";
                return txt;
            }
        }

        /// <summary>
        /// Returns the payment method code when the ticket has exactly one payment row. Returns -1
        /// when it has none or more than one.
        /// </summary>
        public int aux_FormaPago
        {
            get
            {
                // Reading Facturas_simpl_formas_pago creates the collection if it is null, so this
                // getter always has a collection to read.
                var formaPago = Facturas_simpl_formas_pago.FirstOrDefault();
                // The first row is fetched before the count is tested. With two rows it is read
                // but -1 is returned; with exactly one row, its Fk_forma_pago is returned.
                if (formaPago != null && Facturas_simpl_formas_pago.Count <= 1)
                    return formaPago.Fk_forma_pago;
                return -1;
            }
        }

        #endregion
    
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Cierres_caja Cierres_caja
        {
            get { return _cierres_caja; }
            set
            {
                // The comparison is by reference, not by key. Assigning another Cierres_caja
                // instance with the same Id still runs the fixup, moves the inverse membership and
                // does the original-value bookkeeping.
                if (!ReferenceEquals(_cierres_caja, value))
                {
                    // Saved before the field is overwritten, so the fixup can remove this header
                    // from the old parent's collection.
                    var previousValue = _cierres_caja;
                    _cierres_caja = value;
                    // By now the field already holds the new value. The fixup reads the new parent
                    // through the property and the old one only through previousValue.
                    FixupCierres_caja(previousValue);
                    // Raised after the fixup, so listeners see the foreign key already updated and
                    // its own PropertyChanged already raised.
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        private Cierres_caja _cierres_caja;
    
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                // Same reference pattern as Cierres_caja. The fixup copies Divisa.Codigo into
                // Fk_divisa, or nulls it when the reference is cleared.
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        private Divisa _divisa;
    
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // The fixup copies Empresa.Codigo into Fk_empresa, or nulls it when the reference
                // is cleared.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera1
        {
            // Created on first read and wired to its fixup. Reading it never returns null.
            get
            {
                // Because creation is lazy, ClearNavigationProperties can call Clear here without
                // a null test. On a header that had no collection, it first builds an empty one.
                if (_facturas_simpl_cabecera1 == null)
                {
                    _facturas_simpl_cabecera1 = new TrackableCollection<Facturas_simpl_cabecera>();
                    // The handler is attached at creation, so a ticket added through this
                    // collection is linked back to this header from the first Add onward.
                    _facturas_simpl_cabecera1.CollectionChanged += FixupFacturas_simpl_cabecera1;
                }
                return _facturas_simpl_cabecera1;
            }
            // Replacing the collection is only allowed with tracking off. The handler moves from
            // the old instance to the new one; nothing else is rewired.
            set
            {
                // Assigning the instance already held is ignored, even while tracking is on.
                if (!ReferenceEquals(_facturas_simpl_cabecera1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The old collection is unhooked first, so its later changes no longer run
                    // this header's fixup.
                    if (_facturas_simpl_cabecera1 != null)
                    {
                        _facturas_simpl_cabecera1.CollectionChanged -= FixupFacturas_simpl_cabecera1;
                    }
                    _facturas_simpl_cabecera1 = value;
                    // A null value is accepted. The next read of the property then builds a fresh
                    // empty collection.
                    if (_facturas_simpl_cabecera1 != null)
                    {
                        _facturas_simpl_cabecera1.CollectionChanged += FixupFacturas_simpl_cabecera1;
                    }
                    // Unlike the payment, tax and line collections, this one has no
                    // HandleCascadeDelete subscriptions to move: related tickets are not
                    // subscribed to this header's state changes.
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera1");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera1;
    
        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_cabecera Facturas_simpl_cabecera2
        {
            get { return _facturas_simpl_cabecera2; }
            set
            {
                // A header may point at itself here. The fixup then adds it to its own
                // Facturas_simpl_cabecera1 and copies its own Serie and Numero into the
                // related-ticket keys.
                if (!ReferenceEquals(_facturas_simpl_cabecera2, value))
                {
                    var previousValue = _facturas_simpl_cabecera2;
                    _facturas_simpl_cabecera2 = value;
                    // Called with skipKeys false, so clearing the reference through this setter
                    // nulls both Fk_serie_relacionada and Fk_numero_relacionada.
                    FixupFacturas_simpl_cabecera2(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera2");
                }
            }
        }
        private Facturas_simpl_cabecera _facturas_simpl_cabecera2;
    
        [DataMember]
        [XmlIgnore]
        public Facturas_venta Facturas_venta
        {
            get { return _facturas_venta; }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    var previousValue = _facturas_venta;
                    _facturas_venta = value;
                    // Through this setter the fixup runs with skipKeys false, so a null value
                    // clears Serie_factura and Numero_factura together.
                    FixupFacturas_venta(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private Facturas_venta _facturas_venta;
    
        [DataMember]
        [XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    // The fixup keeps Fk_mot_devolucion equal to Motivos_devolucion.Codigo, or
                    // nulls it when the reason is cleared.
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
        private Motivos_devolucion _motivos_devolucion;
    
        [DataMember]
        [XmlIgnore]
        public Personas_TPV Personas_TPV
        {
            get { return _personas_TPV; }
            set
            {
                if (!ReferenceEquals(_personas_TPV, value))
                {
                    var previousValue = _personas_TPV;
                    _personas_TPV = value;
                    // The fixup copies Personas_TPV.Id, not a Codigo, into Fk_persona_tpv.
                    FixupPersonas_TPV(previousValue);
                    OnNavigationPropertyChanged("Personas_TPV");
                }
            }
        }
        private Personas_TPV _personas_TPV;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago
        {
            get
            {
                if (_facturas_simpl_formas_pago == null)
                {
                    _facturas_simpl_formas_pago = new TrackableCollection<Facturas_simpl_formas_pago>();
                    // The handler is attached at creation, so payment rows added later are linked
                    // to this header and subscribed to its state changes through it.
                    _facturas_simpl_formas_pago.CollectionChanged += FixupFacturas_simpl_formas_pago;
                }
                return _facturas_simpl_formas_pago;
            }
            // Replacing the collection is only allowed with tracking off. The old instance loses
            // both the CollectionChanged handler and each child's cascade subscription, and the
            // new instance gains them, so no child stays wired to the header after leaving.
            set
            {
                if (!ReferenceEquals(_facturas_simpl_formas_pago, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_formas_pago != null)
                    {
                        _facturas_simpl_formas_pago.CollectionChanged -= FixupFacturas_simpl_formas_pago;
                        // Each row of the outgoing collection is unsubscribed, so later state
                        // changes of this header no longer reach rows it no longer holds.
                        foreach (var item in _facturas_simpl_formas_pago)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_simpl_formas_pago = value;
                    if (_facturas_simpl_formas_pago != null)
                    {
                        _facturas_simpl_formas_pago.CollectionChanged += FixupFacturas_simpl_formas_pago;
                        foreach (var item in _facturas_simpl_formas_pago)
                        {
                            // Rows already in the incoming collection are subscribed directly,
                            // because they were added before this header's handler was attached
                            // and so ran no fixup. Their back-reference to the header is not set
                            // here.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_formas_pago");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_formas_pago> _facturas_simpl_formas_pago;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_ivas> Facturas_simpl_ivas
        {
            get
            {
                if (_facturas_simpl_ivas == null)
                {
                    _facturas_simpl_ivas = new TrackableCollection<Facturas_simpl_ivas>();
                    _facturas_simpl_ivas.CollectionChanged += FixupFacturas_simpl_ivas;
                }
                return _facturas_simpl_ivas;
            }
            // Same rules as the payment collection setter: tracking must be off, and cascade
            // subscriptions move from the old rows to the new ones.
            set
            {
                if (!ReferenceEquals(_facturas_simpl_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_ivas != null)
                    {
                        _facturas_simpl_ivas.CollectionChanged -= FixupFacturas_simpl_ivas;
                        foreach (var item in _facturas_simpl_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_simpl_ivas = value;
                    if (_facturas_simpl_ivas != null)
                    {
                        _facturas_simpl_ivas.CollectionChanged += FixupFacturas_simpl_ivas;
                        foreach (var item in _facturas_simpl_ivas)
                        {
                            // As for payments, rows in the incoming collection get the cascade
                            // subscription but not their back-reference to this header.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_ivas");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_ivas> _facturas_simpl_ivas;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                if (_facturas_simpl_lineas == null)
                {
                    _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                    // The handler is attached at creation, so lines added later are linked back
                    // and subscribed to this header's state changes.
                    _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                }
                return _facturas_simpl_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged -= FixupFacturas_simpl_lineas;
                        foreach (var item in _facturas_simpl_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_simpl_lineas = value;
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                        foreach (var item in _facturas_simpl_lineas)
                        {
                            // Lines in an incoming collection are subscribed here but keep
                            // whatever back-reference they already had.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The fixup copies Centro.Codigo into Fk_centro. Clearing the reference leaves the
                // key as it is.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // This is the client reference. FixupPersona keeps Fk_cliente equal to
                // Persona.Codigo and registers this header in Persona.Facturas_simpl_cabecera.
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                // Agent 1. FixupPersona1 pairs it with Fk_representante1 and the
                // Facturas_simpl_cabecera1 collection on Persona.
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                // Agent 2. FixupPersona2 pairs it with Fk_representante2 and
                // Persona.Facturas_simpl_cabecera2.
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                // Agent 3. FixupPersona3 pairs it with Fk_representante3 and
                // Persona.Facturas_simpl_cabecera3.
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
        private Persona _persona3;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona4
        {
            get { return _persona4; }
            set
            {
                // Agent 4. FixupPersona4 pairs it with Fk_representante4 and
                // Persona.Facturas_simpl_cabecera4.
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }
        private Persona _persona4;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona5
        {
            get { return _persona5; }
            set
            {
                // Agent 5. FixupPersona5 pairs it with Fk_representante5 and
                // Persona.Facturas_simpl_cabecera5.
                if (!ReferenceEquals(_persona5, value))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    FixupPersona5(previousValue);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }
        private Persona _persona5;
    
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Every primitive setter comes through here, including the Aux_ ones. The state moves to
        /// Modified unless it is Added or Deleted, whether or not tracking is enabled, and
        /// PuedeCerrar is cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Deleted is excluded so a pending delete is not turned into an update, and Added is
            // excluded so a new object stays an insert. Unchanged and Modified both end as
            // Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // The event fires after the state change, so a handler that inspects
                // ChangeTracker.State already sees Modified.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Nothing in this class sets PuedeCerrar back to true. Deserialization also runs the
            // DataMember setters, so an object that arrives over the wire ends with PuedeCerrar
            // false.
            PuedeCerrar=false;
        }

        /// <summary>
        /// There is no equality check, so every assignment marks the header Modified (unless Added
        /// or Deleted) and clears PuedeCerrar. The value travels through its private field.
        /// </summary>
        public string Aux_AlmacenPorDefectoTpv_PorPC
        {
            get
            {
                return _Aux_AlmacenPorDefectoTpv_PorPC;
            }
            set
            {
                // The value is stored without comparing it to the current one.
                _Aux_AlmacenPorDefectoTpv_PorPC = value;
                OnPropertyChanged("Aux_AlmacenPorDefectoTpv_PorPC");
            }
        }
        /// <summary>
        /// The DataMember is on the private field, so the value travels with the header and
        /// deserialization fills it without running the property's OnPropertyChanged.
        /// </summary>
        [DataMember]
        private string _Aux_AlmacenPorDefectoTpv_PorPC;
        /// <summary>
        /// Unlike OnPropertyChanged, this leaves State and PuedeCerrar alone. Replacing a related
        /// object marks the header Modified only through the foreign-key change its fixup makes,
        /// and only if that key value actually differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                // Only the event is raised here. ChangeTracker is neither read nor written.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers must go through INotifyPropertyChanged to attach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Handlers accumulate with +=, so attaching the same handler twice makes it run twice
            // per change.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Because the event is private, outside code can subscribe only through
        /// INotifyPropertyChanged, and only this class can raise it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region ChangeTracking Methods
    
        /// <summary>
        /// As a DataMember, the tracker is serialized together with the header, so whatever it
        /// holds crosses the wire with the ticket.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
        { 
            get
            { 
                // Created lazily, so ChangeTracker never returns null. The state handler is hooked
                // on creation and moved along whenever the tracker is replaced.
                if (_changeTracker == null) 
                { 
                    _changeTracker = new ObjectChangeTracker(); 
                    // The handler is hooked once per tracker instance, and the setter below moves
                    // it when the tracker is replaced.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                } 
                return _changeTracker; 
            } 
            set 
            {
                // The old tracker loses the handler, so its later state changes no longer clear
                // this header's references.
                if(_changeTracker != null)
                {
                     _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then builds a fresh tracker
                // with the handler attached.
                _changeTracker = value; 
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            } 
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// When the header turns Deleted, every reference and collection is cleared. Through the
        /// fixups, this unlinks the header from its parents and its children from it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted matters. Moving to Added, Modified or Unchanged leaves
            // every reference in place.
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is virtual, so an override in a derived class decides
                // what a delete unlinks.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Not a DataMember. The two serialization callbacks below set it and reset it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While IsDeserializing is true, the foreign-key setters skip clearing navigations and
        /// every fixup returns early.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // OnDeserializing runs before any member of this object is read, so every setter and
            // fixup the deserializer triggers already sees the flag.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on after every deserialization, whatever its state was when the
            // object was sent.
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none came from the stream, so in
            // that case tracking is switched on for a fresh one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each reference set to null runs its fixup, which also nulls its foreign key; Fk_centro
        /// is the exception and stays. Facturas_simpl_cabecera2 = null nulls both related-ticket
        /// keys, because skipKeys is false on this path.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each reference assignment below runs its fixup, which removes this header from the
            // parent's inverse collection before the foreign key is touched.
            Cierres_caja = null;
            Divisa = null;
            Empresa = null;
            // Clear goes through the collection, so FixupFacturas_simpl_cabecera1 clears the
            // back-reference on each ticket it is told has left.
            Facturas_simpl_cabecera1.Clear();
            Facturas_simpl_cabecera2 = null;
            Facturas_venta = null;
            Motivos_devolucion = null;
            Personas_TPV = null;
            // With tracking on, the payment handler marks each removed row deleted unless it is
            // Added, and it unsubscribes every removed row from this tracker.
            Facturas_simpl_formas_pago.Clear();
            Facturas_simpl_ivas.Clear();
            Facturas_simpl_lineas.Clear();
            // Setting Centro to null leaves Fk_centro in place, so a deleted header still carries
            // its centre key.
            Centro = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            Persona5 = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Common pattern for every reference fixup. First, unlink from the previous parent's
        /// collection and link into the new parent's. Next, copy the parent's key into the foreign
        /// key, or null it unless skipKeys is set. Then keep the original-value record and start
        /// tracking on the new parent.
        /// </summary>
        private void FixupCierres_caja(Cierres_caja previousValue, bool skipKeys = false)
        {
            // During deserialization both ends of the relation come from the stream already
            // linked. Running the fixup would add this ticket to collections a second time and
            // overwrite foreign keys.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test keeps Remove from running on a collection that never held this
            // header, for example a previous parent that was never linked.
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Cierres_caja != null)
            {
                // This Add and the key copy happen even with tracking off. Only the original-value
                // bookkeeping below depends on tracking.
                Cierres_caja.Facturas_simpl_cabecera.Add(this);
                // This re-enters the Fk_cierre_caja setter. Cierres_caja already equals the new
                // parent, so its Id matches and the reference is not cleared again.
                Fk_cierre_caja = Cierres_caja.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the key re-enters Fk_cierre_caja. Its check finds no reference and
                // simply stores null.
                Fk_cierre_caja = null;
            }
    
            // The bookkeeping runs only with tracking on, so AceptaFKs, which stops tracking
            // first, can clear references without leaving original-value entries behind.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference goes back to the value recorded as original, the entry is
                // dropped and the relation no longer counts as changed. Any other move records
                // previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Cierres_caja")
                    && ChangeTracker.OriginalValues["Cierres_caja"] == Cierres_caja)
                {
                    ChangeTracker.OriginalValues.Remove("Cierres_caja");
                }
                else
                {
                    // For example, going from A to B passes A here. If A is what was recorded,
                    // going back from B to A takes the branch above and removes the entry.
                    ChangeTracker.RecordOriginalValue("Cierres_caja", previousValue);
                }
                if (Cierres_caja != null && !Cierres_caja.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starting tracking on the parent lets its own later changes be recorded too.
                    // A parent that is already tracking is left as it is.
                    Cierres_caja.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupCierres_caja, keyed on Divisa.Codigo, with
        /// Divisa.Facturas_simpl_cabecera as the inverse collection.
        /// </summary>
        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Divisa != null)
            {
                Divisa.Facturas_simpl_cabecera.Add(this);
                // This is also reached from ActualizaTotalesIvasImpuestos, where the placeholder
                // currency's Codigo is copied into Fk_divisa in the same way.
                Fk_divisa = Divisa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa")
                    && ChangeTracker.OriginalValues["Divisa"] == Divisa)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                if (Divisa != null && !Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern, keyed on Empresa.Codigo. A cleared reference nulls Fk_empresa unless
        /// skipKeys is set.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Facturas_simpl_cabecera.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
        /// Self-reference: Facturas_simpl_cabecera2 is the related ticket named by
        /// Fk_serie_relacionada plus Fk_numero_relacionada. The inverse side is that ticket's
        /// Facturas_simpl_cabecera1 collection.
        /// </summary>
        private void FixupFacturas_simpl_cabecera2(Facturas_simpl_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The inverse collection on the old ticket is Facturas_simpl_cabecera1, not
            // Facturas_simpl_cabecera as for the other parents.
            if (previousValue != null && previousValue.Facturas_simpl_cabecera1.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera1.Remove(this);
            }
    
            if (Facturas_simpl_cabecera2 != null)
            {
                // Adding raises the related ticket's CollectionChanged. Its handler sets this
                // header's Facturas_simpl_cabecera2 to that same ticket, and the reference guard
                // in the setter stops that from looping.
                Facturas_simpl_cabecera2.Facturas_simpl_cabecera1.Add(this);
                // Both key parts are copied from the related ticket. Each assignment goes back
                // through its own setter, which finds the navigation already matching and does not
                // clear it.
                Fk_serie_relacionada = Facturas_simpl_cabecera2.Serie;
                Fk_numero_relacionada = Facturas_simpl_cabecera2.Numero;
            }
            else if (!skipKeys)
            {
                // The series is cleared first. By then the reference is already null, so neither
                // key setter finds anything to detach.
                Fk_serie_relacionada = null;
                Fk_numero_relacionada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_simpl_cabecera2")
                    && ChangeTracker.OriginalValues["Facturas_simpl_cabecera2"] == Facturas_simpl_cabecera2)
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_simpl_cabecera2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_simpl_cabecera2", previousValue);
                }
                if (Facturas_simpl_cabecera2 != null && !Facturas_simpl_cabecera2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_simpl_cabecera2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Like the related-ticket fixup, this copies a two-part key, Facturas_venta.Serie and
        /// Facturas_venta.Numero. With skipKeys true, a null reference leaves both keys alone.
        /// </summary>
        private void FixupFacturas_venta(Facturas_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Facturas_venta != null)
            {
                Facturas_venta.Facturas_simpl_cabecera.Add(this);
                // Each key assignment re-enters its setter, where the reference already matches,
                // so the invoice stays attached while both halves are written.
                Serie_factura = Facturas_venta.Serie;
                Numero_factura = Facturas_venta.Numero;
            }
            else if (!skipKeys)
            {
                // Reached only with skipKeys false, which is the navigation setter's path, so both
                // halves of the invoice key are cleared together.
                Serie_factura = null;
                Numero_factura = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta")
                    && ChangeTracker.OriginalValues["Facturas_venta"] == Facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta", previousValue);
                }
                if (Facturas_venta != null && !Facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta.StartTracking();
                }
            }
        }
    
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Facturas_simpl_cabecera.Add(this);
                // This re-enters Fk_mot_devolucion with a matching Codigo, so the reason stays
                // attached.
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_mot_devolucion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion)
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }
    
        private void FixupPersonas_TPV(Personas_TPV previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Personas_TPV != null)
            {
                Personas_TPV.Facturas_simpl_cabecera.Add(this);
                // Personas_TPV is matched on Id, not Codigo, both here and in the Fk_persona_tpv
                // setter.
                Fk_persona_tpv = Personas_TPV.Id;
            }
            else if (!skipKeys)
            {
                Fk_persona_tpv = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_TPV")
                    && ChangeTracker.OriginalValues["Personas_TPV"] == Personas_TPV)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_TPV");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_TPV", previousValue);
                }
                if (Personas_TPV != null && !Personas_TPV.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_TPV.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fk_centro is a non-nullable int, so there is no skipKeys and no branch that clears it.
        /// Setting Centro to null leaves the last Fk_centro in place.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Facturas_simpl_cabecera.Add(this);
                // Copying the code re-enters Fk_centro. Its check sees the same Codigo and keeps
                // Centro.
                Fk_centro = Centro.Codigo;
            }
    
            // The original-value bookkeeping still runs when Centro becomes null, even though
            // Fk_centro keeps its number.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Facturas_simpl_cabecera.Add(this);
                // This re-enters Fk_cliente with Persona.Codigo. The setter's mismatch test then
                // fails, so Persona is not cleared again.
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the client re-enters Fk_cliente with null, and that setter records the
                // key's previous value before storing null.
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The five agent references each map to a different collection on Persona:
        /// Facturas_simpl_cabecera1 to 5 for Persona1 to Persona5, and Facturas_simpl_cabecera for
        /// the client. Pairing a reference with the wrong collection would desync the inverse side.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera1.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Facturas_simpl_cabecera1.Add(this);
                // This re-enters Fk_representante1 with a matching code, so Persona1 stays
                // attached while the key is written.
                Fk_representante1 = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera2.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Facturas_simpl_cabecera2.Add(this);
                // Same re-entry as for agent 1. The matching code leaves Persona2 in place.
                Fk_representante2 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }
    
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera3.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera3.Remove(this);
            }
    
            if (Persona3 != null)
            {
                Persona3.Facturas_simpl_cabecera3.Add(this);
                Fk_representante3 = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante3 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                    && ChangeTracker.OriginalValues["Persona3"] == Persona3)
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
                if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona3.StartTracking();
                }
            }
        }
    
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera4.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera4.Remove(this);
            }
    
            if (Persona4 != null)
            {
                Persona4.Facturas_simpl_cabecera4.Add(this);
                Fk_representante4 = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante4 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && ChangeTracker.OriginalValues["Persona4"] == Persona4)
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }
    
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_cabecera5.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera5.Remove(this);
            }
    
            if (Persona5 != null)
            {
                Persona5.Facturas_simpl_cabecera5.Add(this);
                Fk_representante5 = Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante5 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
                    && ChangeTracker.OriginalValues["Persona5"] == Persona5)
                {
                    ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }
                if (Persona5 != null && !Persona5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Adding a ticket to this collection points its Facturas_simpl_cabecera2 back at this one.
        /// Removing it clears that reference only if it still points here, so a ticket already
        /// moved to another parent is not detached from it.
        /// </summary>
        private void FixupFacturas_simpl_cabecera1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems are each handled. A Replace reports both, so it first links
            // the incoming ticket and then unlinks the outgoing one.
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    // Setting the child's reference runs the child's own
                    // FixupFacturas_simpl_cabecera2. That copies this header's Serie and Numero
                    // into the child's related-ticket keys and detaches the child from any earlier
                    // related ticket.
                    item.Facturas_simpl_cabecera2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The child's tracking is started before the addition is recorded, so
                            // its later edits are tracked too.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_simpl_cabecera2, this))
                    {
                        item.Facturas_simpl_cabecera2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded, but the child's own state is left as it is.
                        // Removing a related ticket here does not delete it.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Each child subscribes its HandleCascadeDelete to this header's ObjectStateChanging, with
        /// or without tracking. The subscription is taken off when the child leaves the collection.
        /// </summary>
        private void FixupFacturas_simpl_formas_pago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_formas_pago item in e.NewItems)
                {
                    // The row's back-reference is set before its cascade subscription is added
                    // below, so a linked row is always subscribed to the header it points at.
                    item.Facturas_simpl_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_formas_pago", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_formas_pago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_simpl_cabecera, this))
                    {
                        // The reference is cleared only when the row still points here, so a row
                        // already moved to another header keeps its new parent.
                        item.Facturas_simpl_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_formas_pago", item);
                        // Only this collection marks removed items as deleted, and only while
                        // tracking is on. An item still in the Added state is just dropped. The
                        // ivas and lineas handlers record the removal without changing the item's
                        // state.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // If the same row is added twice, it is subscribed twice, and each removal
                    // takes off one subscription.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same linking and cascade subscription as for payment methods. A removed tax row keeps
        /// whatever state it had.
        /// </summary>
        private void FixupFacturas_simpl_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_ivas item in e.NewItems)
                {
                    item.Facturas_simpl_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_simpl_cabecera, this))
                    {
                        item.Facturas_simpl_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // ActualizaTotalesIvasImpuestos marks stale tax rows deleted itself rather
                        // than relying on their removal from this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same as for the tax rows. Removing a line does not mark it deleted;
        /// ActualizaTotalesIvasImpuestos does that itself before it removes lines.
        /// </summary>
        private void FixupFacturas_simpl_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // The line is pointed at this header before tracking starts on it and before
                    // its cascade subscription is added.
                    item.Facturas_simpl_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_simpl_cabecera, this))
                    {
                        // As for tax rows, a line already attached to another header keeps that
                        // parent.
                        item.Facturas_simpl_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        #endregion

        #region Methods

        /// <summary>
        /// Detaches the related objects while keeping their foreign keys. Originals are cleared on
        /// the header, its lines and its payment methods, so the current values become the baseline
        /// when tracking restarts. DesdeContexto is not read.
        /// </summary>
        public void AceptaFKs(bool DesdeContexto = false)
        {
            // With tracking stopped, the fixups below do not record original values.
            // OnPropertyChanged still moves State to Modified when a restored key differs from
            // null.
            this.StopTracking();

            // Setting a reference to null nulls its foreign key through the fixup. The key is
            // saved before and written back after.
            string auxTexto = Fk_cliente;
            // With tracking stopped, FixupPersona still removes this header from the client's
            // Facturas_simpl_cabecera collection and nulls Fk_cliente. The next line puts the code
            // back.
            Persona = null;
            // This re-enters the key setter with no Persona attached, so only the field write and
            // the change notification happen.
            Fk_cliente = auxTexto;

            // Same save, clear and restore for the currency. The value is read first because
            // FixupDivisa writes null to Fk_divisa.
            short? auxShort = Fk_divisa;
            Divisa = null;
            Fk_divisa = auxShort;

            // FixupCentro does not null Fk_centro, so restoring it assigns the same number and the
            // setter sees no change.
            int auxCentro = Fk_centro;
            Centro = null;
            Fk_centro = auxCentro;

            // Only agents 1 and 2 are detached here. Persona3 to Persona5, Personas_TPV and
            // Facturas_simpl_cabecera2 keep their references.
            auxTexto = Fk_representante1;
            Persona1 = null;
            Fk_representante1 = auxTexto;

            auxTexto = Fk_representante2;
            Persona2 = null;
            Fk_representante2 = auxTexto;

            auxShort = Fk_mot_devolucion;
            Motivos_devolucion = null;
            Fk_mot_devolucion = auxShort;

            // The company key is saved as a nullable int, so a header with no company restores
            // null.
            int? auxEmpresa = Fk_empresa;
            Empresa = null;
            Fk_empresa = auxEmpresa;

            // The cash closing is cleared and its Guid key restored the same way.
            Guid? auxCierre = Fk_cierre_caja;
            Cierres_caja = null;
            Fk_cierre_caja = auxCierre;

            // Both parts of the invoice key are saved before Facturas_venta is cleared, because
            // its fixup nulls both.
            auxTexto = Serie_factura;
            long? auxNumero = Numero_factura;
            // FixupFacturas_venta runs with skipKeys false here, so both Serie_factura and
            // Numero_factura become null before they are restored.
            Facturas_venta = null;
            Serie_factura = auxTexto;
            Numero_factura = auxNumero;

            // On each line, the article and VAT references go while their codes stay. Originals
            // are cleared before tracking restarts, so the restored codes do not show as changes.
            for (int i = 0; i < Facturas_simpl_lineas.Count(); i++)
            {
                // Indexing by position is safe because this loop neither adds nor removes lines.
                var linea = Facturas_simpl_lineas[i];
                // Stopping the line's tracking keeps its own fixups from recording the cleared
                // references as original values.
                linea.StopTracking();
                string fkArticulo = linea.Fk_articulo;
                // The Articulo reference is dropped from the line, and Fk_articulo is written back
                // from the saved value. The Iva reference is then handled the same way.
                linea.Articulo = null;
                linea.Fk_articulo = fkArticulo;
                short? fkIva = linea.Fk_codigo_iva;
                linea.Iva = null;
                linea.Fk_codigo_iva = fkIva;
                // Clearing the originals makes the restored keys the line's new baseline once
                // tracking restarts.
                linea.ChangeTracker.OriginalValues.Clear();
                // Tracking is restarted on each line, even if it was off when AceptaFKs began.
                linea.StartTracking();
            }

            // Same treatment for the payment method reference on each payment row.
            for (int i = 0; i < Facturas_simpl_formas_pago.Count(); i++)
            {
                var formaPago = Facturas_simpl_formas_pago[i];
                formaPago.StopTracking();
                int fkFormaPago = formaPago.Fk_forma_pago;
                // The Formas_de_pago reference is dropped and Fk_forma_pago restored from the
                // saved int.
                formaPago.Formas_de_pago = null;
                formaPago.Fk_forma_pago = fkFormaPago;
                formaPago.ChangeTracker.OriginalValues.Clear();
                formaPago.StartTracking();
            }

            // After this, every value currently on the header is the new baseline for change
            // tracking.
            ChangeTracker.OriginalValues.Clear();
            // Tracking is restarted on the header, even if it was off before the call.
            this.StartTracking();
        }

        /// <summary>
        /// Sum of Importe_total over every row in Facturas_simpl_ivas as they stand, so it reflects
        /// the last ActualizaTotalesIvasImpuestos run. With no rows, the total is 0.
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // Every row in the collection is summed, whatever its tracking state, and Sum skips
            // null Importe_total values. For example, rows of 121.00 and 10.50 give 131.50.
            Total_factura = Facturas_simpl_ivas.Sum(v => v.Importe_total) ?? 0;
        }

        /// <summary>
        /// Clears the Iva reference on every line and tax row. Each code is read before the
        /// reference is cleared and written back after, so the code survives whatever clearing the
        /// reference does to it.
        /// </summary>
        public void PonIvasEntidadANull()
        {
            // One local is reused across both loops. It is overwritten at the start of each
            // iteration, so no code carries over from one item to the next.
            short? codigoIva = null;
            foreach (var linea in Facturas_simpl_lineas)
            {
                // The code is saved before the reference is cleared, so it is available to write
                // back whatever clearing Iva does on the line.
                codigoIva = linea.Fk_codigo_iva;
                linea.Iva = null;
                linea.Fk_codigo_iva = codigoIva;
            }
            foreach (var iva in Facturas_simpl_ivas)
            {
                codigoIva = iva.Codigo_iva;
                iva.Iva = null;
                // The saved nullable code is written back through Extensores.ToShort rather than
                // assigned directly.
                iva.Codigo_iva = Extensores.ToShort(codigoIva);
            }
        }

        /// <summary>
        /// Rebuilds one Facturas_simpl_ivas row per VAT code found on the lines, then deletes lines
        /// whose code is null. Nothing here calls ActualizaTotalesFactura, so Total_factura keeps
        /// its old value until that method runs.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            // These are kept as ints and promoted to decimal when combined with a decimal
            // Valor_iva below. With Valor_iva 21, 1 + 21 / 100 is then computed as 1.21, not with
            // integer division.
            int uno = 1;
            int cien = 100;

            // Without a currency, the decimal counts used below would have nothing to read from.
            // This placeholder supplies 6 price decimals, 2 importe decimals and 2 document-total
            // decimals. Assigning it runs FixupDivisa, which adds this ticket to the placeholder's
            // collection and copies its Codigo into Fk_divisa.
            if (Divisa == null)
            {
                // Assigning a new currency runs FixupDivisa at once, so Fk_divisa takes the
                // placeholder's Codigo before the decimal counts are even set.
                Divisa = new Divisa();
                Divisa.Decimales_precio = 6;
                Divisa.Decimales_importes = 2;
                Divisa.Decimales_total_doc = 2;
                Divisa.MarkAsUnchanged();
            }

            // This is a deferred LINQ query, not a list. It regroups the lines each time it is
            // enumerated: once per tax row tested in ivasBorrar, and again for listaIvas. Sum over
            // nullable values skips nulls and returns 0, never null. Max returns null only when
            // every value in the group is null.
            var querya = Facturas_simpl_lineas
                .GroupBy(a => a.Fk_codigo_iva)
                .Select(g => new
                {
                    codigo_iva = g.Key,
                    Importe_neto = g.Sum(v => v.Importe_neto),
                    Importe_dto1 = g.Sum(v => v.Importe_dto1),
                    Importe_dto2 = g.Sum(v => v.Importe_dto2),
                    Imp_dto_pp = g.Sum(v => v.Imp_dto_pp),
                    Imp_dto_esp = g.Sum(v => v.Imp_dto_esp),
                    Valor_iva = g.Max(v => v.Valor_iva),
                    Valor_recargo = g.Max(v => v.Valor_recargo),
                    Valor_irpf = g.Max(v => v.Valor_irpf),
                    Aplicacion_irpf = g.Select(v => v.Aplicacion_irpf).FirstOrDefault(),
                    Iva = g.Select(v => v.Iva).FirstOrDefault(),
                    Importe_iva_incluido = g.Sum(v => v.Importe_impuestos_incluidos),
                    Importe_total = g.Sum(v => v.Importe_total_linea),
                    Importe_iva = g.Sum(v => v.Importe_iva),
                    Importe_recargo = g.Sum(v => v.Importe_recargo),
                    Importe_irpf = g.Sum(v => v.Importe_irpf),
                    Importe_base = g.Sum(v => v.Importe_base)
                });

            // A tax row is deleted when no group has its Codigo_iva. It is also deleted when its
            // stored Importe_neto or Importe_total is 0; that makes the All true for every group,
            // so its code is not checked. The zero test reads the values from the previous run,
            // not the ones computed below. With no lines at all, querya is empty, All is true, and
            // every tax row is marked deleted.
            var ivasBorrar = Facturas_simpl_ivas
                .Where(x => querya.All(y => x.Codigo_iva != y.codigo_iva || x.Importe_neto == 0 || x.Importe_total == 0))
                .ToList();
            // ivasBorrar is a list taken before any deletion, so marking rows deleted cannot
            // change which rows this loop visits.
            for (int i = 0; i < ivasBorrar.Count(); i++)
            {
                // This method does not call Remove on these rows; it only marks them.
                ivasBorrar[i].MarkAsDeleted();
            }

            // The group for lines with a null Fk_codigo_iva is left out here, so it never gets a
            // tax row. It is still counted in querya, which means a tax row whose code is null
            // survives ivasBorrar only while some line also has a null code.
            var listaIvas = querya.OrderBy(a => a.codigo_iva).Where(x => x.codigo_iva.HasValue).ToList();

            // When no line carries a VAT code, the rows are neither rebuilt nor created, and no
            // lines are removed below. The deletions above have already happened by then.
            if (listaIvas.Count > 0)
            {
                // This chooses between splitting the base out of VAT-inclusive line amounts and
                // adding VAT on top of the net. Both branches create missing rows in the same way.
                if (Iva_incluido)
                {
                    // listaIvas is sorted by code, so tax rows are updated and any new ones
                    // appended to Facturas_simpl_ivas in ascending VAT-code order.
                    foreach (var item in listaIvas)
                    {
                        // Rows are matched to groups by VAT code, so at most one row per code is
                        // updated. If a row was marked deleted above but is still in the
                        // collection, this lookup can return it.
                        var ivabase = Facturas_simpl_ivas.FirstOrDefault(a => a.Codigo_iva == Extensores.ToShort(item.codigo_iva));
                        // A code with no row in the collection gets a new one.
                        if (ivabase == null)
                        {
                            // A new row gets a fresh Guid Id and this header's Serie and Numero.
                            // It is added to the collection, which links it back to this header
                            // through FixupFacturas_simpl_ivas.
                            ivabase = new Facturas_simpl_ivas();
                            ivabase.MarkAsAdded();
                            // Each new row gets a fresh Guid. Rows that already exist keep their
                            // Id.
                            ivabase.Id = Guid.NewGuid();
                            // The row takes this header's Serie and Numero at creation. Changing
                            // the header's key later does not update rows already created here.
                            ivabase.Serie = Serie;
                            ivabase.Numero = Numero;
                            ivabase.Codigo_iva = Extensores.ToShort(item.codigo_iva);
                            // Adding runs FixupFacturas_simpl_ivas, which sets the row's
                            // back-reference, records the addition when tracking is on, and
                            // subscribes the row's HandleCascadeDelete.
                            Facturas_simpl_ivas.Add(ivabase);
                        }
                        ivabase.Importe_neto = item.Importe_neto;
                        // Valor_iva, Valor_recargo and Valor_irpf come from Max over the group.
                        // Lines that share a code but carry different rates give the row the
                        // highest of each.
                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;

                        // This is the gross amount of the group after all four line-level
                        // discounts. It already includes VAT, and it is the figure that the base
                        // and the VAT are split from.
                        decimal? importeConIva = item.Importe_iva_incluido
                            - item.Importe_dto1.GetValueOrDefault(0)
                            - item.Importe_dto2.GetValueOrDefault(0)
                            - item.Imp_dto_pp.GetValueOrDefault(0)
                            - item.Imp_dto_esp.GetValueOrDefault(0);

                        // The base is taken out of the VAT-inclusive amount. With importeConIva
                        // 121 and Valor_iva 21, the quotient is 121 / 1.21 = 100, before Round is
                        // applied with Decimales_importes digits. Importe_neto, set a few lines
                        // above from the line sum, is overwritten here with the same base.
                        ivabase.Importe_base = ivabase.Importe_neto = Extensores.Round(importeConIva / (uno + ivabase.Valor_iva / cien), Extensores.ToByte(Divisa.Decimales_importes));

                        // importeTotal holds the discounted inclusive amount and is used only for
                        // the VAT remainder below.
                        decimal? importeTotal = importeConIva;
                        // The special and prompt-payment discounts are worked out on the
                        // VAT-inclusive amount after dto1 and dto2 only. The special discount goes
                        // first and is removed before the prompt-payment percentage applies. With
                        // 100, Dto_esp 10 and Dto_pp 2: Imp_dto_esp is 10, the remainder is 90,
                        // and Imp_dto_pp is 1.80.
                        decimal? importe = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
                        // Unlike the tax-exclusive branch, there is no HasValue test here. A null
                        // Dto_esp makes the product null through lifted arithmetic, and that null
                        // is what TruncateDecimal receives.
                        ivabase.Imp_dto_esp = Extensores.TruncateDecimal(importe * Dto_esp / cien, Extensores.ToByte(Divisa.Decimales_importes));
                        // The remainder is truncated to Decimales_importes digits before the
                        // prompt-payment percentage is applied to it.
                        importe = Extensores.TruncateDecimal(importe - ivabase.Imp_dto_esp, Extensores.ToByte(Divisa.Decimales_importes));
                        // A null Dto_pp likewise yields a null product here, with no substitution
                        // of 0.
                        ivabase.Imp_dto_pp = Extensores.TruncateDecimal(importe * Dto_pp / cien, Extensores.ToByte(Divisa.Decimales_importes));
                        // VAT is the remainder rather than base × rate, so Importe_base +
                        // Importe_iva always equals importeConIva exactly. In the example above:
                        // 121 - 100 = 21.
                        ivabase.Importe_iva = importeTotal - ivabase.Importe_base;

                        // When Aplicacion_irpf is 1, withholding is charged on the base only. Any
                        // other value, including null, charges it on base plus VAT. For a base of
                        // 100, VAT 21 and Valor_irpf 15, the amounts are 15.00 and 18.15.
                        if (item.Aplicacion_irpf == 1)
                            ivabase.Importe_irpf = Extensores.Round(ivabase.Importe_base * ivabase.Valor_irpf / cien, Extensores.ToInt(Divisa.Decimales_importes));
                        else
                            ivabase.Importe_irpf = Extensores.Round((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / cien, Extensores.ToInt(Divisa.Decimales_importes));

                        // The surcharge is charged on the base only. For example, a base of 100.00
                        // with Valor_recargo 5.2 gives 5.20.
                        ivabase.Importe_recargo = Extensores.Round(ivabase.Importe_base * ivabase.Valor_recargo / cien, Extensores.ToInt(Divisa.Decimales_importes));
                        // The total subtracts the discount sums taken from the lines
                        // (item.Imp_dto_esp, item.Imp_dto_pp), not the header-level amounts
                        // computed just above. Recargo is added and IRPF is subtracted.
                        ivabase.Importe_total = Extensores.Round(item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - item.Imp_dto_esp - item.Imp_dto_pp + ivabase.Importe_recargo - ivabase.Importe_irpf, Extensores.ToInt(Divisa.Decimales_importes));

                        // The highest Linea number with this code takes the whole rounding
                        // difference between this tax row and the sum of its lines. Afterwards,
                        // summing the lines reproduces the row.
                        var ultimaLinea = Facturas_simpl_lineas
                            .Where(x => x.Fk_codigo_iva == ivabase.Codigo_iva)
                            .OrderBy(x => x.Linea)
                            .LastOrDefault();
                        // Without a line carrying this code, no rounding difference is pushed
                        // anywhere and the row keeps its computed figures.
                        if (ultimaLinea != null)
                        {
                            // With three lines of 1.00 VAT-inclusive at 21%, each holding base
                            // 0.83 and VAT 0.17, the row computes base 3.00 / 1.21 → 2.48 and VAT
                            // 0.52 (two importe decimals). difBase is -0.01 and difIva is +0.01,
                            // so the last line ends with base 0.82 and VAT 0.18.
                            decimal? difBase = ivabase.Importe_base - item.Importe_base;
                            // item holds sums fixed by the ToList that built listaIvas before the
                            // loop, so adjusting the last line here does not feed back into item.
                            decimal? difIva = ivabase.Importe_iva - item.Importe_iva;
                            // The lines' summed surcharge is compared with the row's surcharge,
                            // which was rounded from the base, and the gap moves onto the last
                            // line as well.
                            decimal? difRecargo = ivabase.Importe_recargo - item.Importe_recargo;

                            ultimaLinea.Importe_base = ultimaLinea.Importe_base + difBase;
                            // Net and gross of the last line move by the gap between the row's
                            // Importe_neto, which now equals its base, and the summed line nets.
                            // Both properties end with the same value.
                            ultimaLinea.Importe_bruto = ultimaLinea.Importe_neto = ultimaLinea.Importe_neto + (ivabase.Importe_neto - item.Importe_neto);
                            ultimaLinea.Importe_iva = ultimaLinea.Importe_iva + difIva;
                            ultimaLinea.Importe_recargo = ultimaLinea.Importe_recargo + difRecargo;
                            // In the example the inclusive amount and line total change by -0.01 +
                            // 0.01 + 0 = 0. Only the split between base and VAT moves.
                            ultimaLinea.Importe_impuestos_incluidos = ultimaLinea.Importe_impuestos_incluidos + difBase + difIva + difRecargo;
                            // The line total moves by the same amount as the inclusive figure
                            // above, so if the two were equal before, they stay equal.
                            ultimaLinea.Importe_total_linea = ultimaLinea.Importe_total_linea + difBase + difIva + difRecargo;
                        }
                    }
                }
                else
                {
                    // Same ascending-code order as in the inclusive branch.
                    foreach (var item in listaIvas)
                    {
                        // Same lookup as in the VAT-inclusive branch, written with Where before
                        // FirstOrDefault.
                        var ivabase = Facturas_simpl_ivas.Where(a => a.Codigo_iva == Extensores.ToShort(item.codigo_iva)).FirstOrDefault();
                        // A missing row is created exactly as in the other branch: a new Guid,
                        // this header's key, the code, then Add.
                        if (ivabase == null)
                        {
                            ivabase = new Facturas_simpl_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = Serie;
                            ivabase.Numero = Numero;
                            ivabase.Codigo_iva = Extensores.ToShort(item.codigo_iva);
                            Facturas_simpl_ivas.Add(ivabase);
                        }
                        // Importe_total starts as the net sum so the discount steps can read it.
                        // The real total is written at the end of the block. Until then,
                        // Importe_total must not be overwritten, because the base below is
                        // computed from it.
                        ivabase.Importe_total = item.Importe_neto;
                        // Rates come from Max over the group, as in the other branch.
                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;
                        // Here Importe_neto keeps the plain sum of the line nets. Unlike the
                        // inclusive branch, it is not replaced by the base.
                        ivabase.Importe_neto = item.Importe_neto;

                        // Divisa was filled in at the top of the method when it was null, so this
                        // test always passes.
                        if (Divisa != null)
                        {
                            // Worked case with Decimales_importes 2: net 200, Dto_esp 10 gives 20,
                            // remainder 180; Dto_pp 2 gives 3.60; base 200 - 20 - 3.60 = 176.40.
                            // VAT 21% on that is 37.044, rounded to 37.04, and the total is 213.44
                            // with no recargo or IRPF.
                            decimal? importe = ivabase.Importe_total;

                            // A null Dto_esp or Dto_pp counts as no discount. Without the 0, a
                            // null amount would carry through the lifted arithmetic into the base
                            // and the total.
                            if (Dto_esp.HasValue)
                                ivabase.Imp_dto_esp = Extensores.TruncateDecimal(importe * Dto_esp / cien, Extensores.ToByte(Divisa.Decimales_importes));
                            else
                                ivabase.Imp_dto_esp = 0;

                            // The prompt-payment discount is charged on the amount left after the
                            // special discount, never on the original net.
                            importe = Extensores.TruncateDecimal(importe - ivabase.Imp_dto_esp, Extensores.ToByte(Divisa.Decimales_importes));

                            // This applies to the remainder, so the two discounts compound. Ten
                            // percent followed by two percent takes 11.8% off the net, not 12%.
                            if (Dto_pp.HasValue)
                                ivabase.Imp_dto_pp = Extensores.TruncateDecimal(importe * Dto_pp / cien, Extensores.ToByte(Divisa.Decimales_importes));
                            else
                                ivabase.Imp_dto_pp = 0;

                            // This reads Importe_total while it still holds the net sum, so it has
                            // to run before Importe_total is reassigned a few lines below.
                            ivabase.Importe_base = ivabase.Importe_total - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;
                            // VAT is rounded from the discounted base, and in this branch no line
                            // is adjusted to absorb the rounding.
                            ivabase.Importe_iva = Extensores.Round(ivabase.Importe_base * ivabase.Valor_iva / cien, Extensores.ToInt(Divisa.Decimales_importes));

                            // Take a base of 176.40, VAT of 37.04 and Valor_irpf 15. With
                            // Aplicacion_irpf 1, the withholding is 26.46. Otherwise it is 213.44
                            // × 15% = 32.016, rounded to 32.02.
                            if (item.Aplicacion_irpf == 1)
                                ivabase.Importe_irpf = Extensores.Round(ivabase.Importe_base * ivabase.Valor_irpf / cien, Extensores.ToInt(Divisa.Decimales_importes));
                            else
                                ivabase.Importe_irpf = Extensores.Round((ivabase.Importe_base + ivabase.Importe_iva) * Extensores.ToDecimal(ivabase.Valor_irpf) / cien, Extensores.ToInt(Divisa.Decimales_importes));

                            // For example, a base of 176.40 with Valor_recargo 5.2 gives 9.1728,
                            // rounded to 9.17. The total is then 176.40 + 37.04 + 9.17 = 222.61
                            // before any IRPF.
                            ivabase.Importe_recargo = Extensores.Round(ivabase.Importe_base * ivabase.Valor_recargo / cien, Extensores.ToInt(Divisa.Decimales_importes));
                            // Recargo is added and withholding subtracted, the same sign
                            // convention as the VAT-inclusive branch.
                            ivabase.Importe_total = ivabase.Importe_base + ivabase.Importe_iva + ivabase.Importe_recargo - ivabase.Importe_irpf;
                        }
                    }
                }

                // Every non-null VAT code that appears on a line is in this list.
                List<short> listCodigosLineas = Facturas_simpl_lineas
                    .Where(x => x.Fk_codigo_iva.HasValue)
                    .Select(x => x.Fk_codigo_iva.Value)
                    .Distinct()
                    .ToList();

                // Because listCodigosLineas holds every non-null code, only a null code can pass
                // this filter. It passes only when no line has code 0, since GetValueOrDefault
                // turns null into 0. In practice this picks out the lines that have no VAT code.
                var codigosSinLineas = Facturas_simpl_lineas
                    .Select(x => x.Fk_codigo_iva)
                    .Distinct()
                    .ToList()
                    .Where(x => !listCodigosLineas.Contains(x.GetValueOrDefault()))
                    .ToList();

                foreach (var codigo in codigosSinLineas)
                {
                    var lineas = Facturas_simpl_lineas.Where(x => x.Fk_codigo_iva == codigo).ToList();
                    // This iterates over a copied list, so removing items from
                    // Facturas_simpl_lineas does not disturb the loop. A line still in the Added
                    // state is just dropped from the collection. Any other line is marked deleted
                    // first, so the removal is recorded as a delete.
                    for (int i = lineas.Count - 1; i >= 0; i--)
                    {
                        // The loop walks from the end of the copy. The order only affects the
                        // order in which removal notifications are raised.
                        var linea = lineas[i];
                        if (linea.ChangeTracker.State != ObjectState.Added)
                        {
                            linea.MarkAsDeleted();
                        }
                        // Remove runs FixupFacturas_simpl_lineas. That clears the line's
                        // back-reference, records the removal when tracking is on, and
                        // unsubscribes the line's HandleCascadeDelete from this header.
                        Facturas_simpl_lineas.Remove(linea);
                    }
                }
            }
        }

        #endregion
    }
}
