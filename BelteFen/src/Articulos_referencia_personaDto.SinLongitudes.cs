/*
 * Maps a person key and an article key to that person's own article reference and description,
 * along with the names of several labels held as strings.
 */
using System;


namespace BelteFen
{
    public class Articulos_referencia_personaDto
    {

        public System.Guid Id { get; set; }

        public string Fk_persona { get; set; }

        public string Fk_articulo { get; set; }

        public string Ref_articulo_persona { get; set; }

        public string Desc_ref_articulo_persona { get; set; }

        public string Nombre_etiqueta_caja { get; set; }


        public string Nombre_etiqueta_palet { get; set; }


        /// <summary>
        /// Each of these label fields is a plain string with no default, so it reads null until
        /// set.
        /// </summary>
        public string Nombre_etiqueta_caja_clarisoft { get; set; }

        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        public string rpt_etiqueta_palet { get; set; }
    }
}
