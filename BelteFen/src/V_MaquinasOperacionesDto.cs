/*
 * Holds one record's values as public get/set properties, with no logic. Id is the only value-type
 * member that is not nullable; the integer, decimal and bool members use null to mark a value that
 * was not given. Notas has no StringLength, so it has no validated maximum length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_MaquinasOperacionesDto
    {
		public Guid Id { get; set; }
		[StringLength(10)]
		public string Fk_maquina { get; set; }
		[StringLength(150)]
		public string Desc_maquina { get; set; }
		[StringLength(10)]
		public string Fk_operacion { get; set; }
		[StringLength(100)]
		public string Desc_operacion { get; set; }
		public int? Periodo_mant_horas_funcionamiento { get; set; }
		public int? Periodo_mant_dias { get; set; }
		public int? Duracion { get; set; }
		/// <summary>
		/// Coste * Numero_personas gives a decimal? that is null when either operand is null,
		/// because the int? converts implicitly to decimal? for the multiplication.
		/// </summary>
		public decimal? Coste { get; set; }
		public int? Numero_personas { get; set; }
		/// <summary>
		/// A bool?, so null is distinct from false here.
		/// </summary>
		public bool? Operacion_externa { get; set; }
		[StringLength(15)]
		public string Fk_externo_habitual { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		public string Notas { get; set; }


    }
}
