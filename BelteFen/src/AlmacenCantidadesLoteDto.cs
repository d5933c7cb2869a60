/*
 * Describes one lot stored in a warehouse, with its article, colour, vintage, grade and origin
 * data. It also describes the lot's variety breakdown. VariedadesString turns that breakdown into
 * a single display line.
 */
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    public class AlmacenCantidadesLoteDto
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Color_referencia { get; set; }
        public decimal Capacidad_en_uso { get; set; }
        public int? Añada { get; set; }
        public string Color { get; set; }
        public decimal? Grado { get; set; }
        public short? Denom_origem { get; set; }
        public string Articulo_agrupacion_descripcion { get; set; }
        public string Articulo_agrupacion_codigo { get; set; }
        public string ECO { get; set; }
        /// <summary>
        /// Unlike the warehouse's lot list, this starts null and is never created lazily.
        /// </summary>
        public List<AlmacenCantidadesLoteVariedadesDto> Variedades { get; set; }

        public string VariedadesString
        {
            get
            {
                if (Variedades == null)
                {
                    return string.Empty;
                }
                // Each entry becomes description, " + ", proportion and "% ", and the entries are
                // joined by a space. For example, Tempranillo 60 and Garnacha 40 give "Tempranillo
                // + 60%  Garnacha + 40% " with a trailing space. A null Proporcion leaves only "%
                // ". The decimal is formatted with the current culture.
                return string.Join(" ", Variedades.Select(x => x.Articulo_descripcion + " + " + x.Proporcion.ToString()+ "% "));
            }
        }
    }
}
