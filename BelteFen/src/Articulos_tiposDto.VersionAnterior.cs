/*
 * Describes an item type by short code: a description, its permitted operation types in one
 * string, a report display flag and an optional report order.
 */
using System;


namespace BelteFen
{
    public class Articulos_tiposDto
    {

        public short Codigo { get; set; }

        public string Descripcion { get; set; }

        public string Tipos_op_permitidos { get; set; }
        public bool mostrar_en_rpt_FT_Articulos { get; set; }
        public Nullable<int> orden_rpt_FT_Articulos { get; set; }
    }
}
