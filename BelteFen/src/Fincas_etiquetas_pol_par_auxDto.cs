/*
 * Carries one flat row of label data: a 15-character Productor, poligon and parcela codes, an int
 * comptador, municipi and paratge texts, and twelve optional text slots, finca1 to finca12, of up
 * to 100 characters each. Most property names are lowercase, so case-sensitive name mapping must
 * match them exactly.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Fincas_etiquetas_pol_par_auxDto 
    {
 		[StringLength(15)]
 		public string Productor { get; set; } = null!;
 		[StringLength(10)]
 		public string? poligon { get; set; }
 		[StringLength(10)]
 		public string? parcela { get; set; }
 		/// <summary>
 		/// Plain int, defaulting to 0 when unset.
 		/// </summary>
 		public int comptador { get; set; }
 		[StringLength(100)]
 		public string municipi { get; set; } = null!;
 		[StringLength(100)]
 		public string? paratge { get; set; }
 		/// <summary>
 		/// finca1 through finca12 are separate fixed slots rather than a collection, so a row holds
 		/// at most twelve, and unused slots stay null.
 		/// </summary>
 		[StringLength(100)]
 		public string? finca1 { get; set; }
 		[StringLength(100)]
 		public string? finca2 { get; set; }
 		[StringLength(100)]
 		public string? finca3 { get; set; }
 		[StringLength(100)]
 		public string? finca4 { get; set; }
 		[StringLength(100)]
 		public string? finca5 { get; set; }
 		[StringLength(100)]
 		public string? finca6 { get; set; }
 		[StringLength(100)]
 		public string? finca7 { get; set; }
 		[StringLength(100)]
 		public string? finca8 { get; set; }
 		[StringLength(100)]
 		public string? finca9 { get; set; }
 		[StringLength(100)]
 		public string? finca10 { get; set; }
 		[StringLength(100)]
 		public string? finca11 { get; set; }
 		[StringLength(100)]
 		public string? finca12 { get; set; }

    }
}
