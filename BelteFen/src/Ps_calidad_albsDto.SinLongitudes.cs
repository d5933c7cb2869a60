/*
 * Plain record with a non-nullable Guid Id and nullable or string fields for everything else;
 * nothing here validates Porcentaje or Cantidad.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Ps_calidad_albsDto
    {
        public  Guid Id { get; set; }
        /// <summary>
        /// Nullable Guid, so an instance can exist with no Fk_cabecera set.
        /// </summary>
        public  Guid? Fk_cabecera { get; set; }
        public  string Serie_albaran { get; set; }
        public  Int64? Numero_albaran { get; set; }
        public  string Lote { get; set; }
        public  decimal? Porcentaje { get; set; }
        public  string Precintos { get; set; }
        public  decimal? Cantidad { get; set; }
        public  string Copage { get; set; }

    }

}
