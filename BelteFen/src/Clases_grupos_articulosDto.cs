/*
 * Holds a Codigo of up to ten characters, a Descripcion, relacion_indicadores and three on/off
 * flags, with lengths checked only when DataAnnotations validation runs.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public class Clases_grupos_articulosDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(30)]
        public string relacion_indicadores { get; set; }
        public bool Activar_en_planos { get; set; }
        public bool Activar_para_raee { get; set; }
        public bool Permitir_multiasociacion { get; set; }
    }
}
