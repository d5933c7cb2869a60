/*
 * A plain data holder with settable properties and no logic, carrying a document's series, number,
 * date, amounts, party, payment references and loaded related objects together in one instance.
 */
using BelteFen;
using System;

namespace CalreNix
{
    public class VencimientoGenerarDTO
    {
        public string SerieTipoDoc { get; set; }
        public string Serie_documento { get; set; }
        /// <summary>
        /// Unlike most numeric members here, this is not nullable, so an instance that never sets
        /// it reads 0 rather than null.
        /// </summary>
        public long Numero_documento { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Fk_persona { get; set; }
        public decimal? Total_cobrar_pagar { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_ret_despues_imp { get; set; }
        public short? Fk_canal { get; set; }
        public short? Fk_divisa { get; set; }
        public int? Fk_forma_pago { get; set; }
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        /// <summary>
        /// Neither this enum nor IsCliente is nullable, so if never assigned they hold the enum's
        /// zero value and false, and an unset value cannot be told apart from a chosen one.
        /// </summary>
        public TipoVencimientoCobroPagoEnum TipoVencimiento { get; set; }
        public bool IsCliente { get; set; }
        /// <summary>
        /// These object properties are separate from Fk_persona and Fk_forma_pago, and nothing here
        /// keeps them in step.
        /// </summary>
        public Persona PersonaEntidad { get; set; }
        public V_PersonasNombreDto PersonaNombre { get; set; }
        public Formas_de_pago FormaPagoEntidad { get; set; }
        public string Fk_representante { get; set; }
        public string Fk_representante2 { get; set; }
        public long? Fk_cuenta_banco_cliente { get; set; }
    }
}
