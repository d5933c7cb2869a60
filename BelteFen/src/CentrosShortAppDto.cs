/*
 * Carries a reduced view of a centre with only code, description, municipality, first email and
 * first phone; unlike CentrosDto it has no length attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class CentrosShortAppDto
    {
        public Int32 Codigo { get; set; }

        public string Descripcion { get; set; }

        public string Municipio { get; set; }

        public string Email1 { get; set; }

        public string Telefono_1 { get; set; }
    }
}
