/*
 * Flat export row for GestOli with country, province and municipality, lot and product, date,
 * bottle count and quantity, recipient and client code, document and its type, sale reason, and
 * person and article group strings.
 */
using System;

namespace BelteFen
{
    public class DTO_ExportacionGestOli
    {
        public string Pais { get; set; }
        public string Provincia { get; set; }
        public string Municipi { get; set; }
        public string Lot { get; set; }
        public string Desc_producte { get; set; }
        public DateTime? Data { get; set; }
        /// <summary>
        /// Botelles is a nullable int, while Quantitat is a nullable decimal.
        /// </summary>
        public int? Botelles { get; set; }
        public string Observacions { get; set; }
        public string Destinatari { get; set; }
        public string Document { get; set; }
        public string Tipus_document { get; set; }
        public string Motiu_venda { get; set; }
        public string GrupsPersona { get; set; }
        public string GrupsArticle { get; set; }
        public string Producte { get; set; }
        public string Codi_client { get; set; }
        public decimal? Quantitat { get; set; }
    }
}
