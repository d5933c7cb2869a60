using System;

namespace BelteFen
{
    [Serializable]
    public class Alb_liq_lin_paramDto
    {
        public string Serie { get; set; }

        public long Numero { get; set; }

        public short Linea { get; set; }

        public int Parametro { get; set; }

        //Cuando el parametro se guarda en la base como boolean, su valor es 1 o 0 y no True o False
        //sino se puede parsear correctamente
        public string Valor { get; set; }

        public DateTime? Fecha_modif { get; set; }

        public string Usuario_modif { get; set; }

        /// <summary>
        /// Null unless set. It holds the value before a change, alongside Fecha_modif and
        /// Usuario_modif.
        /// </summary>
        public string Valor_old { get; set; } = null;
    }
}
