/*
 * Holds one Tpv_paneles_favoritos record. Fk_apartado is an int like Tpv_paneles_apartadosDto.Id,
 * and Fk_articulo has the same 22-character limit as Tarifas_articulo_personaDto.Fk_articulo.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tpv_paneles_favoritosDto
    {
        public int Id { get; set; }
        public int Fk_apartado { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public short Orden { get; set; }
        [StringLength(50)]
        public string Texto { get; set; }
        [StringLength(20)]
        public string Color { get; set; }
        [StringLength(50)]
        public string Icono { get; set; }
        /// <summary>
        /// Imagen_url allows up to 500 characters.
        /// </summary>
        [StringLength(500)]
        public string Imagen_url { get; set; }
        public Tpv_paneles_favoritosDto() {  }
    }
}
