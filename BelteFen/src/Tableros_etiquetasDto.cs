/*
 * Holds one Tableros_etiquetas record, in which Nombre may have up to 40 characters and Color up
 * to 9.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tableros_etiquetasDto
    {
        public int Id { get; set; }
        public int Fk_tablero { get; set; }
        [StringLength(40)]
        public string Nombre { get; set; }
        [StringLength(9)]
        public string Color { get; set; }
        public Tableros_etiquetasDto() {  }
    }
}
