using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    //Petición para generar un ticket de acceso a la web.
    public class SesionWebTicketPeticionDto
    {
        /// <summary>
        /// Nothing here enforces a value or format.
        /// </summary>
        public String Destino { get; set; }
    }
}
