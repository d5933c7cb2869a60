/*
 * Carries one Fk_persona's own reference and description for a Fk_articulo, plus several label
 * names.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_referencia_personaDto
    {
        public Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Under validation this reference allows up to 30 characters and its description allows
        /// 100, and null values pass.
        /// </summary>
        [StringLength(30)]
        public string Ref_articulo_persona { get; set; }
        [StringLength(100)]
        public string Desc_ref_articulo_persona { get; set; }
        /// <summary>
        /// Under validation this field and the next four names each allow up to 100 characters.
        /// </summary>
        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        [StringLength(100)]
        public string rpt_etiqueta_palet { get; set; }
    }
}
