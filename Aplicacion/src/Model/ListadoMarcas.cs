/*
 * Flattens a Marca, and optionally its volume record, into one row of display fields. The
 * two-argument constructor also copies both volumes and resolves the type and category
 * descriptions from shared catalogues, while the Marca-only constructor leaves those four fields
 * null.
 */
using BelteFen;
using CalreNix;
using Globales;
using System.Linq;

namespace Aplicacion.Model
{
    public class ListadoMarcas
    {
        /// <summary>
        /// Computed on every read, so it follows later changes to Codigo; for example, Codigo 42
        /// gives "42".
        /// </summary>
        public string CodigoStr { get { return this.Codigo.ToString(); } }
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public short? Fk_do { get; set; }
        public decimal? Volumen { get; set; }
        public decimal? Volumen_granel { get; set; }
        public string Variedad { get; set; }
        public string Color { get; set; }
        public string Tipo { get; set; }
        public string Categoria { get; set; }

        public ListadoMarcas(Marca _marca, ExpedientesMarcasVolumen _volumen)
        {
            Codigo = _marca.Codigo;
            Descripcion = _marca.Descripcion;
            Fk_do = _marca.Fk_do;
            Volumen = _volumen.Volumen;
            Volumen_granel = _volumen.Volumen_granel;
            Variedad = _marca.Variedad;
            Color = _marca.Fk_color;
            // If no catalogue entry matches, FirstOrDefault yields null and ?. leaves Tipo null
            // instead of throwing; Categoria below works the same way.
            Tipo = OAS.colLibrosTipoProducto.FirstOrDefault(x => _marca.Fk_tipo_producto == x.Codigo)?.Descripcion;
            Categoria = OAS.ColLibrosCategorias.FirstOrDefault(x => _marca.Fk_categoria_producto == x.Codigo)?.Descripcion;
        }

        /// <summary>
        /// Volumen, Volumen_granel, Tipo and Categoria keep their default null here.
        /// </summary>
        public ListadoMarcas(Marca _marca)
        {
            Codigo = _marca.Codigo;
            Descripcion = _marca.Descripcion;
            Fk_do = _marca.Fk_do;
            Variedad = _marca.Variedad;
            Color = _marca.Fk_color;           
        }
    }
}
