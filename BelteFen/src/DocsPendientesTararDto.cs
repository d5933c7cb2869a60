/*
 * Plain data holder for one pending document row: document series and number, date, entry and exit
 * times, estate, carrier, plate, centre, article, four quantities and person codes and names. It
 * has only settable properties, and most value types are nullable so that an absent value stays
 * null instead of zero.
 */
using System;

namespace BelteFen
{
    public class DocsPendientesTararDto
    {
        public string SerieTipoDoc { get; set; }
        public DateTime? Fecha { get; set; }

        public int? CodigoFinca { get; set; }
        public string Id_finca { get; set; }
        public string DescFinca { get; set; }

        public TimeSpan? Hora_entrada { get; set; }
        public TimeSpan? Hora_salida { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Numero is the one non-nullable value here, so a row that never set it reads as 0, not
        /// null.
        /// </summary>
        public long Numero { get; set; }

        public string Portador_codigo { get; set; }
        public string Portador_nombre { get; set; }
        public string Portador_nif { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }

        public string Matricula { get; set; }
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }

        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        /// <summary>
        /// Nothing here computes one quantity from the others; keeping them consistent is up to
        /// whoever fills the object.
        /// </summary>
        public decimal? Cantidad_con_tara { get; set; }
        public decimal? Cantidad_tara { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }

        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }

        public DocsPendientesTararDto() { }
    }
}
