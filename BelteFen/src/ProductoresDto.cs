/*
 * Holds values in settable properties; Id_finca, Particion and Declarante are non-nullable, so
 * unset they read 0, 0m and false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class ProductoresDto
    {
        public int Id_finca { get; set; }
        [StringLength(2)]
        public string? Tipo_seccion { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        public decimal Particion { get; set; }
        public byte? Regimen_tenencia { get; set; }
        public bool Declarante { get; set; }
        /// <summary>
        /// Same 15-character cap as Fk_persona.
        /// </summary>
        [StringLength(15)]
        public string? Fk_representante { get; set; }
        

    }
}
