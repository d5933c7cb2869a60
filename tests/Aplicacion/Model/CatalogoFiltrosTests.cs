using System.Linq;
using Aplicacion.Model;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El catálogo de filtros de la consulta de lotes: el filtro de un lote y su paso a la vista
    /// de variedades.
    /// </summary>
    public class CatalogoFiltrosTests
    {
        [Fact]
        public void En_variedades_las_columnas_del_articulo_pasan_a_las_del_lote_sin_tocar_los_textos()
        {
            string filtro = "Fk_articulo eq 'Fk_articulo' and Desc_articulo_lote eq 'O''Brien' or Desc_articulo eq 'x'";

            Assert.Equal("Articulo_lote eq 'Fk_articulo' and Desc_articulo_lote eq 'O''Brien' or Desc_articulo_lote eq 'x'",
                CatalogoFiltrosLotes.ParaVariedades(filtro));
        }

        [Fact]
        public void Un_lote_sin_articulo_filtra_solo_por_el_lote()
        {
            var filtro = CatalogoFiltrosLotes.UnLote(" ", " L-7 ");

            var campo = filtro.Campos.Single();
            Assert.Equal(("Lote", "igual", "L-7"), (campo.Clave, campo.Operador, campo.Valores.Single()));
        }
    }
}
