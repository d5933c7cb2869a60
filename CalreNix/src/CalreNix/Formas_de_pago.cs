/*
 * Holds one payment-method record as a self-tracking entity that can travel through the
 * data-contract serializer and still know what changed. Scalar setters store a value only when it
 * differs, then call OnPropertyChanged, which moves the shared ChangeTracker to Modified and
 * clears PuedeCerrar. The three reference properties and their fixups keep a key string, the
 * reference and the other side's collection in step. Each collection's CollectionChanged fixup
 * sets the item's back reference and records additions and removals in the same tracker. The
 * IsDeserializing flag, set and cleared by the serializer callbacks, makes the fixups and the key
 * checks stand aside while members arrive, and tracking is switched on afterwards. Marking the
 * object Deleted clears every link through ClearNavigationProperties, and two lists also subscribe
 * their items to cascade deletes.
 */
namespace CalreNix {
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text.Json;
    using System.Runtime.Serialization;

    /// <summary>
    /// Self-tracking record for one payment method. IsReference=true makes the data-contract
    /// serializer keep object identity, which the two-way links need: every linked document,
    /// account and person points back to this object, and a graph with cycles can't be written
    /// without it. KnownType lists each type reachable through a navigation member, so a new
    /// navigation type belongs in this list too.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Facturas_simpl_formas_pago))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Movimientos_caja))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Facturas_venta_fp))]
    public partial class Formas_de_pago : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true. Any scalar setter that changes a value clears it through OnPropertyChanged,
        /// including the setters run while deserializing. Navigation changes alone leave it
        /// unchanged. Nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar {
            get {
                return _PuedeCerrar;
            }
            set {
                // A plain assignment. It raises no event and doesn't touch the tracker state. Code
                // that sets it back to true, for example after a save, isn't seen by
                // PropertyChanged listeners. Setting it to false by hand likewise leaves the
                // object's state as it was, unlike a scalar change, which clears it as a side
                // effect of OnPropertyChanged.
                _PuedeCerrar = value;
            }
        }

        /// <summary>
        /// Not a DataMember, so a data-contract copy doesn't carry it. That serializer doesn't run
        /// field initializers, so such a copy starts false rather than true.
        /// </summary>
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Setting the same value again does nothing: no event fires, the state isn't moved
                // to Modified and PuedeCerrar keeps its value. A new instance starts at 0.
                if (_codigo != value)
                {
                    // Codigo is the key. While tracking is on, it can change only in the Added
                    // state, because a saved row can't be found again under a new key. Unlike the
                    // foreign keys, no original value is recorded for it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The key check runs only after the inequality test, so giving a tracked
                        // object the key it already has goes through quietly. Example: a tracked
                        // Unchanged object with Codigo 5 accepts 5 again but throws on 6. The same
                        // object in the Added state accepts 6 and stays Added, because
                        // OnPropertyChanged leaves Added alone. With tracking off, any new value
                        // is accepted whatever the state.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Ordinal string comparison, so a change of letter case counts as a change. Null
                // and an empty string also differ.
                if (_descripcion != value)
                {
                    // The text is stored exactly as given, with no trimming and no length check.
                    // "Caja" and "Caja " are therefore two different values, and the second
                    // assignment marks the object Modified unless it is Added or Deleted. Null is
                    // accepted and is what a new instance holds.
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<byte> Numero_vencimientos
        {
            get { return _numero_vencimientos; }
            set
            {
                // Nullable comparisons treat null as different from every value, so going from
                // null to 0 counts as a change and marks the object Modified. Range is 0 to 255 or
                // null. No setter here compares it with how many of the twelve Venc pairs are
                // filled.
                if (_numero_vencimientos != value)
                {
                    _numero_vencimientos = value;
                    OnPropertyChanged("Numero_vencimientos");
                }
            }
        }
        private Nullable<byte> _numero_vencimientos;
    
        [DataMember]
        public Nullable<bool> Dias_al_1_vencimiento
        {
            get { return _dias_al_1_vencimiento; }
            set
            {
                // Null differs from false here, so setting false on a fresh object still counts as
                // a change.
                if (_dias_al_1_vencimiento != value)
                {
                    _dias_al_1_vencimiento = value;
                    OnPropertyChanged("Dias_al_1_vencimiento");
                }
            }
        }
        private Nullable<bool> _dias_al_1_vencimiento;
    
        [DataMember]
        public Nullable<byte> Dias_meses
        {
            get { return _dias_meses; }
            set
            {
                // As with every Nullable setter here, two nulls compare equal and null never
                // equals a value. Clearing a field that is already null raises nothing, while
                // clearing one that held 0 counts as a change and marks the object Modified. The
                // byte type limits the value to 0 to 255, so a wider number has to be converted by
                // the caller before it can be assigned.
                if (_dias_meses != value)
                {
                    _dias_meses = value;
                    OnPropertyChanged("Dias_meses");
                }
            }
        }
        private Nullable<byte> _dias_meses;
    
        /// <summary>
        /// A three-state flag: null, false and true are distinct, and each move between them counts
        /// as a change. No setter here ties it to Vencimientos_final_mes or to any other field, so
        /// the two can hold any combination, including one set and the other null.
        /// </summary>
        [DataMember]
        public Nullable<bool> Venc_1_final_mes
        {
            get { return _venc_1_final_mes; }
            set
            {
                if (_venc_1_final_mes != value)
                {
                    _venc_1_final_mes = value;
                    OnPropertyChanged("Venc_1_final_mes");
                }
            }
        }
        private Nullable<bool> _venc_1_final_mes;
    
        [DataMember]
        public Nullable<bool> Periodo_proporcional
        {
            get { return _periodo_proporcional; }
            set
            {
                if (_periodo_proporcional != value)
                {
                    _periodo_proporcional = value;
                    OnPropertyChanged("Periodo_proporcional");
                }
            }
        }
        private Nullable<bool> _periodo_proporcional;
    
        [DataMember]
        public Nullable<decimal> Cadencia_vencimientos
        {
            get { return _cadencia_vencimientos; }
            set
            {
                // Decimal equality ignores scale. 30.0 and 30.00 compare equal, so that assignment
                // raises nothing and the stored value keeps its earlier scale.
                if (_cadencia_vencimientos != value)
                {
                    _cadencia_vencimientos = value;
                    OnPropertyChanged("Cadencia_vencimientos");
                }
            }
        }
        private Nullable<decimal> _cadencia_vencimientos;
    
        [DataMember]
        public Nullable<bool> Importes_proporcionales
        {
            get { return _importes_proporcionales; }
            set
            {
                if (_importes_proporcionales != value)
                {
                    _importes_proporcionales = value;
                    OnPropertyChanged("Importes_proporcionales");
                }
            }
        }
        private Nullable<bool> _importes_proporcionales;
    
        [DataMember]
        public Nullable<bool> Integrar_agrobanc
        {
            get { return _integrar_agrobanc; }
            set
            {
                if (_integrar_agrobanc != value)
                {
                    _integrar_agrobanc = value;
                    OnPropertyChanged("Integrar_agrobanc");
                }
            }
        }
        private Nullable<bool> _integrar_agrobanc;
    
        [DataMember]
        public Nullable<bool> Efectivo
        {
            get { return _efectivo; }
            set
            {
                if (_efectivo != value)
                {
                    // This flag and Tarjeta are separate nullable fields. No setter here clears
                    // one when the other is set, so both can be true, both false or both null at
                    // the same time, and any rule between them has to be kept by the calling code.
                    _efectivo = value;
                    OnPropertyChanged("Efectivo");
                }
            }
        }
        private Nullable<bool> _efectivo;
    
        [DataMember]
        public Nullable<bool> No_dias_cli_prov
        {
            get { return _no_dias_cli_prov; }
            set
            {
                if (_no_dias_cli_prov != value)
                {
                    _no_dias_cli_prov = value;
                    OnPropertyChanged("No_dias_cli_prov");
                }
            }
        }
        private Nullable<bool> _no_dias_cli_prov;
    
        /// <summary>
        /// The byte is stored and compared as a number only. No code here checks it against a set
        /// of allowed values or gives any particular number a meaning, so any value from 0 to 255,
        /// or null, is accepted and marks the object Modified when it differs from the stored one.
        /// </summary>
        [DataMember]
        public Nullable<byte> Accion_cierre_tiquet_tpv
        {
            get { return _accion_cierre_tiquet_tpv; }
            set
            {
                if (_accion_cierre_tiquet_tpv != value)
                {
                    _accion_cierre_tiquet_tpv = value;
                    OnPropertyChanged("Accion_cierre_tiquet_tpv");
                }
            }
        }
        private Nullable<byte> _accion_cierre_tiquet_tpv;
    
        [DataMember]
        public Nullable<bool> Abrir_cajon
        {
            get { return _abrir_cajon; }
            set
            {
                if (_abrir_cajon != value)
                {
                    _abrir_cajon = value;
                    OnPropertyChanged("Abrir_cajon");
                }
            }
        }
        private Nullable<bool> _abrir_cajon;
    
        [DataMember]
        public Nullable<bool> Habilitar_tpv
        {
            get { return _habilitar_tpv; }
            set
            {
                if (_habilitar_tpv != value)
                {
                    // The TPV-related flags are independent here. Setting this one to false leaves
                    // Abrir_cajon, Firma_digital_tpv, Datafono_activado and the other TPV settings
                    // exactly as they were, and each of them raises its own event only when it is
                    // itself assigned a different value.
                    _habilitar_tpv = value;
                    OnPropertyChanged("Habilitar_tpv");
                }
            }
        }
        private Nullable<bool> _habilitar_tpv;
    
        [DataMember]
        public Nullable<decimal> Venc_extra_pc
        {
            get { return _venc_extra_pc; }
            set
            {
                if (_venc_extra_pc != value)
                {
                    // Same decimal rule: a value that differs only in trailing zeros is not
                    // stored.
                    _venc_extra_pc = value;
                    OnPropertyChanged("Venc_extra_pc");
                }
            }
        }
        private Nullable<decimal> _venc_extra_pc;
    
        /// <summary>
        /// Venc1 to Venc12 are fixed slots, each paired with the decimal of the same number. Each
        /// is a short, from -32768 to 32767, or null. Nothing here keeps the pairs filled in order.
        /// </summary>
        [DataMember]
        public Nullable<short> Venc1
        {
            get { return _venc1; }
            set
            {
                if (_venc1 != value)
                {
                    _venc1 = value;
                    OnPropertyChanged("Venc1");
                }
            }
        }
        private Nullable<short> _venc1;
    
        [DataMember]
        public Nullable<decimal> Venc1_pc
        {
            get { return _venc1_pc; }
            set
            {
                // The decimal is not range-checked. A value may be negative, above any total or
                // set while Venc1 is null, and no setter compares the twelve decimals, or
                // Venc_extra_pc, with each other. Decimal equality ignores scale, so assigning
                // 50.0 over 50 raises nothing and keeps 50.
                if (_venc1_pc != value)
                {
                    _venc1_pc = value;
                    OnPropertyChanged("Venc1_pc");
                }
            }
        }
        private Nullable<decimal> _venc1_pc;
    
        [DataMember]
        public Nullable<short> Venc2
        {
            get { return _venc2; }
            set
            {
                // Same rules as Venc1. Each slot has its own backing field and event name, so
                // setting Venc2 raises PropertyChanged for Venc2 only and never touches Venc1 or
                // Venc3. Leaving a gap, such as Venc2 null while Venc3 holds a value, is accepted.
                if (_venc2 != value)
                {
                    _venc2 = value;
                    OnPropertyChanged("Venc2");
                }
            }
        }
        private Nullable<short> _venc2;
    
        [DataMember]
        public Nullable<decimal> Venc2_pc
        {
            get { return _venc2_pc; }
            set
            {
                if (_venc2_pc != value)
                {
                    _venc2_pc = value;
                    OnPropertyChanged("Venc2_pc");
                }
            }
        }
        private Nullable<decimal> _venc2_pc;
    
        [DataMember]
        public Nullable<short> Venc3
        {
            get { return _venc3; }
            set
            {
                if (_venc3 != value)
                {
                    _venc3 = value;
                    OnPropertyChanged("Venc3");
                }
            }
        }
        private Nullable<short> _venc3;
    
        [DataMember]
        public Nullable<decimal> Venc3_pc
        {
            get { return _venc3_pc; }
            set
            {
                if (_venc3_pc != value)
                {
                    _venc3_pc = value;
                    OnPropertyChanged("Venc3_pc");
                }
            }
        }
        private Nullable<decimal> _venc3_pc;
    
        [DataMember]
        public Nullable<short> Venc4
        {
            get { return _venc4; }
            set
            {
                if (_venc4 != value)
                {
                    _venc4 = value;
                    OnPropertyChanged("Venc4");
                }
            }
        }
        private Nullable<short> _venc4;
    
        [DataMember]
        public Nullable<decimal> Venc4_pc
        {
            get { return _venc4_pc; }
            set
            {
                if (_venc4_pc != value)
                {
                    _venc4_pc = value;
                    OnPropertyChanged("Venc4_pc");
                }
            }
        }
        private Nullable<decimal> _venc4_pc;
    
        [DataMember]
        public Nullable<short> Venc5
        {
            get { return _venc5; }
            set
            {
                if (_venc5 != value)
                {
                    _venc5 = value;
                    OnPropertyChanged("Venc5");
                }
            }
        }
        private Nullable<short> _venc5;
    
        [DataMember]
        public Nullable<decimal> Venc5_pc
        {
            get { return _venc5_pc; }
            set
            {
                if (_venc5_pc != value)
                {
                    _venc5_pc = value;
                    OnPropertyChanged("Venc5_pc");
                }
            }
        }
        private Nullable<decimal> _venc5_pc;
    
        [DataMember]
        public Nullable<short> Venc6
        {
            get { return _venc6; }
            set
            {
                if (_venc6 != value)
                {
                    _venc6 = value;
                    OnPropertyChanged("Venc6");
                }
            }
        }
        private Nullable<short> _venc6;
    
        [DataMember]
        public Nullable<decimal> Venc6_pc
        {
            get { return _venc6_pc; }
            set
            {
                if (_venc6_pc != value)
                {
                    _venc6_pc = value;
                    OnPropertyChanged("Venc6_pc");
                }
            }
        }
        private Nullable<decimal> _venc6_pc;
    
        [DataMember]
        public Nullable<short> Venc7
        {
            get { return _venc7; }
            set
            {
                if (_venc7 != value)
                {
                    _venc7 = value;
                    OnPropertyChanged("Venc7");
                }
            }
        }
        private Nullable<short> _venc7;
    
        [DataMember]
        public Nullable<decimal> Venc7_pc
        {
            get { return _venc7_pc; }
            set
            {
                if (_venc7_pc != value)
                {
                    _venc7_pc = value;
                    OnPropertyChanged("Venc7_pc");
                }
            }
        }
        private Nullable<decimal> _venc7_pc;
    
        [DataMember]
        public Nullable<short> Venc8
        {
            get { return _venc8; }
            set
            {
                if (_venc8 != value)
                {
                    _venc8 = value;
                    OnPropertyChanged("Venc8");
                }
            }
        }
        private Nullable<short> _venc8;
    
        [DataMember]
        public Nullable<decimal> Venc8_pc
        {
            get { return _venc8_pc; }
            set
            {
                if (_venc8_pc != value)
                {
                    _venc8_pc = value;
                    OnPropertyChanged("Venc8_pc");
                }
            }
        }
        private Nullable<decimal> _venc8_pc;
    
        [DataMember]
        public Nullable<short> Venc9
        {
            get { return _venc9; }
            set
            {
                if (_venc9 != value)
                {
                    _venc9 = value;
                    OnPropertyChanged("Venc9");
                }
            }
        }
        private Nullable<short> _venc9;
    
        [DataMember]
        public Nullable<decimal> Venc9_pc
        {
            get { return _venc9_pc; }
            set
            {
                if (_venc9_pc != value)
                {
                    _venc9_pc = value;
                    OnPropertyChanged("Venc9_pc");
                }
            }
        }
        private Nullable<decimal> _venc9_pc;
    
        [DataMember]
        public Nullable<short> Venc10
        {
            get { return _venc10; }
            set
            {
                if (_venc10 != value)
                {
                    _venc10 = value;
                    OnPropertyChanged("Venc10");
                }
            }
        }
        private Nullable<short> _venc10;
    
        [DataMember]
        public Nullable<decimal> Venc10_pc
        {
            get { return _venc10_pc; }
            set
            {
                if (_venc10_pc != value)
                {
                    _venc10_pc = value;
                    OnPropertyChanged("Venc10_pc");
                }
            }
        }
        private Nullable<decimal> _venc10_pc;
    
        [DataMember]
        public Nullable<short> Venc11
        {
            get { return _venc11; }
            set
            {
                if (_venc11 != value)
                {
                    _venc11 = value;
                    OnPropertyChanged("Venc11");
                }
            }
        }
        private Nullable<short> _venc11;
    
        [DataMember]
        public Nullable<decimal> Venc11_pc
        {
            get { return _venc11_pc; }
            set
            {
                if (_venc11_pc != value)
                {
                    _venc11_pc = value;
                    OnPropertyChanged("Venc11_pc");
                }
            }
        }
        private Nullable<decimal> _venc11_pc;
    
        [DataMember]
        public Nullable<short> Venc12
        {
            get { return _venc12; }
            set
            {
                // The slots are separate properties rather than an array, so code that walks them
                // has to name each of Venc1 to Venc12 together with its _pc partner. A change to
                // one slot raises an event that names only that slot, and a listener that wants
                // the whole schedule has to read all twelve pairs itself.
                if (_venc12 != value)
                {
                    _venc12 = value;
                    OnPropertyChanged("Venc12");
                }
            }
        }
        private Nullable<short> _venc12;
    
        [DataMember]
        public Nullable<decimal> Venc12_pc
        {
            get { return _venc12_pc; }
            set
            {
                if (_venc12_pc != value)
                {
                    _venc12_pc = value;
                    OnPropertyChanged("Venc12_pc");
                }
            }
        }
        private Nullable<decimal> _venc12_pc;
    
        [DataMember]
        public string Contrapartida_cobros
        {
            get { return _contrapartida_cobros; }
            set
            {
                // The inequality test comes first, so assigning the current key again records no
                // original value and leaves the reference alone. When the key is set to exactly
                // the Codigo of the account already linked, nothing is dropped and only the key
                // changes.
                if (_contrapartida_cobros != value)
                {
                    // The old key is recorded before anything changes, so the value as saved stays
                    // available even though the fixup below may rewrite this property.
                    ChangeTracker.RecordOriginalValue("Contrapartida_cobros", _contrapartida_cobros);
                    if (!IsDeserializing)
                    {
                        // Keeps the key and the reference from disagreeing. Once the key no longer
                        // matches the linked account's Codigo, the reference is dropped. While
                        // deserializing, both arrive separately and are left alone. The comparison
                        // is an ordinal string comparison, so a change in letter case alone also
                        // drops the link.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            // Example: the key is "A" with account "A" linked, and "B" is set. The
                            // original "A" is recorded and the account is dropped. Its fixup
                            // removes this object from the account's Formas_de_pago and calls this
                            // setter with null, which records "A" again and stores null. Back here
                            // "B" is stored. Listeners see Contrapartida_cobros become null, then
                            // Asientos_cuentas_contables change, then Contrapartida_cobros become
                            // "B".
                            Asientos_cuentas_contables = null;
                        }
                    }
                    // The backing field is written only after the mismatching reference has been
                    // dropped. Dropping it runs FixupAsientos_cuentas_contables, which writes null
                    // back into this same property, and this line then overwrites that null.
                    // Listeners therefore see a change to null followed by the new value. Moving
                    // this line above the drop would leave the key null.
                    _contrapartida_cobros = value;
                    OnPropertyChanged("Contrapartida_cobros");
                }
            }
        }
        private string _contrapartida_cobros;
    
        [DataMember]
        public string Contrapartida_pagos
        {
            get { return _contrapartida_pagos; }
            set
            {
                if (_contrapartida_pagos != value)
                {
                    // Same pattern as Contrapartida_cobros, for the second account link. The
                    // original key is recorded first, a reference whose Codigo no longer matches
                    // is dropped, and the new key is written last so it wins over the null written
                    // by that drop.
                    ChangeTracker.RecordOriginalValue("Contrapartida_pagos", _contrapartida_pagos);
                    if (!IsDeserializing)
                    {
                        // Setting null while an account is linked drops that account unless its
                        // own Codigo is null too. Setting the Codigo of the account already in
                        // Asientos_cuentas_contables1 keeps the link. The first reference and
                        // Contrapartida_cobros are never read here, even when both links point at
                        // the same account.
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _contrapartida_pagos = value;
                    OnPropertyChanged("Contrapartida_pagos");
                }
            }
        }
        private string _contrapartida_pagos;
    
        [DataMember]
        public string Codigo_efactura
        {
            get { return _codigo_efactura; }
            set
            {
                if (_codigo_efactura != value)
                {
                    // A plain text field with no reference behind it. Unlike the Contrapartida
                    // keys, no original value is recorded and nothing is unlinked when it changes.
                    // The only effects are the stored value, the event and the move to Modified.
                    _codigo_efactura = value;
                    OnPropertyChanged("Codigo_efactura");
                }
            }
        }
        private string _codigo_efactura;
    
        [DataMember]
        public Nullable<bool> Vencimientos_final_mes
        {
            get { return _vencimientos_final_mes; }
            set
            {
                if (_vencimientos_final_mes != value)
                {
                    _vencimientos_final_mes = value;
                    OnPropertyChanged("Vencimientos_final_mes");
                }
            }
        }
        private Nullable<bool> _vencimientos_final_mes;
    
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    // Stored as given. Although it holds a code, no lookup, uniqueness check or
                    // link to another object is made here, and ClearNavigationProperties leaves it
                    // untouched when this object is deleted.
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        /// <summary>
        /// Non-nullable, so a new instance reads false until set. Setting false again raises
        /// nothing.
        /// </summary>
        [DataMember]
        public bool Cobrado
        {
            get { return _cobrado; }
            set
            {
                if (_cobrado != value)
                {
                    _cobrado = value;
                    OnPropertyChanged("Cobrado");
                }
            }
        }
        private bool _cobrado;
    
        [DataMember]
        public string Fk_cuenta_empresa
        {
            get { return _fk_cuenta_empresa; }
            set
            {
                if (_fk_cuenta_empresa != value)
                {
                    // Same pattern for the bank account key. The original is recorded before the
                    // reference can be dropped, and the value is assigned after the drop so the
                    // drop's null doesn't stick.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_empresa", _fk_cuenta_empresa);
                    if (!IsDeserializing)
                    {
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            // Example: with a bank account whose Codigo is "X" linked, setting the
                            // key to "Y" drops the account and removes this object from its
                            // Formas_de_pago, while setting it to "X" keeps both. Assigning the
                            // key never looks up or links an account. A reference appears only
                            // when Cuentas_banco_empresa itself is set.
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_empresa = value;
                    OnPropertyChanged("Fk_cuenta_empresa");
                }
            }
        }
        private string _fk_cuenta_empresa;
    
        [DataMember]
        public bool Recoger_banco_cliente
        {
            get { return _recoger_banco_cliente; }
            set
            {
                // Recoger_banco_cliente is a plain bool while Recoger_banco_empresa is nullable,
                // so this one has no unset state. A new object reads false, and a deserialized
                // copy reads whatever value was written.
                if (_recoger_banco_cliente != value)
                {
                    _recoger_banco_cliente = value;
                    OnPropertyChanged("Recoger_banco_cliente");
                }
            }
        }
        private bool _recoger_banco_cliente;
    
        [DataMember]
        public bool Efectos_pendientes
        {
            get { return _efectos_pendientes; }
            set
            {
                if (_efectos_pendientes != value)
                {
                    // Non-nullable like Cobrado, so false and "never set" can't be told apart.
                    // Only a real flip between false and true raises the event and marks the
                    // object Modified.
                    _efectos_pendientes = value;
                    OnPropertyChanged("Efectos_pendientes");
                }
            }
        }
        private bool _efectos_pendientes;
    
        [DataMember]
        public Nullable<bool> Calculo_vales_sorteo
        {
            get { return _calculo_vales_sorteo; }
            set
            {
                if (_calculo_vales_sorteo != value)
                {
                    _calculo_vales_sorteo = value;
                    OnPropertyChanged("Calculo_vales_sorteo");
                }
            }
        }
        private Nullable<bool> _calculo_vales_sorteo;
    
        [DataMember]
        public string Texto_relacion_codigo
        {
            get { return _texto_relacion_codigo; }
            set
            {
                if (_texto_relacion_codigo != value)
                {
                    _texto_relacion_codigo = value;
                    OnPropertyChanged("Texto_relacion_codigo");
                }
            }
        }
        private string _texto_relacion_codigo;
    
        [DataMember]
        public Nullable<bool> Recoger_banco_empresa
        {
            get { return _recoger_banco_empresa; }
            set
            {
                if (_recoger_banco_empresa != value)
                {
                    _recoger_banco_empresa = value;
                    OnPropertyChanged("Recoger_banco_empresa");
                }
            }
        }
        private Nullable<bool> _recoger_banco_empresa;
    
        [DataMember]
        public Nullable<bool> Firma_digital_tpv
        {
            get { return _firma_digital_tpv; }
            set
            {
                if (_firma_digital_tpv != value)
                {
                    _firma_digital_tpv = value;
                    OnPropertyChanged("Firma_digital_tpv");
                }
            }
        }
        private Nullable<bool> _firma_digital_tpv;
    
        [DataMember]
        public Nullable<bool> Maquina_automatica_efectivo
        {
            get { return _maquina_automatica_efectivo; }
            set
            {
                if (_maquina_automatica_efectivo != value)
                {
                    _maquina_automatica_efectivo = value;
                    OnPropertyChanged("Maquina_automatica_efectivo");
                }
            }
        }
        private Nullable<bool> _maquina_automatica_efectivo;
    
        [DataMember]
        public string Fk_serie_alb_venta_tpv
        {
            get { return _fk_serie_alb_venta_tpv; }
            set
            {
                // Although it is named like a foreign key, this string has no navigation property,
                // fixup or original-value record here. Changing it marks the object Modified and
                // raises its event, nothing more, and it is neither nulled nor checked when this
                // object is deleted or a series changes elsewhere.
                if (_fk_serie_alb_venta_tpv != value)
                {
                    _fk_serie_alb_venta_tpv = value;
                    OnPropertyChanged("Fk_serie_alb_venta_tpv");
                }
            }
        }
        private string _fk_serie_alb_venta_tpv;
    
        [DataMember]
        public Nullable<bool> Monedero
        {
            get { return _monedero; }
            set
            {
                if (_monedero != value)
                {
                    _monedero = value;
                    OnPropertyChanged("Monedero");
                }
            }
        }
        private Nullable<bool> _monedero;
    
        [DataMember]
        public Nullable<bool> Tpv_marcar_gen_fac_venta
        {
            get { return _tpv_marcar_gen_fac_venta; }
            set
            {
                if (_tpv_marcar_gen_fac_venta != value)
                {
                    _tpv_marcar_gen_fac_venta = value;
                    OnPropertyChanged("Tpv_marcar_gen_fac_venta");
                }
            }
        }
        private Nullable<bool> _tpv_marcar_gen_fac_venta;
    
        [DataMember]
        public Nullable<bool> Tpv_marcar_imp_alternativa
        {
            get { return _tpv_marcar_imp_alternativa; }
            set
            {
                if (_tpv_marcar_imp_alternativa != value)
                {
                    _tpv_marcar_imp_alternativa = value;
                    OnPropertyChanged("Tpv_marcar_imp_alternativa");
                }
            }
        }
        private Nullable<bool> _tpv_marcar_imp_alternativa;
    
        [DataMember]
        public string Codigo_icg
        {
            get { return _codigo_icg; }
            set
            {
                if (_codigo_icg != value)
                {
                    _codigo_icg = value;
                    OnPropertyChanged("Codigo_icg");
                }
            }
        }
        private string _codigo_icg;
    
        [DataMember]
        public Nullable<bool> Otros_movs_no_caja
        {
            get { return _otros_movs_no_caja; }
            set
            {
                if (_otros_movs_no_caja != value)
                {
                    _otros_movs_no_caja = value;
                    OnPropertyChanged("Otros_movs_no_caja");
                }
            }
        }
        private Nullable<bool> _otros_movs_no_caja;
    
        [DataMember]
        public Nullable<bool> Tpv_albaran_factura_defecto
        {
            get { return _tpv_albaran_factura_defecto; }
            set
            {
                if (_tpv_albaran_factura_defecto != value)
                {
                    _tpv_albaran_factura_defecto = value;
                    OnPropertyChanged("Tpv_albaran_factura_defecto");
                }
            }
        }
        private Nullable<bool> _tpv_albaran_factura_defecto;
    
        [DataMember]
        public Nullable<bool> Datafono_activado
        {
            get { return _datafono_activado; }
            set
            {
                if (_datafono_activado != value)
                {
                    _datafono_activado = value;
                    OnPropertyChanged("Datafono_activado");
                }
            }
        }
        private Nullable<bool> _datafono_activado;
    
        [DataMember]
        public string EDI_forma_pago
        {
            get { return _eDI_forma_pago; }
            set
            {
                if (_eDI_forma_pago != value)
                {
                    // Free text stored as given, like Via_pago_SAP and Texto_payway. Null, an
                    // empty string and whitespace are three different values, and moving between
                    // them counts as a change.
                    _eDI_forma_pago = value;
                    OnPropertyChanged("EDI_forma_pago");
                }
            }
        }
        private string _eDI_forma_pago;
    
        [DataMember]
        public string Via_pago_SAP
        {
            get { return _via_pago_SAP; }
            set
            {
                if (_via_pago_SAP != value)
                {
                    _via_pago_SAP = value;
                    OnPropertyChanged("Via_pago_SAP");
                }
            }
        }
        private string _via_pago_SAP;
    
        [DataMember]
        public string Texto_payway
        {
            get { return _texto_payway; }
            set
            {
                if (_texto_payway != value)
                {
                    _texto_payway = value;
                    OnPropertyChanged("Texto_payway");
                }
            }
        }
        private string _texto_payway;
    
        [DataMember]
        public Nullable<bool> Tarjeta
        {
            get { return _tarjeta; }
            set
            {
                if (_tarjeta != value)
                {
                    _tarjeta = value;
                    OnPropertyChanged("Tarjeta");
                }
            }
        }
        private Nullable<bool> _tarjeta;
    
        [DataMember]
        public string Cuenta_gasto_comisiones
        {
            get { return _cuenta_gasto_comisiones; }
            set
            {
                if (_cuenta_gasto_comisiones != value)
                {
                    // Unlike Contrapartida_cobros and Contrapartida_pagos, this account code has
                    // no reference property behind it. It is never rewritten by a fixup, never
                    // cleared by ClearNavigationProperties, and no original value is recorded when
                    // it changes.
                    _cuenta_gasto_comisiones = value;
                    OnPropertyChanged("Cuenta_gasto_comisiones");
                }
            }
        }
        private string _cuenta_gasto_comisiones;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore on every navigation member keeps XmlSerializer from following these two-way
        /// links, since it can't write a graph that loops back on itself. Only the data-contract
        /// serializer, with IsReference on the class, writes them. The ChangeTracker property
        /// carries the same attribute.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago
        {
            get
            {
                // Created lazily, and the fixup handler is attached at creation, so items added
                // through the getter are always linked back here.
                if (_facturas_simpl_formas_pago == null)
                {
                    _facturas_simpl_formas_pago = new TrackableCollection<Facturas_simpl_formas_pago>();
                    _facturas_simpl_formas_pago.CollectionChanged += FixupFacturas_simpl_formas_pago;
                }
                return _facturas_simpl_formas_pago;
            }
            set
            {
                // The reference test means that assigning the list already held is a no-op and
                // never throws, even with tracking on. Only a different instance, or null in place
                // of a list, reaches the check below.
                if (!ReferenceEquals(_facturas_simpl_formas_pago, value))
                {
                    // A whole list can be swapped only while tracking is off, which in practice
                    // means before tracking starts or while the serializer fills the object.
                    // Swapping it while tracked would lose the recorded additions and removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Null counts as a different instance, so assigning null to a tracked
                        // object's list throws too. With tracking off, null is accepted, and the
                        // getter then builds a fresh empty list with its handler attached on the
                        // next read, so readers of the property never get null.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handlers move from the old list to the new one, so the old list no
                    // longer links items here and the new list's items follow cascade deletes. The
                    // items already in the new list are not linked back through their fixup, since
                    // no CollectionChanged event fires for them.
                    if (_facturas_simpl_formas_pago != null)
                    {
                        _facturas_simpl_formas_pago.CollectionChanged -= FixupFacturas_simpl_formas_pago;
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
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_formas_pago");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_formas_pago> _facturas_simpl_formas_pago;
    
        /// <summary>
        /// The reference and Contrapartida_cobros are both DataMembers, so a copy carries them
        /// separately. While deserializing, neither setter rewrites the other, and both arrive
        /// exactly as written even if the account's Codigo no longer matches the key.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                // References aren't created on read, unlike the collections. This returns null
                // until an account is linked, so code walking from here to the account has to
                // check for null first.
                return _asientos_cuentas_contables;
            }
            set
            {
                // Reference equality, so a different instance of the same account counts as a
                // change and is linked through the fixup.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // The field is assigned before the fixup runs because the fixup reads the
                    // property to join the new account's collection and to copy its Codigo into
                    // Contrapartida_cobros. previousValue is captured first so the fixup can still
                    // remove this object from the old account's collection.
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        /// <summary>
        /// A second, independent link to the same account type. The same account may sit in both
        /// references. This object is then held in that account's Formas_de_pago and in its
        /// Formas_de_pago1 at once, and clearing one reference leaves the other list as it is.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get
            {
                return _asientos_cuentas_contables1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    // The field is assigned before the fixup for the same reason as
                    // Asientos_cuentas_contables, here for Contrapartida_pagos and
                    // Formas_de_pago1.
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
    
        /// <summary>
        /// Setting this copies the account's Codigo into Fk_cuenta_empresa, and setting null clears
        /// that key. Example: linking an account whose Codigo is "X" makes Fk_cuenta_empresa "X".
        /// Because that key setter then runs, the object is marked Modified unless it is Added or
        /// Deleted, even though OnNavigationPropertyChanged itself never moves the state.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get
            {
                return _cuentas_banco_empresa;
            }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    // The field is assigned before the fixup, so the fixup can copy the new
                    // account's Codigo into Fk_cuenta_empresa and join its Formas_de_pago list.
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        private Cuentas_banco_empresa _cuentas_banco_empresa;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
                // Same swap rules as the list above, but without cascade handlers, because these
                // documents aren't deleted with the payment method.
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
        private TrackableCollection<Alb_compra> _alb_compra;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private TrackableCollection<Alb_venta> _alb_venta;
    
        /// <summary>
        /// The lowercase name is also the string its fixup passes when it records additions and
        /// removals. It has to stay exactly as written for the recorded changes to be keyed by this
        /// property.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
                if (_contratos_venta == null)
                {
                    _contratos_venta = new TrackableCollection<Contratos_venta>();
                    _contratos_venta.CollectionChanged += FixupContratos_venta;
                }
                return _contratos_venta;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged -= FixupContratos_venta;
                    }
                    _contratos_venta = value;
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged += FixupContratos_venta;
                    }
                    OnNavigationPropertyChanged("Contratos_venta");
                }
            }
        }
        private TrackableCollection<Contratos_venta> _contratos_venta;
    
        /// <summary>
        /// Holds sales invoices that point at this payment method. Unlike Facturas_venta_fp, this
        /// list has no cascade. Clearing it, or deleting this object, unlinks the invoices and
        /// records their removal while tracking is on, but doesn't mark them deleted.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private TrackableCollection<Ped_compra> _ped_compra;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private TrackableCollection<Ped_venta> _ped_venta;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
                if (_pres_venta == null)
                {
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private TrackableCollection<Pres_venta> _pres_venta;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private TrackableCollection<Fac_compra> _fac_compra;
    
        /// <summary>
        /// Parametros to Parametros3 hold the same type. One Parametro can appear in several of
        /// them at once, because each list's fixup writes a different slot on it and checks only
        /// that slot when an item leaves.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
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
        private TrackableCollection<Parametro> _parametros;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set
            {
                if (!ReferenceEquals(_parametros2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged -= FixupParametros2;
                    }
                    _parametros2 = value;
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    OnNavigationPropertyChanged("Parametros2");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros2;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros3
        {
            get
            {
                if (_parametros3 == null)
                {
                    _parametros3 = new TrackableCollection<Parametro>();
                    _parametros3.CollectionChanged += FixupParametros3;
                }
                return _parametros3;
            }
            set
            {
                if (!ReferenceEquals(_parametros3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged -= FixupParametros3;
                    }
                    _parametros3 = value;
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged += FixupParametros3;
                    }
                    OnNavigationPropertyChanged("Parametros3");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros3;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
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
        private TrackableCollection<Liquidacione> _liquidaciones;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Movimientos_caja> Movimientos_caja
        {
            get
            {
                if (_movimientos_caja == null)
                {
                    _movimientos_caja = new TrackableCollection<Movimientos_caja>();
                    _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                }
                return _movimientos_caja;
            }
            set
            {
                if (!ReferenceEquals(_movimientos_caja, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged -= FixupMovimientos_caja;
                    }
                    _movimientos_caja = value;
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                    }
                    OnNavigationPropertyChanged("Movimientos_caja");
                }
            }
        }
        private TrackableCollection<Movimientos_caja> _movimientos_caja;
    
        /// <summary>
        /// Clearing this list, as ClearNavigationProperties does on delete, sets each person's
        /// Formas_de_pago to null when it still points here. The persons themselves are kept, and
        /// with tracking on, each removal is recorded under "Personas".
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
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
        private TrackableCollection<Persona> _personas;
    
        /// <summary>
        /// Second cascade list. Removing an item, or deleting this object, deletes the saved lines
        /// here, as for Facturas_simpl_formas_pago.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Facturas_venta_fp> Facturas_venta_fp
        {
            get
            {
                if (_facturas_venta_fp == null)
                {
                    _facturas_venta_fp = new TrackableCollection<Facturas_venta_fp>();
                    _facturas_venta_fp.CollectionChanged += FixupFacturas_venta_fp;
                }
                return _facturas_venta_fp;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_fp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_fp != null)
                    {
                        _facturas_venta_fp.CollectionChanged -= FixupFacturas_venta_fp;
                        // Items in the outgoing list stop following this object's deletes before
                        // the list is dropped.
                        foreach (var item in _facturas_venta_fp)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_fp = value;
                    if (_facturas_venta_fp != null)
                    {
                        _facturas_venta_fp.CollectionChanged += FixupFacturas_venta_fp;
                        // When a cascade list is swapped in, each of its items is subscribed to
                        // this object's state changes, matching what the fixup does for single
                        // adds.
                        foreach (var item in _facturas_venta_fp)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_fp");
                }
            }
        }
        private TrackableCollection<Facturas_venta_fp> _facturas_venta_fp;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Raised by every scalar setter that changes a value. Added and Deleted are kept as they
        /// are, and any other state becomes Modified, even with tracking off. It also clears
        /// PuedeCerrar, which navigation-only changes leave alone.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state is moved before listeners run, so a PropertyChanged handler already reads
            // Modified. Example: Unchanged becomes Modified, Modified stays Modified, and a
            // Deleted object whose field is still written stays Deleted rather than coming back as
            // Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared only after the listeners return, so a handler reading PuedeCerrar during the
            // event still sees the earlier value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies listeners. Relationship changes are saved through the original values and
        /// collection records kept by the fixups, so the state isn't moved here. When a reference
        /// change also rewrites a key, that key's setter still marks the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Both callers raise this after their work is done, after the fixup for a reference
            // and after the swap for a list. A handler therefore already sees the key, the other
            // side's collection and any recorded original value updated.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is exposed only through INotifyPropertyChanged, so subscribing needs a cast to
        /// the interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
	        add {
		        // Subscriptions go to the private field that both change methods invoke, so a
		        // handler added through the interface hears scalar and navigation changes alike.
		        _propertyChanged += value;
	        }
	        remove {
		        _propertyChanged -= value;
	        }
        }

        /// <summary>
        /// Listeners aren't serialized. A copy read back has none until a binding subscribes again.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The tracker travels with the object as a DataMember. When none was set, one is created
        /// on first read. The setter moves this object's delete handler to the new tracker, so
        /// swapping trackers keeps cascade clearing working, and setting null just means a fresh
        /// one is made on next read.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // A tracker built here gets the delete handler at once, so an object whose
                    // tracker was never set by hand still clears its links when marked deleted.
                    // The fixups read ChangeTracker before subscribing items, so on a tracker
                    // created here this handler is attached ahead of any item's
                    // HandleCascadeDelete.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
        /// Null until the property is first read or set. The DataMember is on the property, so
        /// serializing an object that never had a tracker goes through the getter and writes a
        /// freshly created one.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// When this object moves to Deleted, every link is cut. The delete doesn't leave documents
        /// or accounts pointing at a removed payment method, and the cascade lists mark their saved
        /// items deleted through their fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move into Deleted clears links. Every other transition, including one out of
            // Deleted, leaves the links in place, so links cut by a delete don't come back if the
            // state is changed again.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is true,
        /// the fixups return at once and the key setters keep their references. This lets the
        /// serializer fill keys, references and collections one by one without them rewriting each
        /// other or adding entries twice.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The data-contract serializer calls this before any member is read back, so the flag is
        /// already set when the first setter runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is switched on for every deserialized copy, whatever the serialized tracker
        /// carried. From here on, replacing a whole collection throws, and Codigo can change only
        /// while the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is dropped before tracking is turned on. Nothing here reruns the fixups for
            // the members just read, so the back references of deserialized items and the
            // accounts' collections stay as the serializer filled them, and no additions are
            // recorded for them.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears every link. Dropping the three references also nulls Contrapartida_cobros,
        /// Contrapartida_pagos and Fk_cuenta_empresa, because their fixups use skipKeys false.
        /// Reading a collection that was never touched creates it empty first, so none of these
        /// calls meets a null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // The fixups act only on OldItems. Unlinking here therefore depends on
            // TrackableCollection.Clear reporting the cleared items that way, and a bare Reset
            // event carries none.
            Facturas_simpl_formas_pago.Clear();
            // Each reference drop runs its fixup. The fixup removes this object from the account's
            // list and, with tracking on, records the change to the reference, so the relationship
            // still shows as changed once the links are gone.
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            Cuentas_banco_empresa = null;
            // The plain lists follow. Their documents are unlinked and, with tracking on, their
            // removals are recorded, but none of them is marked deleted, so each remains with no
            // payment method set wherever its reference pointed here.
            Alb_compra.Clear();
            Alb_venta.Clear();
            cartera_vencimientos.Clear();
            Contratos_venta.Clear();
            Facturas_venta.Clear();
            Ped_compra.Clear();
            Ped_venta.Clear();
            Pres_venta.Clear();
            Fac_compra.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Parametros3.Clear();
            Liquidaciones.Clear();
            Movimientos_caja.Clear();
            Personas.Clear();
            // Cleared last. With tracking on, each saved line is marked deleted by the fixup, and
            // every line is unsubscribed from this object's state changes. Lines still in the
            // Added state are just dropped.
            Facturas_venta_fp.Clear();
        }
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps Contrapartida_cobros, this reference and the account's Formas_de_pago collection
        /// in step, and records the old reference for saving. With skipKeys true, a null reference
        /// leaves the key as it is. The property setter always passes the default false, so
        /// clearing the reference there also clears the key.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // Returning here leaves the previous account's collection, the key and the original
            // values untouched, since during deserializing each of them arrives as its own member.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids a Remove on a collection that no longer holds this object,
            // for example when the old account already dropped it from its own side.
            if (previousValue != null && previousValue.Formas_de_pago.Contains(this))
            {
                previousValue.Formas_de_pago.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Formas_de_pago.Add(this);
                // Copying the key re-enters the Contrapartida_cobros setter. That setter keeps the
                // reference because its Codigo now equals the new value, so the link survives.
                // This works only because the field was assigned before this fixup was called.
                Contrapartida_cobros = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // Example: clearing a link to account "A" with tracking on. This object leaves the
                // account's list, and Contrapartida_cobros goes from "A" to null, which records
                // "A" as its original and marks the object Modified unless it is Added or Deleted.
                // The old account is then handled by the original-value check below.
                Contrapartida_cobros = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is set back to the value recorded as original, that entry is
                // removed so the relationship no longer counts as changed. Any other change
                // records the previous value instead. Example: A to B records A, and B back to A
                // removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ((Asientos_cuentas_contables)ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    // previousValue is null when this is the first link, and null is then what
                    // gets recorded. Example: null to A records null. Setting the reference back
                    // to null later finds that the recorded null matches the current value and
                    // removes the entry.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly linked account that isn't tracked yet starts tracking here, so changes
                // made through it are recorded with the same rules as this object.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    // StartTracking is called on the account only when this object is tracked.
                    // Linking into an untracked object leaves the account's tracking as it was.
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same as FixupAsientos_cuentas_contables, but for the second link to the same account
        /// type. It pairs with Contrapartida_pagos and the account's Formas_de_pago1. Crossing
        /// these with the first link would put this object in the wrong list on the account.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Formas_de_pago1.Contains(this))
            {
                previousValue.Formas_de_pago1.Remove(this);
            }
    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Formas_de_pago1.Add(this);
                // Example: linking account "P" sets Contrapartida_pagos to "P" and adds this
                // object to P's Formas_de_pago1. P's Formas_de_pago isn't touched, even when P is
                // also linked through Asientos_cuentas_contables.
                Contrapartida_pagos = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                Contrapartida_pagos = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1")
                    && ((Asientos_cuentas_contables)ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same rules for the company bank account link. It keeps Fk_cuenta_empresa and the
        /// account's Formas_de_pago collection in step with the reference.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This is the bank account's own Formas_de_pago list, a separate member from the list
            // of the same name on the ledger account type. Only the bank account's list is touched
            // here.
            if (previousValue != null && previousValue.Formas_de_pago.Contains(this))
            {
                previousValue.Formas_de_pago.Remove(this);
            }
    
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Formas_de_pago.Add(this);
                Fk_cuenta_empresa = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, as from the property setter, Fk_cuenta_empresa is cleared.
                // Its setter then records the old key and marks this object Modified unless it is
                // Added or Deleted.
                Fk_cuenta_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                    && ((Cuentas_banco_empresa)ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles adds and removes on Facturas_simpl_formas_pago. Added items point back here,
        /// start tracking and are recorded, and removed items are unlinked and deleted. Unlike the
        /// plain lists, this one subscribes items to cascade deletes.
        /// </summary>
        private void FixupFacturas_simpl_formas_pago(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning here keeps the serializer's own filling of the list from setting back
            // references, starting trackers or recording additions for the items it reads back.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems are each null when the event carries no items of that kind. A
            // Replace carries both, so the old item is unlinked and the new one linked in the same
            // call.
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_formas_pago item in e.NewItems)
                {
                    // Setting the back reference replaces whatever payment method the item pointed
                    // at before, so adding an item here also moves it away from any other payment
                    // method.
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked item starts tracking only when this object is itself
                            // tracked. With tracking off, the item joins untracked and no addition
                            // is recorded, though it is still subscribed to cascade deletes below.
                            item.StartTracking();
                        }
                        // These strings must match the navigation property names exactly. The
                        // recorded additions and removals are keyed by them, so renaming a
                        // property without its strings breaks saving.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_formas_pago", item);
                    }
                    // Each item in this list hears this object's state changes, so deleting the
                    // payment method can cascade to it. The handler is removed again when the item
                    // leaves the list, so a removed item no longer follows this object.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_formas_pago item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here. An item moved to
                    // another payment method can be removed from this list after its new link is
                    // set, and clearing it blindly would cut that new link.
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_formas_pago", item);
                        // Removing an item from this list deletes it, since these records don't
                        // stay without their payment method. An item still in the Added state was
                        // never saved, so it is just dropped rather than marked deleted. Removals
                        // are recorded only while tracking is on.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Handles adds and removes on Alb_compra. New items point back here and are tracked, and
        /// removed items are only unlinked and recorded. A delivery note removed from this list
        /// keeps existing and is not marked deleted.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Example: a purchase note moves from payment method P to Q when it is added
                    // to Q's list, which sets its back reference to Q here. If P's list then drops
                    // it, P's fixup sees that the reference no longer points at P and leaves it,
                    // so the note stays linked to Q.
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Sales delivery notes follow the same plain pattern as Alb_compra. An added note points
        /// back here and is started and recorded when this object is tracked. A removed note is
        /// unlinked only if it still points here, its removal is recorded under "Alb_venta", and it
        /// isn't deleted.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// A Replace in this list carries both NewItems and OldItems. The new entry is linked first
        /// and the old one unlinked afterwards, so the new entry's back reference is already set
        /// when the old entry's is cleared. A removed entry keeps existing.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Contracts removed from this list aren't marked deleted. With tracking on, only the
        /// removal is recorded. With tracking off, nothing is recorded at all, and the only effect
        /// is the contract's cleared reference.
        /// </summary>
        private void FixupContratos_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Sales invoices here and the lines in Facturas_venta_fp are kept by separate lists with
        /// separate fixups. Adding an invoice here touches no line in that other list, and removing
        /// an invoice unlinks it without deleting it.
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Purchase orders use the plain pattern. Tracking is checked on each event, so an order
        /// added before tracking starts is linked but not recorded, while one added later is both
        /// started and recorded.
        /// </summary>
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Sales orders use the plain pattern. Clearing the list runs this fixup for the reported
        /// items. Each one whose back reference still points here is set to null and, with tracking
        /// on, has its removal recorded under "Ped_venta".
        /// </summary>
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Sales quotes use the plain pattern. The back reference is written before tracking is
        /// checked, so a quote added while this object is untracked still ends up pointing here,
        /// only with no addition on record.
        /// </summary>
        private void FixupPres_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Purchase invoices use the plain pattern. Nothing here cascades, so deleting this payment
        /// method leaves each purchase invoice in place, with its payment method set to null where
        /// it pointed here.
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
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Writes the Formas_de_pago slot on each Parametro. The three other Parametros lists write
        /// their own numbered slots, so one item can sit in several of these lists at once without
        /// their fixups undoing each other.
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
                    item.Formas_de_pago = this;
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
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Records under "Parametros1" and checks only Formas_de_pago1 on removal, so taking an
        /// item out of this list leaves its other three slots alone. Example: a Parametro in both
        /// Parametros and Parametros1 that leaves Parametros1 keeps Formas_de_pago pointing here
        /// but has Formas_de_pago1 cleared.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Parametros1 pairs with Formas_de_pago1 on Parametro, and Parametros,
                    // Parametros2 and Parametros3 pair with Formas_de_pago, Formas_de_pago2 and
                    // Formas_de_pago3. One Parametro can point to up to four payment methods, one
                    // per slot. Each list must set only its own slot.
                    item.Formas_de_pago1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago1, this))
                    {
                        item.Formas_de_pago1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupParametros1 for the Formas_de_pago2 slot and the key "Parametros2". A
        /// removal checks only this slot, so a Parametro whose Formas_de_pago2 already points
        /// elsewhere keeps that link when it leaves this list.
        /// </summary>
        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Formas_de_pago2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago2, this))
                    {
                        item.Formas_de_pago2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Last of the four Parametro lists, paired with Formas_de_pago3. During a delete, each
        /// list is cleared in turn by ClearNavigationProperties, so a Parametro held in several of
        /// them loses each matching slot as its list is cleared.
        /// </summary>
        private void FixupParametros3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Formas_de_pago3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago3, this))
                    {
                        item.Formas_de_pago3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Settlements use the plain pattern. When this object is tracked and the settlement isn't
        /// yet, the settlement starts tracking before the addition is recorded, so no untracked
        /// item is recorded here.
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
                    item.Formas_de_pago = this;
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
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Cash movements use the plain pattern. A removal clears the movement's reference only
        /// when it still points here. With tracking off, that is the whole effect, since nothing is
        /// recorded or deleted.
        /// </summary>
        private void FixupMovimientos_caja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimientos_caja item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimientos_caja item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Persons use the plain pattern. Adding a person here sets its reference to this object
        /// whatever it held before. Removing one clears that reference only if it still points
        /// here, with the removal recorded under "Personas" while tracking is on.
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
                    item.Formas_de_pago = this;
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
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// The second cascade fixup, built like FixupFacturas_simpl_formas_pago. Each added line
        /// points back here and hears this object's state changes. Each removed line is
        /// unsubscribed and, with tracking on, marked deleted unless it is still Added.
        /// </summary>
        private void FixupFacturas_venta_fp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_fp item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_fp", item);
                    }
                    // Subscribed whether or not tracking is on, so cascade deletes reach every
                    // item present in the list.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_fp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_fp", item);
                        // A saved line removed from this list is marked deleted, and an Added one
                        // is just dropped.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribing runs whether or not tracking is on, so a line removed from the
                    // list stops following this object's deletes in every case.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        /// <summary>
        /// Collections and the change tracker are created on first access, so a new instance holds
        /// only defaults and PuedeCerrar is true.
        /// </summary>
        public Formas_de_pago()
        {
        }

    }
}
