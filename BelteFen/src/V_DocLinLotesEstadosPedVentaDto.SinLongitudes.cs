/*
 * Carries one line with Almacen and Lote detail as plain auto-properties. Cantidad and
 * Cantidad_cargada are non-nullable decimals that read 0 when unset, whereas Cantidad_asociada and
 * Cantidad_pendiente are nullable here, unlike in V_DocLinEstadosPedVentaDto.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_DocLinLotesEstadosPedVentaDto
    {

        public String Tipo_doc { get; set; }
        public System.Guid Id { get; set; }
        public String Serie { get; set; }
        public System.Int64 Numero { get; set; }
        public String Almacen { get; set; }
        /// <summary>
        /// Lote and Lote_etiqueta are separate strings; nothing here derives one from the other.
        /// </summary>
        public String Lote { get; set; }
        public String Lote_etiqueta { get; set; }
        public System.Int16 Linea { get; set; }
        public String Fk_articulo { get; set; }
        public String Articulo_descripcion { get; set; }
        public Nullable<System.Decimal> Bultos { get; set; }
        public System.Decimal Cantidad { get; set; }
        public Nullable<System.Decimal> Cantidad_asociada { get; set; }
        public Nullable<System.Decimal> Cantidad_pendiente { get; set; }
        public System.Decimal Cantidad_cargada { get; set; }
    }
}
