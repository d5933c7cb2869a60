/*
 * Holds five values; only Descripcion has a length rule, and Cada_x_dias, as a byte, accepts 0
 * through 255.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_TipoInformeParametroDescripcionesDto
    {

        public int Codigo { get; set; }



        public short Fk_tipo_informe { get; set; }



        public byte Cada_x_dias { get; set; }



        public Nullable<System.DateTime> Fecha_ultima_impresion { get; set; }



        [StringLength(50)]
        public string Descripcion { get; set; }
    }
}
