/*
 * Holds a short Codigo, limited to -32768..32767 and 0 until set, plus five string fields, all as
 * plain auto-properties with no logic.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class TerminalesDto
    {


        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        public string Sufijo_cc_cierre_caja { get; set; }
        public string Fk_cc_caja_movimientos { get; set; }
        public string Codigo_icg { get; set; }


    }

}
