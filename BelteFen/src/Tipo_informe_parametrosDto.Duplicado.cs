/*
 * A schedule row with an int code for a short report type, holding the byte Cada_x_dias and an
 * optional last print date.
 */
using System;


namespace BelteFen
{
    public class Tipo_informe_parametrosDto
    {

        public int Codigo { get; set; }

        public short Fk_tipo_informe { get; set; }

        public byte Cada_x_dias { get; set; }

        public Nullable<System.DateTime> Fecha_ultima_impresion { get; set; }
    }
}
