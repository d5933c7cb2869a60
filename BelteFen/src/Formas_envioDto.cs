/*
 * Holds an int Codigo and an optional description of up to 100 characters, with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Formas_envioDto 
    {
 		public int Codigo { get; set; }
 		[StringLength(100)]
 		public string? Descripcion { get; set; }

    }
}
