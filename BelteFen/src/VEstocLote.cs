/*
 * Defines two serializable lot rows. A stock row covers warehouse, article, centre and lot, with
 * quantity, dates, vintage, grade, reserved quantity and two PMP values. A generic lot line has
 * the same place and lot keys plus a person and a technical sheet.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class VEstocLote
    {
        public string Almacen { get; set; }
        public string Articulo { get; set; }

        public int Centro { get; set; }

        public string Lote { get; set; }

        public string Lote_etiqueta { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Añada { get; set; }
        public DateTime? Fecha_ultimo_mov { get; set; }
        public decimal? Aux_Cantidad_reservada { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Pmp { get; set; }       //PMP AL ESTOC AÑO-CENTRO-ARTICULO-PROCES-ALMACEN. NO ES EL PRECIO DE COMPRA

        /// <summary>
        /// PMP AL ESTOC. AÑO-CENTRO-ARTICULO-PROCES-ALMACEN-LOTE
        /// </summary>
        public decimal? Pmp_lote { get; set; }

        public DateTime? Fecha_lote { get; set; }

        public DateTime? Fecha_caducidad { get; set; }

        public DateTime? Fecha_consumo_preferente { get; set; }
    }

    /// <summary>
    /// Unlike VEstocLote, Centro is nullable here and FechaLote is a non-nullable date;
    /// BuscarLotesParams carries one of these as its Linea.
    /// </summary>
    [Serializable]
    public class LineaLoteGenerica
    {
        public int? Centro { get; set; }
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime FechaLote { get; set; }

        public string Fk_persona { get; set; }

        public string NombreCompleto { get; set; }

        public string Fk_ficha_tecnica { get; set; }

        public string Desc_ficha_tecnica { get; set; }
    }
}
