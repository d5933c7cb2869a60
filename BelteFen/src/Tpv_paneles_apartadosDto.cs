/*
 * Holds one Tpv_paneles_apartados record. Fk_panel is an int like Tpv_panelesDto.Id, and Orden is
 * a short.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tpv_paneles_apartadosDto
    {
        public int Id { get; set; }
        public int Fk_panel { get; set; }
        [StringLength(50)]
        public string Nombre { get; set; }
        public short Orden { get; set; }
        /// <summary>
        /// Color allows 20 characters and Icono allows 50.
        /// </summary>
        [StringLength(20)]
        public string Color { get; set; }
        [StringLength(50)]
        public string Icono { get; set; }
        public Tpv_paneles_apartadosDto() {  }
    }
}
