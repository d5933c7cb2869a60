/*
 * Holds one row of document data as settable properties, with no behaviour or checks. Nearly every
 * member is nullable, so a missing value reads as null. The exception is Numero, a plain long that
 * reads 0 when it is never set.
 */
using System;

namespace Globales
{
    public class DTO_Docs_pendientes_tarar
    {
        public string? SerieTipoDoc { get; set; }
        public DateTime? Fecha { get; set; }

        public int? CodigoFinca { get; set; }
        public String? Id_finca { get; set; }
        public String? DescFinca { get; set; }

        /// <summary>
        /// Entry and exit times are kept as time-of-day spans separate from Fecha, and either may
        /// be null on its own.
        /// </summary>
        public TimeSpan? Hora_entrada { get; set; }
        public TimeSpan? Hora_salida { get; set; }
        public string? Serie { get; set; }
        public long Numero { get; set; }
        public string? Portador_codigo { get; set; }
        public string? Portador_nombre { get; set; }
        public string? Portador_nif { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string? Matricula { get; set; }
        public int? Fk_centro { get; set; }
        public string? Desc_centro { get; set; }
        public string? Fk_articulo { get; set; }
        public string? Desc_articulo { get; set; }
        /// <summary>
        /// The four quantities are stored independently; nothing in this class computes one from
        /// the others.
        /// </summary>
        public decimal? Cantidad_con_tara { get; set; }
        public decimal? Cantidad_tara { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }

        /// <summary>
        /// Person codes and names are each a single string; this class neither splits nor joins
        /// them.
        /// </summary>
        public string? Codigos_persona { get; set; }
        public string? Nombres_persona { get; set; }
    }
}
