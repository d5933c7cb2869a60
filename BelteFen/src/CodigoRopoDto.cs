/*
 * Pairs a Codigo_ropo string with an optional expiry date for the applicator card, left null when
 * not set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class CodigoRopoDto
    {
        public string Codigo_ropo { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
    }
}
