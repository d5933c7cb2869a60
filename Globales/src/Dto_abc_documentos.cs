/*
 * Serializable rows of grouped figures by article group. The base class carries quantity, litres,
 * gross and net weight, per-unit and per-volume price and base amount, then repeats each of them
 * with an _AA suffix as a second set of the same measures. Three subclasses each add one more
 * grouping key: a country, a person group, or a single article.
 */
namespace Globales
{
    [System.Serializable()]
    public class Dto_grupo_articulo
    {
        public int? Grupo_articulo { get; set; }
        public string Desc_grupo_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Litros { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public decimal? Precio_x_unidad { get; set; }
        public decimal? Precio_x_volumen { get; set; }
        public decimal? Imp_base { get; set; }

        /// <summary>
        /// The _AA block mirrors the seven fields above one for one, so adding a measure above
        /// means adding its _AA twin here to keep the two sets parallel.
        /// </summary>
        public decimal? Cantidad_AA { get; set; }
        public decimal? Litros_AA { get; set; }
        public decimal? Peso_bruto_AA { get; set; }
        public decimal? Peso_neto_AA { get; set; }
        public decimal? Precio_x_unidad_AA { get; set; }
        public decimal? Precio_x_volumen_AA { get; set; }
        public decimal? Imp_base_AA { get; set; }
    }

    /// <summary>
    /// Inherits the full measure set, and the subclass only adds its key column.
    /// </summary>
    [System.Serializable()]
    public class Dto_grupo_articulo_pais : Dto_grupo_articulo
    {
        public string Pais { get; set; }
    }

    [System.Serializable()]
    public class Dto_grupo_articulo_grupo_persona : Dto_grupo_articulo
    {
        public int? Grupo_persona { get; set; }
        public string Desc_grupo_persona { get; set; }
    }

    [System.Serializable()]
    public class Dto_grupo_articulo_articulo : Dto_grupo_articulo
    {
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }
    }
}
