/*
 * A serializable five-field summary: an integer Codigo plus four text fields.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class FincasShortDto
    {
        public int Codigo { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public string Codigo_postal { get; set; }
    }
}
