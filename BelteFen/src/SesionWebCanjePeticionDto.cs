using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    //Petición para canjear un ticket de la web.
    public class SesionWebCanjePeticionDto
    {
        /// <summary>
        /// The ticket to exchange for the session data below.
        /// </summary>
        public String Ticket { get; set; }
    }
}
