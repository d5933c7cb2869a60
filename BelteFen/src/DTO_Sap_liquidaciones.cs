/*
 * Carries one settlement record as plain properties with no behaviour or validation. Nullable
 * reference types are on, and every member, value types included, is nullable, so an unknown value
 * stays null rather than becoming zero or empty. The members after the existing comment hold the
 * company, customer, section and tax fields together with their descriptions.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class DTO_Sap_liquidaciones
    {
        public string? Serie { get; set; }

        public long? Numero { get; set; }

        public int? Sociedad { get; set; }

        public int? Operacion { get; set; }

        public string? EmisorFactura { get; set; }

        public string? Referencia { get; set; }

        public DateTime? FechaDocumento { get; set; }

        public DateTime? FechaContabilizacion { get; set; }

        public string? ClaseDocumento { get; set; }

        public string? TextoCabecera { get; set; }

        public string? Moneda { get; set; }

        /// <summary>
        /// A null amount means no value was supplied, which is kept distinct from a real amount of
        /// 0.
        /// </summary>
        public decimal? ImporteBrutoFactura { get; set; }

        public DateTime? FechaBaseVencimiento { get; set; }

        public DateTime? FechaImpuestos { get; set; }

        public int? SociedadPos { get; set; }

        public string? CuentaMayor { get; set; }

        public string? TextoPosicion { get; set; }

        public string? DebeHaber { get; set; }

        public decimal? ImportePosBruto { get; set; }

        public string? IndicadorImpuestos { get; set; }

        public string? Asignacion { get; set; }

        public string? CentroCoste { get; set; }
        // Campos oracle no sap
        public int? Fk_empresa { get; set; }
        public string? Desc_empresa { get; set; }
        public string? Cliente { get; set; }
        public string? Desc_persona { get; set; }
        public int? Fk_seccion { get; set; }
        public string? Desc_seccion { get; set; }
        public int? Iva_solrelor { get; set; }
        public string? Desc_iva_solrelor { get; set; }
    }
}
