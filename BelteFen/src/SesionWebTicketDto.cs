using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    //Ticket de acceso a la web.
    // "CaducaUtc" dice hasta cuándo vale ese ticket, en hora UTC.
    public class SesionWebTicketDto
    {
        /// <summary>
        /// Expiry is given in UTC, so compare it against UTC time, not local time.
        /// </summary>
        public String Ticket { get; set; }

        /// <summary>
        /// Default is DateTime.MinValue when absent from JSON.
        /// </summary>
        public DateTime CaducaUtc { get; set; }
    }
}
