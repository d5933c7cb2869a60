/*
 * Carries one due-date record for a collection or payment, declaring each property immediately
 * before its backing field and writing it only through the inherited SetField. The class computes
 * nothing: the original, collected, due, base, VAT, IRPF and expense amounts are all stored
 * independently, so callers must keep them consistent with each other. Most members are nullable,
 * which lets null mean unknown as distinct from zero. Only id, Cerrado and No_contabilizar are
 * non-nullable, so a new instance starts with those at their type defaults. Property names mix
 * lowercase and capitalised forms, and any code that binds by name depends on that exact casing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Doc_vencimientosDto : DtoBase
    {
        /// <summary>
        /// Each property here comes before its backing field; C# allows this because member order
        /// does not matter inside a class.
        /// </summary>
        public Guid id { get => _id; set => SetField(ref _id, value); }
        private Guid _id;
        /// <summary>
        /// A decimal? rather than a flag, so no value, zero and any other amount are three distinct
        /// states.
        /// </summary>
        public decimal? cobro_pago { get => _cobro_pago; set => SetField(ref _cobro_pago, value); }
        private decimal? _cobro_pago;
        public string SerieTipoDoc { get => _SerieTipoDoc; set => SetField(ref _SerieTipoDoc, value); }
        private string _SerieTipoDoc;
        public string serie_documento { get => _serie_documento; set => SetField(ref _serie_documento, value); }
        private string _serie_documento;
        public long? numero_documento { get => _numero_documento; set => SetField(ref _numero_documento, value); }
        private long? _numero_documento;
        public DateTime? fecha_documento { get => _fecha_documento; set => SetField(ref _fecha_documento, value); }
        private DateTime? _fecha_documento;
        public DateTime? fecha_vencimiento { get => _fecha_vencimiento; set => SetField(ref _fecha_vencimiento, value); }
        private DateTime? _fecha_vencimiento;
        public string fk_persona { get => _fk_persona; set => SetField(ref _fk_persona, value); }
        private string _fk_persona;
        /// <summary>
        /// Importe_original, importe_cobrado and importe_vencimiento are set separately; for
        /// example 100, 40 and 60 are not linked by any code here, so changing one leaves the
        /// others as they were.
        /// </summary>
        public decimal? Importe_original { get => _Importe_original; set => SetField(ref _Importe_original, value); }
        private decimal? _Importe_original;
        public decimal? importe_cobrado { get => _importe_cobrado; set => SetField(ref _importe_cobrado, value); }
        private decimal? _importe_cobrado;
        public decimal? importe_vencimiento { get => _importe_vencimiento; set => SetField(ref _importe_vencimiento, value); }
        private decimal? _importe_vencimiento;
        public short? fk_divisa { get => _fk_divisa; set => SetField(ref _fk_divisa, value); }
        private short? _fk_divisa;
        public int? fk_forma_pago { get => _fk_forma_pago; set => SetField(ref _fk_forma_pago, value); }
        private int? _fk_forma_pago;
        public Guid? fk_pago { get => _fk_pago; set => SetField(ref _fk_pago, value); }
        private Guid? _fk_pago;
        public string observaciones { get => _observaciones; set => SetField(ref _observaciones, value); }
        private string _observaciones;
        public string Fk_cuenta_banco_empresa { get => _Fk_cuenta_banco_empresa; set => SetField(ref _Fk_cuenta_banco_empresa, value); }
        private string _Fk_cuenta_banco_empresa;
        /// <summary>
        /// Non-nullable, so a new instance starts with Cerrado false until it is set.
        /// </summary>
        public bool Cerrado { get => _Cerrado; set => SetField(ref _Cerrado, value); }
        private bool _Cerrado;
        public long? Fk_sepa_cabecera { get => _Fk_sepa_cabecera; set => SetField(ref _Fk_sepa_cabecera, value); }
        private long? _Fk_sepa_cabecera;
        public string Concepto { get => _Concepto; set => SetField(ref _Concepto, value); }
        private string _Concepto;
        /// <summary>
        /// Unlike Fk_cuenta_banco_empresa and Fk_cuenta_contable_gastos, which are strings, this
        /// account reference is a long?, so callers must supply the matching type for each field.
        /// </summary>
        public long? Fk_cuenta_cliente { get => _Fk_cuenta_cliente; set => SetField(ref _Fk_cuenta_cliente, value); }
        private long? _Fk_cuenta_cliente;
        public DateTime? Fecha_integracion_contable { get => _Fecha_integracion_contable; set => SetField(ref _Fecha_integracion_contable, value); }
        private DateTime? _Fecha_integracion_contable;
        public int? Numero_asiento { get => _Numero_asiento; set => SetField(ref _Numero_asiento, value); }
        private int? _Numero_asiento;
        public string Fk_cuenta_contable_gastos { get => _Fk_cuenta_contable_gastos; set => SetField(ref _Fk_cuenta_contable_gastos, value); }
        private string _Fk_cuenta_contable_gastos;
        public decimal? Importe_gastos { get => _Importe_gastos; set => SetField(ref _Importe_gastos, value); }
        private decimal? _Importe_gastos;
        /// <summary>
        /// Also non-nullable and false by default, like Cerrado.
        /// </summary>
        public bool No_contabilizar { get => _No_contabilizar; set => SetField(ref _No_contabilizar, value); }
        private bool _No_contabilizar;
        public DateTime? Fecha_cobro_pago { get => _Fecha_cobro_pago; set => SetField(ref _Fecha_cobro_pago, value); }
        private DateTime? _Fecha_cobro_pago;
        public string Fk_cc_contrapartida { get => _Fk_cc_contrapartida; set => SetField(ref _Fk_cc_contrapartida, value); }
        private string _Fk_cc_contrapartida;
        public string Fk_cc_cliente { get => _Fk_cc_cliente; set => SetField(ref _Fk_cc_cliente, value); }
        private string _Fk_cc_cliente;
        public long? Num_registro_caja { get => _Num_registro_caja; set => SetField(ref _Num_registro_caja, value); }
        private long? _Num_registro_caja;
        public Guid? Fk_asiento_linea { get => _Fk_asiento_linea; set => SetField(ref _Fk_asiento_linea, value); }
        private Guid? _Fk_asiento_linea;
        public string Serie_fac_proveedor { get => _Serie_fac_proveedor; set => SetField(ref _Serie_fac_proveedor, value); }
        private string _Serie_fac_proveedor;
        public long? Numero_fac_proveedor { get => _Numero_fac_proveedor; set => SetField(ref _Numero_fac_proveedor, value); }
        private long? _Numero_fac_proveedor;
        public string Fk_representante { get => _Fk_representante; set => SetField(ref _Fk_representante, value); }
        private string _Fk_representante;
        /// <summary>
        /// Stored independently of Fk_representante; nothing here copies one to the other or
        /// requires both to be set.
        /// </summary>
        public string Fk_representante2 { get => _Fk_representante2; set => SetField(ref _Fk_representante2, value); }
        private string _Fk_representante2;
        /// <summary>
        /// Has the same Guid type as id, but as a nullable value, so it can stay null when it is
        /// not set.
        /// </summary>
        public Guid? Fk_venc_origen { get => _Fk_venc_origen; set => SetField(ref _Fk_venc_origen, value); }
        private Guid? _Fk_venc_origen;
        /// <summary>
        /// Importe_base, Importe_iva and Importe_irpf are not derived from one another; for example
        /// a base of 100 does not fill the VAT amount.
        /// </summary>
        public decimal? Importe_irpf { get => _Importe_irpf; set => SetField(ref _Importe_irpf, value); }
        private decimal? _Importe_irpf;
        public decimal? Importe_base { get => _Importe_base; set => SetField(ref _Importe_base, value); }
        private decimal? _Importe_base;
        public decimal? Importe_iva { get => _Importe_iva; set => SetField(ref _Importe_iva, value); }
        private decimal? _Importe_iva;
        public short? Fk_codigo_iva { get => _Fk_codigo_iva; set => SetField(ref _Fk_codigo_iva, value); }
        private short? _Fk_codigo_iva;
        public short? Fk_tipo_documentacion { get => _Fk_tipo_documentacion; set => SetField(ref _Fk_tipo_documentacion, value); }
        private short? _Fk_tipo_documentacion;
        public int? Grupo_vencimientos { get => _Grupo_vencimientos; set => SetField(ref _Grupo_vencimientos, value); }
        private int? _Grupo_vencimientos;
        public string Fk_serie_pago_cuenta { get => _Fk_serie_pago_cuenta; set => SetField(ref _Fk_serie_pago_cuenta, value); }
        private string _Fk_serie_pago_cuenta;
        public long? Fk_numero_pago_cuenta { get => _Fk_numero_pago_cuenta; set => SetField(ref _Fk_numero_pago_cuenta, value); }
        private long? _Fk_numero_pago_cuenta;
        public DateTime? Fecha_scredit { get => _Fecha_scredit; set => SetField(ref _Fecha_scredit, value); }
        private DateTime? _Fecha_scredit;
        /// <summary>
        /// The last amount field; like the rest, it is stored as set with no rounding or checking.
        /// </summary>
        public decimal? Importe_ret_despues_imp { get => _Importe_ret_despues_imp; set => SetField(ref _Importe_ret_despues_imp, value); }
        private decimal? _Importe_ret_despues_imp;
    }
}
