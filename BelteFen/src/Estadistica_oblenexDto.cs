/*
 * Holds one row made of an Id, a description, four nullable Int32 group values and five nullable
 * Decimal quantities, with no logic or derived totals.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Estadistica_oblenex
    ///</summary>
    public class Estadistica_oblenexDto
    {
        public Int32 Id { get; set; }
        [StringLength(200)]
        public String Descripcion { get; set; }
        public Int32? Grupo_clase_1 { get; set; }
        public Int32? Grupo_clase_2 { get; set; }
        public Int32? Grupo_clase_3 { get; set; }
        public Int32? Grupo_clase_4 { get; set; }
        /// <summary>
        /// Each quantity is stored as given and none is computed from the others, so a consumer
        /// cannot assume they agree.
        /// </summary>
        public Decimal? Cantidad_pedidos_pendiente { get; set; }
        public Decimal? Cantidad_estoc { get; set; }
        public Decimal? Cantidad_necesaria { get; set; }
        public Decimal? Cantidad_con_piel { get; set; }
        public Decimal? Cantidad_subproducto { get; set; }

    }
}
