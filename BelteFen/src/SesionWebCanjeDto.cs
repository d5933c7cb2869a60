using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    //Respuesta del canje de un ticket de la web.
    public class SesionWebCanjeDto
    {
        /// <summary>
        /// None of these strings has a length limit or a default, so any may be null.
        /// </summary>
        public String Usuario { get; set; }

        public String Tenant { get; set; }

        public String Destino { get; set; }

        public String Acceso { get; set; }

        public String Nombre { get; set; }

        public String Credencial { get; set; }
    }
}
