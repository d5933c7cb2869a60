/*
 * Holds one imported entry as plain properties: codes, weight, grade, three DO_entrada values plus
 * DO_asignada, several weight-times-grade figures, and import metadata. Almost every value type is
 * nullable, so a partly filled entry can be held without defaults standing in for missing data.
 * String limits apply only under DataAnnotations validation. The strings start as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ArchivosRVCDto
    {
        [StringLength(10)]
        public string Codigo { get; set; } = null!;

        [StringLength(10)]
        public string Codigo_interno { get; set; } = null!;

        [StringLength(150)]
        public string Bodega { get; set; } = null!;

        /// <summary>
        /// NIF allows at most 10 characters under validation; an 11-character value fails.
        /// </summary>
        [StringLength(10)]
        public string NIF { get; set; } = null!;

        [StringLength(50)]
        public string Variedad { get; set; } = null!;

        [StringLength(100)]
        public string Aptitud { get; set; } = null!;

        /// <summary>
        /// Decimal? is the same type as the decimal? used by the other properties.
        /// </summary>
        public Decimal? Peso { get; set; }

        public decimal? Grado { get; set; }

        public DateTime? Fecha_hora { get; set; }

        /// <summary>
        /// Correcta and Recibido_DO are bool?, so each can be true, false or null (unknown).
        /// </summary>
        public bool? Correcta { get; set; }

        [StringLength(50)]
        public string Partida { get; set; } = null!;

        public bool? Recibido_DO { get; set; }

        public decimal? Hl { get; set; }

        public Int32? Fk_campaña { get; set; }

        [StringLength(22)]
        public string Id_articulo { get; set; } = null!;

        public int? Fk_centro { get; set; }

        [StringLength(50)]
        public string DO2_entrada { get; set; } = null!;

        [StringLength(50)]
        public string DO1_entrada { get; set; } = null!;

        [StringLength(50)]
        public string DO3_entrada { get; set; } = null!;

        [StringLength(50)]
        public string DO_asignada { get; set; } = null!;

        /// <summary>
        /// Kilos_grado, Kilos_grado_1a and Kilos_grado_2a are independent stored values; nothing in
        /// this class computes or totals them.
        /// </summary>
        public decimal? Kilos_grado { get; set; }

        public decimal? Kilos_grado_1a { get; set; }

        [StringLength(20)]
        public string Lote { get; set; } = null!;

        public decimal? Kilos_grado_2a { get; set; }

        public bool? Variedad_cava { get; set; }

        [StringLength(15)]
        public string Tina { get; set; } = null!;

        [StringLength(4)]
        public string Serie { get; set; } = null!;

        /// <summary>
        /// Numero is nullable here, unlike the non-nullable long in the delivery-line DTOs.
        /// </summary>
        public long? Numero { get; set; }

        public DateTime? Fecha_hora_importacion { get; set; }

        [StringLength(50)]
        public string Usuario_importacion { get; set; } = null!;

        public Guid? Id_importacion { get; set; }

        [StringLength(100)]
        public string DescripcionCentro { get; set; } = null!;

        [StringLength(50)]
        public string DescripcionCampaña { get; set; } = null!;

        [StringLength(100)]
        public string DescripcionArticulo { get; set; } = null!;

    }
}
