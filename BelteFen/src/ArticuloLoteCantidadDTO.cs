/*
 * Carries lot-level data as plain settable properties: lot and label, quantity, warehouse, centre,
 * article, dates and grades, each with descriptions where present. Most values are nullable, so a
 * missing one reads as null instead of a default.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class ArticuloLoteCantidadDTO
    {
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Cantidad { get; set; }
        public string Almacen { get; set; }
        public string Almacen_descripcion { get; set; }
        /// <summary>
        /// Centro is not nullable, so an unset centre reads as 0.
        /// </summary>
        public int Centro { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Añada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public long? Eti_disp_desde { get; set; }
        public long? Eti_origen_hasta { get; set; }
        public decimal? CantidadUtilizada { get; set; }
        public DateTime? Fecha_lote { get; set; }
        /// <summary>
        /// ListaArticulos has no initializer and stays null until assigned.
        /// </summary>
        public List<string> ListaArticulos { get; set; }

        public string strAux { get; set; }   
        public int? intAux { get; set; }
        public Guid? Aux_guid { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Grado_oficial { get; set; }

        public bool? Km0 { get; set; }
    }
}
