/*
 * Carries one stored record: SerieTipoDoc, Serie and Numero fields, an Identificacion and Nombre,
 * a Usuario and Fecha_hora, a Firma string, raw pdf bytes and a Pdf_hash string, plus invalidation
 * fields. It computes nothing and does not check Pdf_hash against pdf.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Firmas_digitales_docsDto 
    {
 		public Guid Id { get; set; }
 		[StringLength(4)]
 		public string SerieTipoDoc { get; set; } = null!;
 		[StringLength(6)]
 		public string Serie { get; set; } = null!;
 		public long? Numero { get; set; }
 		[StringLength(20)]
 		public string Identificacion { get; set; } = null!;
 		[StringLength(400)]
 		public string Nombre { get; set; } = null!;
 		[StringLength(20)]
 		public string Usuario { get; set; } = null!;
 		public DateTime? Fecha_hora { get; set; }
 		[StringLength(400)]
 		public string? Observaciones { get; set; }
 		/// <summary>
 		/// Firma, pdf and Pdf_hash carry no StringLength, so validation puts no size limit on them;
 		/// all three start as null through null!.
 		/// </summary>
 		public string Firma { get; set; } = null!;
 		public byte[] pdf { get; set; } = null!;
 		public string Pdf_hash { get; set; } = null!;
 		/// <summary>
 		/// Fecha_invalidacion and Usuario_invalidacion are both nullable, and no code here requires
 		/// them to be set together.
 		/// </summary>
 		public DateTime? Fecha_invalidacion { get; set; }
 		[StringLength(20)]
 		public string? Usuario_invalidacion { get; set; }
 		public Guid? Fk_doc_firmar { get; set; }
 		[StringLength(15)]
 		public string? Fk_persona { get; set; }

    }
}
