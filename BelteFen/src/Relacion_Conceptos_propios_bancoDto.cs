using System;
using System.ServiceModel;


namespace BelteFen
{
    /// <summary>
    /// Maps a bank concept id to an internal concept. Fk_concepto_solrelor is not nullable and
    /// becomes 0 when not set.
    /// </summary>
    public  class Relacion_Conceptos_propios_bancoDto
    {
        public  Int64 Codigo { get; set; }
        public  string Fk_Entidad { get; set; }
        public  string Id_Concepto_banco { get; set; }
        public  Int16 Fk_concepto_solrelor { get; set; }
        public  string Descripcion_concepto_banco { get; set; }
        /// <summary>
        /// Each desde/hasta pair is two separate nullable shorts. Nothing here checks that desde
        /// does not exceed hasta.
        /// </summary>
        public  Int16? Amp_reg22_hasta { get; set; }
        public  Int16? Amp_reg22_desde { get; set; }
        public  Int16? Amp_reg23_hasta { get; set; }
        public  Int16? Amp_reg23_desde { get; set; }
        public  Int16? Nif_reg23_desde { get; set; }
        public  Int16? Nif_reg23_hasta { get; set; }
        /// <summary>
        /// The day counts are Int16, so each search window is limited to 32767 days.
        /// </summary>
        public  Int16? Busquedas_dias_atras { get; set; }
        public  Int16? Busquedas_dias_adelante { get; set; }
    }

}
