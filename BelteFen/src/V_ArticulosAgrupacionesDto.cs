/*
 * Holds an article's grouping and class codes with their descriptions; the bool and int properties
 * read false and 0 when unset.
 */
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ArticulosAgrupacionesDto 
    {
        [StringLength(100)]
        public string Descripcion { get; set; } = null!;

        [StringLength(100)]
        public string Articulo { get; set; } = null!;

        [StringLength(500)]
        public string Notas { get; set; } = null!;

        /// <summary>
        /// A plain bool cannot express "unknown"; it defaults to false.
        /// </summary>
        public bool No_mostrar_en_abc { get; set; }

        [StringLength(22)]
        public string Codigo_articulo { get; set; } = null!;

        public int Codigo_grupo { get; set; }

        [StringLength(10)]
        public string Codigo_clase { get; set; } = null!;

        [StringLength(100)]
        public string Desc_clase { get; set; } = null!;


    }
}
