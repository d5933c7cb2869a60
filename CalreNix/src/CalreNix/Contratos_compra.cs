using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference = true makes the serializer write each shared object once and
    /// refer back to it, which the two-way links between the contract, its lines and its related
    /// records require, since those links form cycles. The KnownType list names the related types
    /// the serializer must accept inside the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contratos_compra_impuestos))]
    [KnownType(typeof(Contratos_compra_ivas))]
    [KnownType(typeof(Contratos_compra_lineas))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_contratos_compra))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Seccione))]
    public class Contratos_compra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false inside OnPropertyChanged, so any column or total
        /// assignment clears it, including those made by the Fixup methods and the calculation
        /// methods. OnNavigationPropertyChanged leaves it alone, but the Fixup method that follows
        /// a reference change writes a key column and so usually clears it anyway. It carries no
        /// DataMember, so the data contract does not carry it.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #region Primitive Properties
        /// <summary>
        /// Key column together with Numero. Once tracking is on, it may change only while the
        /// contract is in the Added state; any other state makes the setter throw before anything
        /// is written. Unlike the other key-pairing columns it records no original value.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Outside deserialization a loaded Series_contratos_compra whose Serie differs
                    // from the new value is dropped; FixupSeries_contratos_compra then removes
                    // this contract from that series' collection but, having no null branch, does
                    // not touch Serie, so the assignment below still applies.
                    if (!IsDeserializing)
                    {
                        if (Series_contratos_compra != null && Series_contratos_compra.Serie != value)
                        {
                            Series_contratos_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
        /// <summary>
        /// Second key column, guarded exactly like Serie. The Equals call resolves to the static
        /// object.Equals, so both longs are boxed and compared by value: 5 against 5 counts as no
        /// change and neither throws nor notifies. No reference is tied to this column, so there is
        /// nothing to drop.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (!string.Equals(_numero, value))
                {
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
        /// Plain nullable date. The lifted != treats two nulls as equal and null against any date
        /// as different, so clearing a set date or setting a cleared one both notify.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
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
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get
            {
                return _fecha_hora_real;
            }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;
        /// <summary>
        /// Column paired with the Persona reference, whose inverse collection is Contratos_compra
        /// on the person.
        /// </summary>
        [DataMember]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                if (_codigo_persona != value)
                {
                    // The value being replaced is recorded before the reference is dropped,
                    // because dropping it runs FixupPersona, which writes this same property
                    // again.
                    ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
                    if (!IsDeserializing)
                    {
                        // Worked case: with Persona.Codigo "A", assigning "B" sets Persona to
                        // null; FixupPersona then writes null through this setter (recording "A"
                        // again and storing null), and when control returns here _codigo_persona
                        // becomes "B", so the column ends at the new code with no person loaded.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
        /// <summary>
        /// Column paired with the Divisa1 reference and its Contratos_compra collection.
        /// </summary>
        [DataMember]
        public Nullable<short> Divisa
        {
            get
            {
                return _divisa;
            }
            set
            {
                // Both sides are lifted to int? for the comparison: two nulls are equal, null
                // against 0 is a change, and 3 against 3 is no change.
                if ((int?)_divisa != (int?)value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", (short?)_divisa);
                    if (!IsDeserializing)
                    {
                        // The loaded currency's Codigo gets the same int? comparison; a mismatch
                        // drops Divisa1, and FixupDivisa1 takes the contract out of that
                        // currency's collection and resets this column before the new value is
                        // stored below.
                        if (Divisa1 != null && (int?)Divisa1.Codigo != (int?)value)
                        {
                            Divisa1 = null;
                        }
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        private Nullable<short> _divisa;
        /// <summary>
        /// Column paired with the Formas_de_pago reference; it follows the same record, drop and
        /// store order as Codigo_persona.
        /// </summary>
        [DataMember]
        public Nullable<int> Forma_pago
        {
            get
            {
                return _forma_pago;
            }
            set
            {
                if (_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    if (!IsDeserializing)
                    {
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;
        /// <summary>
        /// Column paired with the Formas_envio reference; same record, drop and store order as
        /// Forma_pago.
        /// </summary>
        [DataMember]
        public Nullable<int> Forma_envio
        {
            get
            {
                return _forma_envio;
            }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    if (!IsDeserializing)
                    {
                        if (Formas_envio != null && Formas_envio.Codigo != value)
                        {
                            Formas_envio = null;
                        }
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        private Nullable<int> _forma_envio;
        /// <summary>
        /// The three Dia_pago columns are plain nullable bytes, so any set value lies between 0 and
        /// 255; no further range is checked here and no reference stands behind them.
        /// </summary>
        [DataMember]
        public Nullable<byte> Dia_pago1
        {
            get
            {
                return _dia_pago1;
            }
            set
            {
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
        private Nullable<byte> _dia_pago1;
        [DataMember]
        public Nullable<byte> Dia_pago2
        {
            get
            {
                return _dia_pago2;
            }
            set
            {
                if (_dia_pago2 != value)
                {
                    _dia_pago2 = value;
                    OnPropertyChanged("Dia_pago2");
                }
            }
        }
        private Nullable<byte> _dia_pago2;
        [DataMember]
        public Nullable<byte> Dia_pago3
        {
            get
            {
                return _dia_pago3;
            }
            set
            {
                if (_dia_pago3 != value)
                {
                    _dia_pago3 = value;
                    OnPropertyChanged("Dia_pago3");
                }
            }
        }
        private Nullable<byte> _dia_pago3;
        /// <summary>
        /// Column paired with Persona4, whose inverse collection on the person is
        /// Contratos_compra4; a differing code drops that reference before the new one is stored.
        /// </summary>
        [DataMember]
        public string Codigo_transportista
        {
            get
            {
                return _codigo_transportista;
            }
            set
            {
                if (_codigo_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
                    if (!IsDeserializing)
                    {
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
        [DataMember]
        public string Matricula
        {
            get
            {
                return _matricula;
            }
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
        /// <summary>
        /// Column paired with Persona2 and its Contratos_compra2 collection on the person.
        /// </summary>
        [DataMember]
        public string Representante1
        {
            get
            {
                return _representante1;
            }
            set
            {
                if (_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
        /// <summary>
        /// Column paired with Persona3 and its Contratos_compra3 collection on the person.
        /// </summary>
        [DataMember]
        public string Representante2
        {
            get
            {
                return _representante2;
            }
            set
            {
                if (_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    if (!IsDeserializing)
                    {
                        if (Persona3 != null && Persona3.Codigo != value)
                        {
                            Persona3 = null;
                        }
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
        /// <summary>
        /// The contract does not apply this discount itself; ActualizaImportes hands it, together
        /// with Dto_esp, to every line.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dto_pp
        {
            get
            {
                return _dto_pp;
            }
            set
            {
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private Nullable<decimal> _dto_pp;
        [DataMember]
        public Nullable<decimal> Dto_esp
        {
            get
            {
                return _dto_esp;
            }
            set
            {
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
            get
            {
                return _su_referencia;
            }
            set
            {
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
            get
            {
                return _notas_internas;
            }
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
            get
            {
                return _notas_factura;
            }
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
        /// Arrays are compared by reference here, so assigning a new array with identical bytes
        /// still counts as a change and marks the contract Modified.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get
            {
                return _bloqueo;
            }
            set
            {
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
        /// <summary>
        /// Column paired with the Porte1 reference; a loaded Porte1 with a different Codigo is
        /// dropped first.
        /// </summary>
        [DataMember]
        public string Porte
        {
            get
            {
                return _porte;
            }
            set
            {
                if (_porte != value)
                {
                    ChangeTracker.RecordOriginalValue("Porte", _porte);
                    if (!IsDeserializing)
                    {
                        if (Porte1 != null && Porte1.Codigo != value)
                        {
                            Porte1 = null;
                        }
                    }
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        private string _porte;
        [DataMember]
        public bool Ivas_modificados
        {
            get
            {
                return _ivas_modificados;
            }
            set
            {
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
            get
            {
                return _impuestos_modificados;
            }
            set
            {
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;
        /// <summary>
        /// Written by ActualizaTotalesFactura as the sum of the IVA rows' totals plus the tax rows
        /// flagged Repercutir_total_documento.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_factura
        {
            get
            {
                return _total_factura;
            }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
        /// <summary>
        /// ActualizaTotalesFactura sets it to the same figure as Total_factura.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_cobrar_pagar
        {
            get
            {
                return _total_cobrar_pagar;
            }
            set
            {
                if (_total_cobrar_pagar != value)
                {
                    _total_cobrar_pagar = value;
                    OnPropertyChanged("Total_cobrar_pagar");
                }
            }
        }
        private Nullable<decimal> _total_cobrar_pagar;
        /// <summary>
        /// Column paired with Personas_direcciones2, whose inverse collection on the address is
        /// Contratos_compra2.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get
            {
                return _codigo_direccion_fiscal;
            }
            set
            {
                if (_codigo_direccion_fiscal != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_fiscal", _codigo_direccion_fiscal);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones2 != null && Personas_direcciones2.Codigo != value)
                        {
                            Personas_direcciones2 = null;
                        }
                    }
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_fiscal;
        /// <summary>
        /// Column paired with Personas_direcciones1, whose inverse collection on the address is
        /// Contratos_compra1.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_envio
        {
            get
            {
                return _codigo_direccion_envio;
            }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_envio", _codigo_direccion_envio);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones1 != null && Personas_direcciones1.Codigo != value)
                        {
                            Personas_direcciones1 = null;
                        }
                    }
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_envio;
        /// <summary>
        /// Non-nullable column paired with Centro. FixupCentro has no null branch, so clearing
        /// Centro keeps the number stored here.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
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
        /// <summary>
        /// A Guid set without any tracker guard, unlike the Serie and Numero key columns; the
        /// calculation methods give each new IVA and tax row its own Guid.NewGuid in the same way.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        [DataMember]
        public string Cae
        {
            get
            {
                return _cae;
            }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;
        [DataMember]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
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
        public Nullable<System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
        [DataMember]
        public Nullable<byte> Tarifa
        {
            get
            {
                return _tarifa;
            }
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
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get
            {
                return _fecha_prevista_entrega;
            }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_entrega;
        [DataMember]
        public Nullable<bool> Valorado
        {
            get
            {
                return _valorado;
            }
            set
            {
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        private Nullable<bool> _valorado;
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
        /// <summary>
        /// Column paired with Persona1, whose inverse collection on the person is
        /// Contratos_compra1.
        /// </summary>
        [DataMember]
        public string Codigo_persona_destino
        {
            get
            {
                return _codigo_persona_destino;
            }
            set
            {
                if (_codigo_persona_destino != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_persona_destino", _codigo_persona_destino);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _codigo_persona_destino = value;
                    OnPropertyChanged("Codigo_persona_destino");
                }
            }
        }
        private string _codigo_persona_destino;
        [DataMember]
        public Nullable<byte> Tipo_precio
        {
            get
            {
                return _tipo_precio;
            }
            set
            {
                if (_tipo_precio != value)
                {
                    _tipo_precio = value;
                    OnPropertyChanged("Tipo_precio");
                }
            }
        }
        private Nullable<byte> _tipo_precio;
        /// <summary>
        /// Column paired with the unsuffixed Personas_direcciones reference and its
        /// Contratos_compra collection.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_destino
        {
            get
            {
                return _codigo_direccion_destino;
            }
            set
            {
                if (_codigo_direccion_destino != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_destino", _codigo_direccion_destino);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _codigo_direccion_destino = value;
                    OnPropertyChanged("Codigo_direccion_destino");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_destino;
        /// <summary>
        /// Column paired with Incoterm; FixupIncoterm clears it with a literal null, the same value
        /// default(string) gives elsewhere.
        /// </summary>
        [DataMember]
        public string Fk_incoterm
        {
            get
            {
                return _fk_incoterm;
            }
            set
            {
                if (_fk_incoterm != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
                    if (!IsDeserializing)
                    {
                        if (Incoterm != null && Incoterm.Codigo != value)
                        {
                            Incoterm = null;
                        }
                    }
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        private string _fk_incoterm;
        [DataMember]
        public string Desc_incoterm_extension
        {
            get
            {
                return _desc_incoterm_extension;
            }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }
        private string _desc_incoterm_extension;
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio;
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin;
        [DataMember]
        public string Persona_contacto
        {
            get
            {
                return _persona_contacto;
            }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        private string _persona_contacto;
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
        /// <summary>
        /// Column paired with the Empresa reference; a mismatch drops the loaded company first.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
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
        public Nullable<byte> Tipo_contrato
        {
            get
            {
                return _tipo_contrato;
            }
            set
            {
                if (_tipo_contrato != value)
                {
                    _tipo_contrato = value;
                    OnPropertyChanged("Tipo_contrato");
                }
            }
        }
        private Nullable<byte> _tipo_contrato;
        [DataMember]
        public Nullable<byte> Estado_contrato
        {
            get
            {
                return _estado_contrato;
            }
            set
            {
                if (_estado_contrato != value)
                {
                    _estado_contrato = value;
                    OnPropertyChanged("Estado_contrato");
                }
            }
        }
        private Nullable<byte> _estado_contrato;
        /// <summary>
        /// Column paired with Calidad, matched against Calidad.Id rather than a Codigo property.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_calidad
        {
            get
            {
                return _fk_calidad;
            }
            set
            {
                if (_fk_calidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
                    {
                        if (Calidad != null && Calidad.Id != value)
                        {
                            Calidad = null;
                        }
                    }
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private Nullable<System.Guid> _fk_calidad;
        /// <summary>
        /// Column paired with the Seccione reference.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
        /// <summary>
        /// Column paired with the Campañas reference.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campanya
        {
            get
            {
                return _fk_campanya;
            }
            set
            {
                if (_fk_campanya != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
        private Nullable<int> _fk_campanya;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// Pattern shared by all single-object references: ReferenceEquals makes reassigning the
        /// same instance a no-op; the field is written before the Fixup method runs so that method,
        /// and the key setter it calls, already see the new object; XmlIgnore keeps XmlSerializer
        /// from following the reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get
            {
                return _divisa1;
            }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    // Kept so FixupDivisa1 can take this contract out of the old currency's
                    // collection after the field already points to the new one.
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        private Divisa _divisa1;
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get
            {
                return _formas_de_pago;
            }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        private Formas_de_pago _formas_de_pago;
        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get
            {
                return _formas_envio;
            }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        private Formas_envio _formas_envio;
        /// <summary>
        /// Created on first read with its CollectionChanged wired to
        /// FixupContratos_compra_impuestos, so reading it never yields null; reads from
        /// ClearNavigationProperties and the calculation methods therefore create an empty
        /// collection when none existed.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_impuestos> Contratos_compra_impuestos
        {
            get
            {
                if (_contratos_compra_impuestos == null)
                {
                    _contratos_compra_impuestos = new TrackableCollection<Contratos_compra_impuestos>();
                    _contratos_compra_impuestos.CollectionChanged += FixupContratos_compra_impuestos;
                }
                return _contratos_compra_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra_impuestos, value))
                {
                    // A tracked contract must add or remove items one at a time so each one passes
                    // through the collection handler and is recorded; swapping the whole instance
                    // throws instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unhooks the old collection before the swap so its later changes no longer
                    // reach this contract, then hooks the new one.
                    if (_contratos_compra_impuestos != null)
                    {
                        _contratos_compra_impuestos.CollectionChanged -= FixupContratos_compra_impuestos;
                    }
                    _contratos_compra_impuestos = value;
                    if (_contratos_compra_impuestos != null)
                    {
                        _contratos_compra_impuestos.CollectionChanged += FixupContratos_compra_impuestos;
                    }
                    OnNavigationPropertyChanged("Contratos_compra_impuestos");
                }
            }
        }
        private TrackableCollection<Contratos_compra_impuestos> _contratos_compra_impuestos;
        [DataMember]
        [XmlIgnore]
        public Incoterm Incoterm
        {
            get
            {
                return _incoterm;
            }
            set
            {
                if (!ReferenceEquals(_incoterm, value))
                {
                    var previousValue = _incoterm;
                    _incoterm = value;
                    FixupIncoterm(previousValue);
                    OnNavigationPropertyChanged("Incoterm");
                }
            }
        }
        private Incoterm _incoterm;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_ivas> Contratos_compra_ivas
        {
            get
            {
                if (_contratos_compra_ivas == null)
                {
                    _contratos_compra_ivas = new TrackableCollection<Contratos_compra_ivas>();
                    _contratos_compra_ivas.CollectionChanged += FixupContratos_compra_ivas;
                }
                return _contratos_compra_ivas;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Besides moving the CollectionChanged handler, each item's
                    // HandleCascadeDelete is taken off this tracker's ObjectStateChanging, and the
                    // items of the new collection are put on it, so only current IVA rows follow
                    // the contract into Deleted.
                    if (_contratos_compra_ivas != null)
                    {
                        _contratos_compra_ivas.CollectionChanged -= FixupContratos_compra_ivas;
                        foreach (var item in _contratos_compra_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _contratos_compra_ivas = value;
                    if (_contratos_compra_ivas != null)
                    {
                        _contratos_compra_ivas.CollectionChanged += FixupContratos_compra_ivas;
                        foreach (var item in _contratos_compra_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Contratos_compra_ivas");
                }
            }
        }
        private TrackableCollection<Contratos_compra_ivas> _contratos_compra_ivas;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get
            {
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_contratos_compra_lineas != null)
                    {
                        _contratos_compra_lineas.CollectionChanged -= FixupContratos_compra_lineas;
                        // Same rewiring as for the IVA rows: the handler moves to the new
                        // collection and only its lines stay subscribed to this tracker's state
                        // changes.
                        foreach (var item in _contratos_compra_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _contratos_compra_lineas = value;
                    if (_contratos_compra_lineas != null)
                    {
                        _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                        foreach (var item in _contratos_compra_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Contratos_compra_lineas");
                }
            }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;
        [DataMember]
        [XmlIgnore]
        public Porte Porte1
        {
            get
            {
                return _porte1;
            }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
        private Porte _porte1;
        [DataMember]
        [XmlIgnore]
        public Series_contratos_compra Series_contratos_compra
        {
            get
            {
                return _series_contratos_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_contratos_compra, value))
                {
                    // A null value always passes this check, since it requires value != null; a
                    // non-null series with a different Serie throws for a tracked contract outside
                    // the Added state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that is the same value as the dependent's foreign key.
                        if (Serie != value.Serie)
                        {
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    var previousValue = _series_contratos_compra;
                    _series_contratos_compra = value;
                    FixupSeries_contratos_compra(previousValue);
                    OnNavigationPropertyChanged("Series_contratos_compra");
                }
            }
        }
        private Series_contratos_compra _series_contratos_compra;
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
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
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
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
        public Calidad Calidad
        {
            get
            {
                return _calidad;
            }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
        private Calidad _calidad;
        /// <summary>
        /// Three references of the same type are kept apart: this one drives
        /// Codigo_direccion_destino through the address's Contratos_compra, the 1 variant drives
        /// Codigo_direccion_envio through Contratos_compra1, and the 2 variant drives
        /// Codigo_direccion_fiscal through Contratos_compra2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get
            {
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get
            {
                return _personas_direcciones1;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }
        private Personas_direcciones _personas_direcciones1;
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones2
        {
            get
            {
                return _personas_direcciones2;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones2, value))
                {
                    var previousValue = _personas_direcciones2;
                    _personas_direcciones2 = value;
                    FixupPersonas_direcciones2(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones2");
                }
            }
        }
        private Personas_direcciones _personas_direcciones2;
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get
            {
                return _campañas;
            }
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
        private Campañas _campañas;
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get
            {
                return _seccione;
            }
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
        private Seccione _seccione;
        /// <summary>
        /// Five Persona references, each with its own inverse collection: Persona sets
        /// Codigo_persona, Persona1 Codigo_persona_destino, Persona2 Representante1, Persona3
        /// Representante2 and Persona4 Codigo_transportista.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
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
        private Persona _persona;
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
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
            get
            {
                return _persona2;
            }
            set
            {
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
            get
            {
                return _persona3;
            }
            set
            {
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
            get
            {
                return _persona4;
            }
            set
            {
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

        #endregion

        #region ChangeTracking
        #region INotifyPropertyChanged

        /// <summary>
        /// Added and Deleted are left as they are, so a new record is not turned into an update and
        /// a deleted one is not revived; any other state, Unchanged included, becomes Modified. The
        /// state changes before listeners run, so handlers already see Modified. Nothing here
        /// checks whether the value really changed; the column setters do that, but the Cálculos
        /// setters call this on every write.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar=false;
        }

        /// <summary>
        /// Raises only the event: a reference change alone neither alters the tracker state nor
        /// clears PuedeCerrar; those effects come from the key column that the Fixup method writes
        /// afterwards.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so handlers can be attached only through an
        /// INotifyPropertyChanged reference; they are kept in the private event below, which both
        /// notifying methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region IObjectWithChangeTracker

        /// <summary>
        /// Created on first read and hooked to HandleObjectStateChanging; since every column setter
        /// reads it, touching any property creates a tracker. The setter moves that handler from
        /// the old tracker to the new one, so the deletion reaction follows whichever tracker is
        /// attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a move into Deleted: every reference is set to null and every child
        /// collection emptied, so the contract is taken out of its related objects' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The key setters and
        /// every Fixup method test it, so values arriving from the stream are stored as they come,
        /// without dropping references or rewriting keys while the graph is only half built.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Once the graph is complete, tracking is switched on; from then on Serie and Numero can
        /// change only in the Added state and the collection setters throw.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion

        #region Association Fixup

        /// <summary>
        /// Handler for another object's ObjectStateChanging: when that object reports a move to
        /// Deleted, this contract calls MarkAsDeleted on itself. Nothing in this class subscribes
        /// it; the contract's own IVA rows and lines are attached to its tracker through their
        /// HandleCascadeDelete in the same way.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each null assignment runs the matching Fixup method, which takes the contract out of the
        /// inverse collection and resets the key column; Serie and Fk_centro keep their values
        /// because those two methods have no null branch. Reading the three collection properties
        /// creates any that were never created before they are cleared.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Divisa1 = null;
            Formas_de_pago = null;
            Formas_envio = null;
            Contratos_compra_impuestos.Clear();
            Incoterm = null;
            Contratos_compra_ivas.Clear();
            Contratos_compra_lineas.Clear();
            Porte1 = null;
            Series_contratos_compra = null;
            Empresa = null;
            Centro = null;
            Calidad = null;
            Personas_direcciones = null;
            Personas_direcciones1 = null;
            Personas_direcciones2 = null;
            Campañas = null;
            Seccione = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
        }

        /// <summary>
        /// Steps shared by every single-reference Fixup method: return at once while deserializing;
        /// take this contract out of the old object's collection; put it into the new one's and
        /// copy its key into the column, or reset the column when the reference was cleared; then,
        /// when tracking, maintain the original value. Example: original currency A, changed to B,
        /// records A; changing back to A finds A stored and removes the entry, so the round trip
        /// leaves no recorded change for the reference.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test means an old currency that never listed this contract is left
            // alone instead of receiving a Remove call.
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Contratos_compra.Add(this);
                // Writing through the property records the column's original value and marks the
                // contract Modified; the setter finds Divisa1 already equal to the new currency,
                // so it keeps the reference.
                Divisa = Divisa1.Codigo;
            }
            else
            {
                Divisa = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                // A related object brought in while this contract is tracked is made to track as
                // well, so later edits to it are recorded too.
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDivisa1, over Formas_de_pago.Contratos_compra and the Forma_pago
        /// column, which becomes null when the reference is cleared.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Contratos_compra.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            }
            else
            {
                Forma_pago = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over Formas_envio.Contratos_compra and the Forma_envio column.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Formas_envio != null)
            {
                Formas_envio.Contratos_compra.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else
            {
                Forma_envio = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over Incoterm.Contratos_compra and the Fk_incoterm column.
        /// </summary>
        private void FixupIncoterm(Incoterm previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Incoterm != null)
            {
                Incoterm.Contratos_compra.Add(this);
                Fk_incoterm = Incoterm.Codigo;
            }
            else
            {
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
                    && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
                {
                    ChangeTracker.OriginalValues.Remove("Incoterm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
                }
                if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incoterm.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over Porte1.Contratos_compra and the Porte column, which becomes null when
        /// the reference is cleared.
        /// </summary>
        private void FixupPorte1(Porte previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Porte1 != null)
            {
                Porte1.Contratos_compra.Add(this);
                Porte = Porte1.Codigo;
            }
            else
            {
                Porte = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }
                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// No else branch: clearing the series leaves Serie unchanged, since Serie is part of the
        /// key. Setting a series copies its Serie through the key setter, which throws for a
        /// tracked contract outside Added unless the value already matches; the reference setter
        /// has already rejected a mismatch in that case.
        /// </summary>
        private void FixupSeries_contratos_compra(Series_contratos_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Series_contratos_compra != null)
            {
                Series_contratos_compra.Contratos_compra.Add(this);
                Serie = Series_contratos_compra.Serie;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_contratos_compra")
                    && ChangeTracker.OriginalValues["Series_contratos_compra"] == Series_contratos_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_contratos_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_contratos_compra", previousValue);
                }
                if (Series_contratos_compra != null && !Series_contratos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_contratos_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over Empresa.Contratos_compra and the Fk_empresa column.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Contratos_compra.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = default(Nullable<int>);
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
        /// Like the others except for the missing else: clearing Centro does not reset Fk_centro,
        /// which cannot hold null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Contratos_compra.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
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
    
        /// <summary>
        /// Same steps, except the key copied into Fk_calidad is the quality's Id.
        /// </summary>
        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Calidad != null)
            {
                Calidad.Contratos_compra.Add(this);
                Fk_calidad = Calidad.Id;
            }
            else
            {
                Fk_calidad = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && ChangeTracker.OriginalValues["Calidad"] == Calidad)
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }
                if (Calidad != null && !Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calidad.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over the address's Contratos_compra and Codigo_direccion_destino.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Contratos_compra.Add(this);
                Codigo_direccion_destino = Personas_direcciones.Codigo;
            }
            else
            {
                Codigo_direccion_destino = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over the address's Contratos_compra1 and Codigo_direccion_envio.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra1.Contains(this))
            {
                previousValue.Contratos_compra1.Remove(this);
            }
    
            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Contratos_compra1.Add(this);
                Codigo_direccion_envio = Personas_direcciones1.Codigo;
            }
            else
            {
                Codigo_direccion_envio = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones1")
                    && ChangeTracker.OriginalValues["Personas_direcciones1"] == Personas_direcciones1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones1", previousValue);
                }
                if (Personas_direcciones1 != null && !Personas_direcciones1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over the address's Contratos_compra2 and Codigo_direccion_fiscal.
        /// </summary>
        private void FixupPersonas_direcciones2(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra2.Contains(this))
            {
                previousValue.Contratos_compra2.Remove(this);
            }
    
            if (Personas_direcciones2 != null)
            {
                Personas_direcciones2.Contratos_compra2.Add(this);
                Codigo_direccion_fiscal = Personas_direcciones2.Codigo;
            }
            else
            {
                Codigo_direccion_fiscal = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones2")
                    && ChangeTracker.OriginalValues["Personas_direcciones2"] == Personas_direcciones2)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones2", previousValue);
                }
                if (Personas_direcciones2 != null && !Personas_direcciones2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over Campañas.Contratos_compra and the Fk_campanya column.
        /// </summary>
        private void FixupCampañas(Campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }

            if (Campañas != null)
            {
                Campañas.Contratos_compra.Add(this);
                Fk_campanya = Campañas.Codigo;
            }
            else
            {
                Fk_campanya = default(Nullable<int>);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over Seccione.Contratos_compra and the Fk_seccion column.
        /// </summary>
        private void FixupSeccione(Seccione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Contratos_compra.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else
            {
                Fk_seccion = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, over the person's Contratos_compra and Codigo_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra.Contains(this))
            {
                previousValue.Contratos_compra.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Contratos_compra.Add(this);
                Codigo_persona = Persona.Codigo;
            }
            else
            {
                Codigo_persona = default(string);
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
        /// Same steps, over the person's Contratos_compra1 and Codigo_persona_destino.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra1.Contains(this))
            {
                previousValue.Contratos_compra1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Contratos_compra1.Add(this);
                Codigo_persona_destino = Persona1.Codigo;
            }
            else
            {
                Codigo_persona_destino = default(string);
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
    
        /// <summary>
        /// Same steps, over the person's Contratos_compra2 and Representante1.
        /// </summary>
        private void FixupPersona2(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra2.Contains(this))
            {
                previousValue.Contratos_compra2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Contratos_compra2.Add(this);
                Representante1 = Persona2.Codigo;
            }
            else
            {
                Representante1 = default(string);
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
    
        /// <summary>
        /// Same steps, over the person's Contratos_compra3 and Representante2.
        /// </summary>
        private void FixupPersona3(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra3.Contains(this))
            {
                previousValue.Contratos_compra3.Remove(this);
            }
    
            if (Persona3 != null)
            {
                Persona3.Contratos_compra3.Add(this);
                Representante2 = Persona3.Codigo;
            }
            else
            {
                Representante2 = default(string);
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
    
        /// <summary>
        /// Same steps, over the person's Contratos_compra4 and Codigo_transportista.
        /// </summary>
        private void FixupPersona4(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra4.Contains(this))
            {
                previousValue.Contratos_compra4.Remove(this);
            }
    
            if (Persona4 != null)
            {
                Persona4.Contratos_compra4.Add(this);
                Codigo_transportista = Persona4.Codigo;
            }
            else
            {
                Codigo_transportista = default(string);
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
    
        /// <summary>
        /// For each added tax row: point it back at this contract, start its tracking if the
        /// contract tracks, and record the addition. For each removed row: clear its back reference
        /// only if it still points here, since it may already belong to another contract, and
        /// record the removal. Unlike the IVA and line handlers, this one attaches no
        /// HandleCascadeDelete.
        /// </summary>
        private void FixupContratos_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_impuestos item in e.NewItems)
                {
                    item.Contratos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contratos_compra, this))
                    {
                        item.Contratos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_impuestos", item);
                    }
                }
            }
        }
    
        private void FixupContratos_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_ivas item in e.NewItems)
                {
                    item.Contratos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_ivas", item);
                    }
                    // Subscribes the IVA row to this contract's state changes so a contract moving
                    // to Deleted also marks the row deleted; this happens whether tracking is on
                    // or not.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contratos_compra, this))
                    {
                        item.Contratos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_ivas", item);
                    }
                    // Unsubscribed on removal, so a row taken out of the collection no longer
                    // follows the contract into Deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Contratos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas", item);
                    }
                    // Each added line is likewise subscribed to this contract's state changes,
                    // whether or not tracking is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contratos_compra, this))
                    {
                        item.Contratos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas", item);
                    }
                    // A removed line is unsubscribed, so deleting the contract later does not
                    // reach it.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        #endregion

        #endregion
        #region Cálculos
        /// <summary>
        /// Computed totals outside the data contract: they carry no DataMember and are not
        /// serialized. Each setter calls OnPropertyChanged unconditionally, so even writing the
        /// same figure marks the contract Modified (unless Added or Deleted) and clears
        /// PuedeCerrar.
        /// </summary>
        public Nullable<decimal> Total_impuestos { get { return _Total_impuestos; } set { _Total_impuestos = value; OnPropertyChanged("Total_impuestos"); } }
        public Nullable<decimal> Total_irpf { get { return _Total_irpf; } set { _Total_irpf = value; OnPropertyChanged("Total_irpf"); } }
        public Nullable<decimal> Total_recargo { get { return _Total_recargo; } set { _Total_recargo = value; OnPropertyChanged("Total_recargo"); } }
        public Nullable<decimal> Total_iva { get { return _Total_iva; } set { _Total_iva = value; OnPropertyChanged("Total_iva"); } }
        public Nullable<decimal> Total_base { get { return _Total_base; } set { _Total_base = value; OnPropertyChanged("Total_base"); } }
        /// <summary>
        /// Public backing fields that start at 0 rather than null; assigning them directly skips
        /// both the notification and the state change.
        /// </summary>
        public decimal? _Total_impuestos = 0, _Total_irpf = 0, _Total_recargo = 0, _Total_iva = 0, _Total_base = 0;
        /// <summary>
        /// Copies Serie and Numero to every line. Lines added later are not covered.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            // Reads through the property, so a collection never created is created empty and the
            // loop does nothing. IVA rows and tax rows keep their own Serie and Numero; only lines
            // are touched.
            for (int x = 0; x < Contratos_compra_lineas.Count; x++)
            {
                Contratos_compra_lineas[x].Serie = Serie;
                Contratos_compra_lineas[x].Numero = Numero;
            }
        }
        /// <summary>
        /// Returns one past the highest Linea: with lines numbered 1, 3 and 2 it gives 4, and gaps
        /// are not reused. A lines collection never created gives 1 and stays uncreated, because
        /// the backing field is read directly.
        /// </summary>
        public Int16 GetNumeroLineaLibre()
        {
            if (_contratos_compra_lineas == null) return 1;
            // Sorting downward and taking the first value yields the maximum; an empty but created
            // collection yields the default value of Linea.
            var itema = _contratos_compra_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault();
            return (Int16)(itema + 1);
        }
        /// <summary>
        /// For seven references (the five Persona references, Formas_de_pago and Divisa1) the key
        /// column is saved, the reference is set to null, which through its Fixup method takes the
        /// contract out of that object's collection and resets the column, and the saved key is
        /// written back. The contract ends with the same keys but without those objects.
        /// Formas_envio, Incoterm, Porte1, Empresa, Centro, Campañas, Seccione,
        /// Series_contratos_compra and the three address references are left loaded.
        /// </summary>
        public void AceptaFKs()
        {
            // Example: Codigo_persona "P1" with Persona loaded: f keeps "P1", FixupPersona sets
            // the column to null, and the last step sets it back to "P1"; with tracking on, the
            // reference change is recorded and the contract is marked Modified. If Persona was
            // already null, nothing changes.
            string f = this.Codigo_persona; Persona = null; Codigo_persona = f;
            f = this.Representante1; Persona2 = null; Representante1 = f;
            f = this.Representante2; Persona3 = null; Representante2 = f;
            f = this.Codigo_transportista; Persona4 = null; Codigo_transportista = f;
            f = Codigo_persona_destino; Persona1 = null; Codigo_persona_destino = f;
            int? c = this.Forma_pago; Formas_de_pago = null; Forma_pago = c;
            Int16? g = this.Divisa;Divisa1 = null;Divisa = g;
            // Holds each line's Codigo_iva while that line's Iva reference is detached.
            Int16? z;
            // Reads the backing field; when the lines collection was never created there are no
            // lines to treat. Each line gets the same save, clear and
            // restore treatment for its article and its IVA, and inside it for its taxes and its
            // lot warehouses.
            for (int x = 0; _contratos_compra_lineas != null && x < _contratos_compra_lineas.Count(); x++)
            {
                f = _contratos_compra_lineas[x].Fk_articulo;
                _contratos_compra_lineas[x].Articulo = null;
                _contratos_compra_lineas[x].Fk_articulo = f;
                z = _contratos_compra_lineas[x].Codigo_iva;
                _contratos_compra_lineas[x].Iva = null;
                _contratos_compra_lineas[x].Codigo_iva = z;
                // Line taxes keep Codigo_impuesto while their Impuesto reference is set to null,
                // and below each lot keeps Almacen while Almacene is set to null; both loops reach
                // the children through the backing field's indexer.
                for (int y = 0; y < this._contratos_compra_lineas[x].Contratos_compra_lineas_impuestos.Count(); y++)
                {
                    Int16 a = this._contratos_compra_lineas[x].Contratos_compra_lineas_impuestos[y].Codigo_impuesto;
                    this._contratos_compra_lineas[x].Contratos_compra_lineas_impuestos[y].Impuesto = null;
                    this._contratos_compra_lineas[x].Contratos_compra_lineas_impuestos[y].Codigo_impuesto = a;
                }
                for (int w = 0; w < this._contratos_compra_lineas[x].Contratos_compra_lineas_lotes.Count(); w++)
                {
                    f = this._contratos_compra_lineas[x].Contratos_compra_lineas_lotes[w].Almacen;
                    this._contratos_compra_lineas[x].Contratos_compra_lineas_lotes[w].Almacene = null;
                    this._contratos_compra_lineas[x].Contratos_compra_lineas_lotes[w].Almacen = f;
                }
            }
            // Calidad stays loaded here; instead it receives its own AceptaFKs call when present.
            if (Calidad != null) Calidad.AceptaFKs();
        }
        /// <summary>
        /// Actualiza importes de líneas
        /// </summary>
        public void ActualizaImportes()
        {
            // Each line recomputes its own amounts from the two document discounts; IVA rows and
            // document totals are not refreshed here, so they reflect new line amounts only after
            // ActualizaTotalesIvasImpuestos runs.
            foreach (Contratos_compra_lineas linea in Contratos_compra_lineas)
            {
                linea.ActualizaImportes(this.Dto_pp, this.Dto_esp);
            }
        }
        /// <summary>
        /// Se actualizan los ivas en función de lo calculado en líneas, así como los totales del documento
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            // Groups lines by Codigo_iva: amounts are summed and the rates taken as the group
            // maximum. Example: two lines with code 1 and bases 100 and 50 give Importe_base 150;
            // rates 21 and 10 in one group give Valor_iva 21. Lines without a code form their own
            // null group, and the list is ordered by code.
            var ivaDesglosadoLineas = this.Contratos_compra_lineas.GroupBy(a => a.Codigo_iva).Select(a => new { codigo_iva=a.Key, Importe_neto = a.Sum(v => v.Importe_neto), Imp_dto_pp = a.Sum(v => v.Imp_dto_pp), Imp_dto_esp = a.Sum(v => v.Imp_dto_esp), Importe_base = a.Sum(v => v.Importe_base), Valor_iva = a.Max(v => v.Valor_iva), Importe_iva = a.Sum(v => v.Importe_iva), Valor_recargo = a.Max(v => v.Valor_recargo), Importe_recargo = a.Sum(v => v.Importe_recargo), Valor_irpf = a.Max(v => v.Valor_irpf), Importe_irpf = a.Sum(v => v.Importe_irpf), Importe_total_linea = a.Sum(v => v.Importe_total_linea) }).OrderBy(a => a.codigo_iva).ToList();
            // Any line at all, even one with no code, leads into this branch; only an empty lines
            // collection removes every IVA row.
            if (ivaDesglosadoLineas.Count > 0)
            {
                foreach (var item in ivaDesglosadoLineas)
                {
                    // The null-code group is skipped, so amounts of lines without an IVA code
                    // reach no IVA row and therefore no document total.
                    if (item.codigo_iva != null)
                    {
                        // Reuses the first stored row for this code; only that row receives the
                        // group's figures.
                        var ivaval = this.Contratos_compra_ivas.Where(a => a.Codigo_iva==item.codigo_iva).FirstOrDefault();
                        if (ivaval == null)
                        {
                            // A new row is marked Added, given a fresh Id and the contract's Serie
                            // and Numero, then added to the collection, whose handler points it
                            // back at this contract, records the addition and subscribes it to
                            // cascade deletes.
                            ivaval = new Contratos_compra_ivas();
                            ivaval.MarkAsAdded();
                            ivaval.Id = Guid.NewGuid();
                            ivaval.Serie = this.Serie;
                            ivaval.Numero = this.Numero;
                            ivaval.Codigo_iva =(Int16)item.codigo_iva;                            
                            this.Contratos_compra_ivas.Add(ivaval);
                        }
                        ivaval.Importe_neto = item.Importe_neto;
                        ivaval.Imp_dto_pp = item.Imp_dto_pp;
                        ivaval.Imp_dto_esp = item.Imp_dto_esp;
                        ivaval.Importe_base = item.Importe_base;
                        ivaval.Valor_iva = item.Valor_iva;
                        ivaval.Importe_iva = item.Importe_iva;
                        ivaval.Valor_recargo = item.Valor_recargo;
                        ivaval.Importe_recargo = item.Importe_recargo;
                        ivaval.Valor_irpf = item.Valor_irpf;
                        ivaval.Importe_irpf = item.Importe_irpf;
                        // Example: base 100, IVA 21, recargo 5.2 and IRPF 15 give a total of
                        // 111.2; IRPF is the one amount subtracted.
                        ivaval.Importe_total = ivaval.Importe_base + ivaval.Importe_iva + ivaval.Importe_recargo - ivaval.Importe_irpf;
                    }
                }
                // Codes still stored as IVA rows but found on no line are obsolete. Example: rows
                // for codes 1 and 2 with lines only of code 1 leave diferencia holding 2.
                var listCodigosLineas = this.Contratos_compra_lineas.Where(x => x.Codigo_iva != null).Select(x => x.Codigo_iva.Value).Distinct().ToList();

                var listaCodigosIVas = this.Contratos_compra_ivas.Select(x => x.Codigo_iva).Distinct().ToList();

                var diferencia = listaCodigosIVas.Where(x => !listCodigosLineas.Contains(x)).ToList();

                foreach (var codigo in diferencia)
                {
                    // The matching rows are copied into a list before any removal, so the
                    // collection is not changed while a query over it is still being read.
                    var listIvasTemporalmente = this.Contratos_compra_ivas.Where(x => x.Codigo_iva == codigo).ToList();

                    for (int i = listIvasTemporalmente.Count - 1; i >= 0; i--)
                    {
                        var ivasAEliminar = listIvasTemporalmente[i];

                        // Rows still in the Added state are only taken out of the collection; the
                        // others are first marked deleted. The removal runs the collection
                        // handler, which clears the row's back reference, records the removal and
                        // unsubscribes it from cascade deletes.
                        if (ivasAEliminar.ChangeTracker.State != ObjectState.Added)
                            ivasAEliminar.MarkAsDeleted();

                        this.Contratos_compra_ivas.Remove(ivasAEliminar);
                    }
                }
            }
            else
            {
                // Eliminar todos los elementos de la lista en orden inverso
                for (int i = this.Contratos_compra_ivas.Count - 1; i >= 0; i--)
                {

                    // Walking down from the last index keeps the indices still to visit valid,
                    // since each removal shifts only the items after it.
                    var ivasAEliminar = this.Contratos_compra_ivas[i];

                    if (ivasAEliminar.ChangeTracker.State != ObjectState.Added)
                        ivasAEliminar.MarkAsDeleted();

                    this.Contratos_compra_ivas.Remove(ivasAEliminar);
                }
            }
	   
            // Both branches end here, so the document totals always follow the rebuilt IVA rows.
            ActualizaTotalesFactura();
        }
        /// <summary>
        /// Se calculan los totales del documento
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // Sums the IVA rows' totals, and separately only the tax rows flagged
            // Repercutir_total_documento. Example: IVA totals 121 and 110.5 with taxes of 5
            // (flagged) and 3 (not flagged) give Total_factura 236.5, while Total_impuestos below
            // becomes 8.
            var face = this.Contratos_compra_ivas.Sum(v => v.Importe_total);
            var total_impuestos = this.Contratos_compra_impuestos.Where(x => x.Repercutir_total_documento).Sum(v => v.Importe_total);
            // Total_factura is first set to 0 and then to the sum, so listeners receive two
            // notifications for it.
            Total_factura = 0m;
            Total_factura = Total_factura + (face == null ? 0m : face) + (total_impuestos == null ? 0m : total_impuestos);
            Total_cobrar_pagar = Total_factura;
            //actualiza totales del documento
            Total_base = Contratos_compra_ivas.Sum(v => v.Importe_base);
            // Base, IRPF, recargo and IVA totals come only from the IVA rows; Total_impuestos, by
            // contrast, sums every tax row whether flagged or not.
            Total_irpf = Contratos_compra_ivas.Sum(v => v.Importe_irpf);
            Total_recargo = Contratos_compra_ivas.Sum(v => v.Importe_recargo);
            Total_iva = Contratos_compra_ivas.Sum(v => v.Importe_iva);
            Total_impuestos = Contratos_compra_impuestos.Sum(v => v.Importe_total);
        }

        public void ActualizaTotalesOtrosImpuestos()
        {
            // Each line first rebuilds its own tax rows, which the accumulation below reads.
            foreach (var item in this.Contratos_compra_lineas)
            {
                item.ActualizaOtrosImpuestos();
            }
            foreach (var item in this.Contratos_compra_impuestos)
            {
                // All document tax rows are zeroed before accumulating, so running the method
                // twice does not double the amounts. Rows whose code appears on no line stay with
                // zero amounts instead of being removed; irpf and recargo are zeroed here and not
                // accumulated below, so they remain 0.
                item.Importe_base = 0m;
                item.Importe_irpf = 0m;
                item.Importe_iva = 0m;
                item.Importe_recargo = 0m;
                item.Importe_total = 0m;
            }
            foreach (var item in this.Contratos_compra_lineas)
            {
                foreach (var it in item.Contratos_compra_lineas_impuestos)
                {
                    // Looks up the document row for the line tax's code; the first match is the
                    // one that accumulates.
                    var itce = this.Contratos_compra_impuestos.Where(a => a.Codigo_impuesto == it.Codigo_impuesto).FirstOrDefault();
                    if (itce == null)
                    {
                        // A missing row is created the same way as a new IVA row: marked Added,
                        // fresh Id, the contract's Serie and Numero, then added through the
                        // collection handler.
                        itce = new Contratos_compra_impuestos();
                        itce.MarkAsAdded();
                        itce.Id = Guid.NewGuid();
                        itce.Serie = this.Serie;
                        itce.Numero = this.Numero;                        
                        itce.Codigo_impuesto = it.Codigo_impuesto;
                        this.Contratos_compra_impuestos.Add(itce);
                    }
                    // Base, IVA and total are added up; Valor_iva and the Repercutir flag are
                    // overwritten, so the last line tax seen for a code decides them. Example: two
                    // lines with code 3, bases 100 and 50 and totals 4 and 2, give a row with base
                    // 150 and total 6.
                    itce.Importe_base = itce.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
                    itce.Valor_iva = it.Valor_iva.ValidaDecimal();
                    itce.Importe_iva = itce.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();
                    itce.Importe_total = itce.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
                    // Dereferences it.Impuesto, so every line tax needs its Impuesto reference
                    // loaded; AceptaFKs sets those references to null.
                    itce.Repercutir_total_documento = it.Impuesto.Repercutir_total_documento.ToBool();
                }               
            }
            // The rebuilt tax rows then feed Total_factura, through the flagged rows, and
            // Total_impuestos.
            ActualizaTotalesFactura();           
        }
        #endregion
    }
}
