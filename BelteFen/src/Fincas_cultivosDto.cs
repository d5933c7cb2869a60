/*
 * Carries one record linking an int Id_finca and Id_parcela to a 22-character Article, with
 * planting date and week ranges, spacing values, a count, a surface and notes. It only stores
 * these values and does not check that any _desde value precedes its _hasta value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Fincas_cultivosDto 
    {
 		public Guid Id { get; set; }
 		public int Id_finca { get; set; }
 		public int Id_parcela { get; set; }
 		[StringLength(22)]
 		public string Article { get; set; } = null!;
 		public DateTime? Fecha_plant_desde { get; set; }
 		public DateTime? Fecha_plant_hasta { get; set; }
 		public short? Semana_desde { get; set; }
 		public short? Semana_hasta { get; set; }
 		/// <summary>
 		/// Marco_plantacion1 and Marco_plantacion2 are the only double fields here; Superficie uses
 		/// decimal.
 		/// </summary>
 		public double? Marco_plantacion1 { get; set; }
 		public double? Marco_plantacion2 { get; set; }
 		public int? Num_elementos { get; set; }
 		[StringLength(50)]
 		public string Pie { get; set; } = null!;
 		[StringLength(50)]
 		public string Clon { get; set; } = null!;
 		public bool Ha_anejos { get; set; }
 		public decimal? Superficie { get; set; }
 		[StringLength(1000)]
 		public string? Observaciones { get; set; }

    }
}
