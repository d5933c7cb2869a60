/*
 * Holds one codigo with an optional fecha_inicio to fecha_fin span and a nullable ultimo_asiento
 * counter, which as a short cannot exceed 32767.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Asientos_ejercicio_contableDto
    {
        public short codigo { get; set; }
        public DateTime? fecha_inicio { get; set; }
        public DateTime? fecha_fin { get; set; }
        public short? ultimo_asiento { get; set; }
      }
}
