/*
 * Holds a five-character Codigo, an optional description of up to 100 characters and an optional
 * byte, with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Familias_activosDto 
    {
 		[StringLength(5)]
 		public string Codigo { get; set; } = null!;
 		[StringLength(100)]
 		public string? Descripcion { get; set; }
 		public byte? Tipo_inmovilizado { get; set; }

    }
}
