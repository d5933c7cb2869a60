/*
 * Holds one flat record of a document's series, number, date, person and amounts, with no
 * calculation between the amounts. Every numeric and date field is nullable, and StringLength
 * limits are checked only by DataAnnotations validation.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class V_RetencionesComprasDto
	{

		#region Propiedades

		[StringLength(3)]
		public string SerieTipoDoc { get; set; }
		[StringLength(4)]
		public string Serie { get; set; }
		public long? Numero { get; set; }
		public DateTime? Fecha { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		public byte? Regimen_ss { get; set; }
		[StringLength(20)]
		public string Identificacion { get; set; }
		public int? Fk_seccion { get; set; }
		[StringLength(50)]
		public string Desc_seccion { get; set; }
		/// <summary>
		/// The ñ is part of the identifier, so any name-based mapping must use exactly this
		/// spelling.
		/// </summary>
		public int? Fk_campaña { get; set; }
		[StringLength(50)]
		public string Desc_campaña { get; set; }
		public decimal? Importe_iva { get; set; }
		public decimal? Importe_base { get; set; }

		public decimal? Importe_irpf { get; set; }
		public decimal? Importe_final { get; set; }
		public decimal? Importe_base_irpf { get; set; }
		public int? Fk_empresa { get; set; }


		#endregion Propiedades


		#region Constructor

		public V_RetencionesComprasDto() { }

		#endregion Constructor


	}
}
