/*
 * Holds just a centre's Int32 code and description, the smallest form of the centre data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class CentrosShortDto
    {
        public Int32 Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
