/*
 * Declares three serializable data holders with auto-properties only. The first two carry
 * quantity, amount and average price per PaisEnv and article, one also split by person; the third
 * carries one export line. No class computes or checks any value.
 */
using System;
using System.Runtime.CompilerServices;

namespace Globales
{
    /// <summary>
    /// Serializable lets runtime serializers that require the attribute persist the auto-property
    /// backing fields. Adding a member that cannot be serialized would make serializing an instance
    /// fail.
    /// </summary>
    [Serializable]
    public class PaisEnvPersonaArticuloImportesCantidadPrecioMedio
    {
        public string PaisEnv { get; set; }
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public string Pais { get; set; }
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        /// <summary>
        /// Stored independently of Importe and Cantidad. Nothing here divides one by the other, so
        /// the three can disagree if set separately.
        /// </summary>
        public decimal? Precio_medio { get; set; }
    }

    [Serializable]
    public class PaisEnvArticuloImportesCantidadPrecioMedio
    {
        public string PaisEnv { get; set; }
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Precio_medio { get; set; }
    }

    /// <summary>
    /// Botelles is a nullable int while Quantitat is a nullable decimal, so whole counts and
    /// fractional quantities are kept in different types.
    /// </summary>
    [Serializable]
    public class DTO_ExportacionGestOli
    {
        public string Pais { get; set; }
        public string Provincia { get; set; }
        public string Municipi { get; set; }
        public string Lot { get; set; }
        public string Desc_producte { get; set; }
        public DateTime? Data { get; set; }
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
