/*
 * Holds one quantity for each Articulo, Fk_centro and Almacen; Cantidad is nullable, and Fk_centro
 * reads 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_EstocTotalAlmacenDto
    {

        public String Articulo { get; set; }
        public Int32 Fk_centro { get; set; }
        public String Almacen { get; set; }
        public Nullable<System.Decimal> Cantidad { get; set; }
    }
}
