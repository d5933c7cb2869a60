/*
 * Holds one Tipo_informe_parametros record. Cada_x_dias is a byte, so it accepts 0 to 255, and
 * Fecha_ultima_impresion may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipo_informe_parametrosDto
    {
        public int Codigo { get; set; }
        public short Fk_tipo_informe { get; set; }
        public byte Cada_x_dias { get; set; }
        public Nullable<System.DateTime> Fecha_ultima_impresion { get; set; }
        public Tipo_informe_parametrosDto() {  }
    }
}
