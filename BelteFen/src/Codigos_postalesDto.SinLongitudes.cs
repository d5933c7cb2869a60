/*
 * Pairs a postal code string and its description with a municipality identified by a Guid.
 */
using System;


namespace BelteFen
{
    public class Codigos_postalesDto
    {

        public System.Guid Id_municipio { get; set; }

        public string Codigo_postal { get; set; }

        public string Descripcion { get; set; }
    }
}
