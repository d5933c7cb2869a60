/*
 * Holds one row linking a person to an article with a quantity to bill, a price, start and end
 * dates and a last billed period, alongside the person's name and groups, with no logic of its
 * own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasCuotasDto
    {
        public Guid Id { get; set; }

        [StringLength(15)]
        public string Fk_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }

        [StringLength(1000)]
        public string GruposPersona { get; set; }

        [StringLength(1000)]
        public string NombresGruposPersona { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(100)]
        public string Desc_articulo { get; set; }

        [StringLength(30)]
        public string Codigo_externo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Quantity, price and all three dates are nullable, so a missing value stays null instead
        /// of defaulting to zero or DateTime.MinValue.
        /// </summary>
        public decimal? Cantidad_facturar { get; set; }

        public decimal? Precio { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

        [StringLength(50)]
        public string Referencia { get; set; }

        public DateTime? Ultimo_periodo_facturado { get; set; }
    }
}
