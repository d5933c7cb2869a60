using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Input for generating payment due dates of an invoice, invoice proposal or delivery note.
    /// Amount fields are nullable, so a null total must be handled by the consumer rather than read
    /// as zero.
    /// </summary>
    public class VencimientoGenerarNetCoreDto
    {
        /// <summary>
        /// Combined series and document type key, kept apart from Serie_documento.
        /// </summary>
        public string SerieTipoDoc { get; set; }

        /// <summary>
        /// Serie de albaran y de factura o propuestas de factura
        /// </summary>
        public string Serie_documento { get; set; }

        /// <summary>
        /// Número de albaran, factura o propuesta de factura
        /// </summary>
        public long Numero_documento { get; set; }

        /// <summary>
        /// Fecha hora del albaran, factura o propuesta de factura
        /// </summary>
        public DateTime? Fecha_hora { get; set; }

        /// <summary>
        /// Fk persona
        /// </summary>
        public string Fk_persona { get; set; }

        /// <summary>
        /// Total a cobrar o a pagar IVA incluido
        /// </summary>
        public decimal? Total_cobrar_pagar { get; set; }

        /// <summary>
        /// Base imponible. Suma de las bases imponibles de todos los IVA incluidos en la factura o propuesta de factura
        /// </summary>
        public decimal? Importe_base { get; set; }

        /// <summary>
        /// Importe del IVA. Suma de los importes de iva de todos los IVA incluidos en la factura o propuesta de factura 
        /// </summary>
        public decimal? Importe_iva { get; set; }

        /// <summary>
        /// Importe del IRPF. Suma de los importes de irpf de todos los IRPF incluidos en la factura o propuesta de factura 
        /// </summary>
        public decimal? Importe_irpf { get; set; }

        /// <summary>
        /// Retención después de impuestos
        /// </summary>
        public decimal? Importe_ret_despues_imp { get; set; }
        
        /// <summary>
        /// Fk canal
        /// </summary>
		public short? Fk_canal { get; set; }

        /// <summary>
        /// Fk divisa
        /// </summary>
        public short? Fk_divisa { get; set; }

        /// <summary>
        /// Fk de la forma de pago
        /// </summary>
		public int? Fk_forma_pago { get; set; }
        /// <summary>
        /// Supplier's own invoice series and number; only meaningful when IsCliente is false, and
        /// left null otherwise.
        /// </summary>
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        /// <summary>
        /// Decides whether the generated due dates are collections or payments; keep it in step
        /// with IsCliente.
        /// </summary>
        public TipoVencimientoCobroPagoEnum TipoVencimiento { get; set; }

        /// <summary>
        /// True for customer documents, false for supplier ones.
        /// </summary>
        public bool IsCliente { get; set; }
        /// <summary>
        /// Preloaded related records so generation needs no further lookups; any of them may be
        /// null if the caller did not load it.
        /// </summary>
        public PersonasDto PersonaEty { get; set; }
        /// <summary>
        /// Bank accounts of the person; may hold several, and the one to use is chosen through
        /// Fk_cuenta_banco_cliente.
        /// </summary>
        public IEnumerable<Personas_cuentasDto> PersonasCuentasEty { get; set; }
        public PersonasNombre PersonaNombreEty { get; set; }
        public Formas_de_pagoDto FormaPagoEty { get; set; }
        public Cuentas_banco_empresaDto CuentaBancoEmpresaEty { get; set; }
        public string Fk_representante { get; set; }
        public string Fk_representante2 { get; set; }
        /// <summary>
        /// Chosen customer bank account; null when none is chosen.
        /// </summary>
        public long? Fk_cuenta_banco_cliente { get; set; }
    }

    /// <summary>
    /// Self-consumption row per person and product, optionally per campaign. Cantidad, Kilos and
    /// Litros are separate measures, not conversions of one another.
    /// </summary>
    public class DTO_AutoConsumos
    {
        public string Fk_persona { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public int? Fk_campana { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Kilos { get; set; }
        public decimal? Litros { get; set; }
        public decimal? Litros_entrados_cosecha { get; set; }
        public decimal? Litros_facturacion_Temporal { get; set; }
    }
    /// <summary>
    /// VAT settlement report row. Columns repeat in twelve numbered groups of base, VAT,
    /// equivalence surcharge, IRPF base, IRPF and total; all twelve groups share one set of rates.
    /// </summary>
    public class DTO_Liquidacion_iva
    {
        /// <summary>
        /// Sort key for the report rows.
        /// </summary>
        public int Orden { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Rates are text so a row can show a label or be blank rather than a number.
        /// </summary>
        public string Pc_iva { get; set; }
        public string Pc_re { get; set; }
        public string Pc_irpf { get; set; }
        /// <summary>
        /// First of the twelve numbered groups; adding a thirteenth means adding all six fields
        /// with the same suffix.
        /// </summary>
        public decimal? BaseImponible1 { get; set; }
        public decimal? CuotaIva1 { get; set; }
        public decimal? CuotaRe1 { get; set; }
        public decimal? BaseIrpf1 { get; set; }
        public decimal? CuotaIrpf1 { get; set; }
        public decimal? Total1 { get; set; }
        public decimal? BaseImponible2 { get; set; }
        public decimal? CuotaIva2 { get; set; }
        public decimal? CuotaRe2 { get; set; }
        public decimal? BaseIrpf2 { get; set; }
        public decimal? CuotaIrpf2 { get; set; }
        public decimal? Total2 { get; set; }
        public decimal? BaseImponible3 { get; set; }
        public decimal? CuotaIva3 { get; set; }
        public decimal? CuotaRe3 { get; set; }
        public decimal? BaseIrpf3 { get; set; }
        public decimal? CuotaIrpf3 { get; set; }
        public decimal? Total3 { get; set; }
        public decimal? BaseImponible4 { get; set; }
        public decimal? CuotaIva4 { get; set; }
        public decimal? CuotaRe4 { get; set; }
        public decimal? BaseIrpf4 { get; set; }
        public decimal? CuotaIrpf4 { get; set; }
        public decimal? Total4 { get; set; }
        public decimal? BaseImponible5 { get; set; }
        public decimal? CuotaIva5 { get; set; }
        public decimal? CuotaRe5 { get; set; }
        public decimal? BaseIrpf5 { get; set; }
        public decimal? CuotaIrpf5 { get; set; }
        public decimal? Total5 { get; set; }
        public decimal? BaseImponible6 { get; set; }
        public decimal? CuotaIva6 { get; set; }
        public decimal? CuotaRe6 { get; set; }
        public decimal? BaseIrpf6 { get; set; }
        public decimal? CuotaIrpf6 { get; set; }
        public decimal? Total6 { get; set; }
        public decimal? BaseImponible7 { get; set; }
        public decimal? CuotaIva7 { get; set; }
        public decimal? CuotaRe7 { get; set; }
        public decimal? BaseIrpf7 { get; set; }
        public decimal? CuotaIrpf7 { get; set; }
        public decimal? Total7 { get; set; }
        public decimal? BaseImponible8 { get; set; }
        public decimal? CuotaIva8 { get; set; }
        public decimal? CuotaRe8 { get; set; }
        public decimal? BaseIrpf8 { get; set; }
        public decimal? CuotaIrpf8 { get; set; }
        public decimal? Total8 { get; set; }
        public decimal? BaseImponible9 { get; set; }
        public decimal? CuotaIva9 { get; set; }
        public decimal? CuotaRe9 { get; set; }
        public decimal? BaseIrpf9 { get; set; }
        public decimal? CuotaIrpf9 { get; set; }
        public decimal? Total9 { get; set; }
        public decimal? BaseImponible10 { get; set; }
        public decimal? CuotaIva10 { get; set; }
        public decimal? CuotaRe10 { get; set; }
        public decimal? BaseIrpf10 { get; set; }
        public decimal? CuotaIrpf10 { get; set; }
        public decimal? Total10 { get; set; }
        public decimal? BaseImponible11 { get; set; }
        public decimal? CuotaIva11 { get; set; }
        public decimal? CuotaRe11 { get; set; }
        public decimal? BaseIrpf11 { get; set; }
        public decimal? CuotaIrpf11 { get; set; }
        public decimal? Total11 { get; set; }
        public decimal? BaseImponible12 { get; set; }
        public decimal? CuotaIva12 { get; set; }
        public decimal? CuotaRe12 { get; set; }
        public decimal? BaseIrpf12 { get; set; }
        public decimal? CuotaIrpf12 { get; set; }
        public decimal? Total12 { get; set; }
    }
}
