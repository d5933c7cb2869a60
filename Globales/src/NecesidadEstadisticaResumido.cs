/*
 * Serializable summary row with an article's code and description, its DO description and its wine
 * type.
 */
using System;

namespace Globales
{
    [Serializable()]
    public class NecesidadEstadisticaResumido
    {
        public string Articulo { get; set; }
        public string DescArticulo { get; set; }
        public string DescDO { get; set; }
        public string TipoVino { get; set; }
    }
}
