/*
 * Holds one line's values as independent auto-properties with no behavior. Only Id is
 * non-nullable; each amount, percentage and unit can be null on its own.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Ps_calidad_lineasDto
    {
        public  Guid Id { get; set; }
        public  Guid? Fk_cabecera { get; set; }
        /// <summary>
        /// short? limits Orden to -32768..32767; null means no position was given.
        /// </summary>
        public  short? Orden { get; set; }
        public  string Descripcion { get; set; }
        public  string Fk_articulo { get; set; }
        public  decimal? Cantidad_total_kg { get; set; }
        public  decimal? Cantidad_muestra_linea { get; set; }
        public  string Unidad { get; set; }
        public  decimal? Cantidad { get; set; }
        public  decimal? Porcentaje { get; set; }
        public  decimal? Cantidad_submuestra { get; set; }
        public  string Unidad_submuestra { get; set; }
        public  decimal? Precio { get; set; }
        /// <summary>
        /// Stored as given. Nothing here derives Importe from Cantidad and Precio or checks that
        /// they agree.
        /// </summary>
        public  decimal? Importe { get; set; }
        public  decimal? Cantidad_total_fc { get; set; }
        public  decimal? Cantidad_fc { get; set; }
        public  decimal? Porcentaje_fc { get; set; }

    }

}
