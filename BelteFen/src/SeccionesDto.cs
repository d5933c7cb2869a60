/*
 * Serializable shape keyed by an integer Codigo, with a computed DisplayValue and mostly nullable
 * settings. The StringLength attributes give maximum lengths that DataAnnotations validation
 * checks; assignment does not enforce them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    [Serializable]
    public class SeccionesDto
    {
        /// <summary>
        /// Codigo 4 with Descripcion "Sur" gives "4 - Sur"; a null Descripcion gives "4 - ".
        /// </summary>
        public string DisplayValue
        {
            get { return Codigo.ToString() + " - " + Descripcion; }
        }

        public int Codigo { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; }

        [StringLength(2)]
        public string Tipo_seccion { get; set; }

        /// <summary>
        /// Envio_rvc and Estado are non-nullable, so they read false and 0 when never set.
        /// </summary>
        public bool Envio_rvc { get; set;}
        public bool? Liquidacion_albaranes_multiple { get; set; }

        public byte Estado { get; set; }

        [StringLength(200)]
        public string Eti_plantilla_path { get; set; }

        public bool? Eti_plantilla_imp_antes_de_tarar { get; set; }

        public bool? Ticket_imprimir { get; set; }

        public bool? Ticket_imprimir_antes_de_tarar { get; set; }

        public int? Eti_plantilla_num_copias { get; set; }

        public int? Ticket_num_copias { get; set; }

        public decimal? Imp_max_sin_iva_liq_inmediata { get; set; }

        [StringLength(4)]
        public string Fk_serie_liquidacion_regimen_general { get; set; }

        [StringLength(4)]
        public string Fk_serie_liquidacion_regimen_agrario { get; set; }

        [StringLength(4)]
        public string Fk_libro_regimen_general { get; set; }

        [StringLength(4)]
        public string Fk_libro_regimen_agrario { get; set; }

        [StringLength(4)]
        public string Fk_serie_pago_regimen_general { get; set; }

        [StringLength(4)]
        public string Fk_serie_pago_regimen_agrario { get; set; }

        /// <summary>
        /// Raw image bytes held as-is. The value is null when absent, and no length attribute
        /// limits its size.
        /// </summary>
        public byte[] Imagen_pie_cosecha { get; set; }

        public bool? Liq_inm_bascula_quilos_brutos { get; set; }
        public bool? Liq_rend_quilos_brutos { get; set; }
        public decimal? Porcent_vitalis { get; set; }
        public Int16? Multiplo_vitalis { get; set; }
        public byte? Tipo_vitalis { get; set; }
        [StringLength(20)]
        public string Ceco_SAP { get; set; }
    }
}
