/*
 * A link record under a Guid, holding a description, a URL string and a byte link type.
 */
using System;


namespace BelteFen
{
    public class URLsDto
    {

        public System.Guid Id { get; set; }

        public string Descripcion { get; set; }

        public string URL { get; set; }

        public byte Tipo_link { get; set; }
    }
}
