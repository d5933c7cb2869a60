/*
 * Holds one cost configuration for an article and centre from a start date: two cost values, a
 * deviation percentage and two optional distribution-template codes with descriptions. It has no
 * logic, and only the StringLength limits act, under validation.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ArticulosCostesConfDto
    {
        /// <summary>
        /// Id defaults to Guid.Empty when unset.
        /// </summary>
        public System.Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string Desc_articulo { get; set; } = null!;

        public Int32 Fk_centro { get; set; }

        [StringLength(100)]
        public string Desc_centro { get; set; } = null!;

        /// <summary>
        /// Fecha_desde is required by its type and reads DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime Fecha_desde { get; set; }

        public decimal? Coste_estandard { get; set; }

        public decimal? Coste_optimo { get; set; }

        public decimal? Pc_desviacion_alerta { get; set; }

        /// <summary>
        /// The two template codes are nullable shorts, so "no template" is null rather than 0.
        /// </summary>
        public short? Fk_plantilla_reparto_1 { get; set; }

        [StringLength(50)]
        public string Desc_plantilla_reparto_1 { get; set; } = null!;

        public short? Fk_plantilla_reparto_2 { get; set; }

        [StringLength(50)]
        public string Desc_plantilla_reparto_2 { get; set; } = null!;

    }
}
