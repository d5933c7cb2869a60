/*
 * Carries one record with a numbered range as settable properties with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_Denom_origen_sellosDto
    {

        public System.Guid Id { get; set; }
        public System.Int16 Fk_Do { get; set; }
        public String Desc_do { get; set; }
        public String Serie { get; set; }
        public String Descripcion { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// Numero_desde, Numero_hasta and Ultimo_numero are independent nullable Int32 values;
        /// nothing here orders them, and any of them may be null.
        /// </summary>
        public Nullable<System.Int32> Numero_desde { get; set; }
        public Nullable<System.Int32> Numero_hasta { get; set; }
        public Nullable<System.Int32> Ultimo_numero { get; set; }
        public String Tipo_seccion { get; set; }
        public String Desc_tipo_seccion { get; set; }        
        public String Codigo_rvc { get; set; }
    }
}
