/*
 * Checks that ParametrosAnalisisModel keys section settings by section type and options by code. A
 * repeated AddTipoSeccion or AddOpcion updates the existing row, a blank option code adds nothing,
 * and DeleteTipoSeccion removes the row. The constructor and Dispose clear the shared
 * LiteralManager list.
 */
using System;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Un parámetro de análisis guarda una fila de ajustes por tipo de sección y una por opción:
    /// volver a darlas las actualiza en lugar de duplicarlas.
    /// </summary>
    public class ParametrosAnalisisModelTests : IDisposable
    {
        public ParametrosAnalisisModelTests() => LiteralManager.LiteralList.Clear();

        public void Dispose() => LiteralManager.LiteralList.Clear();

        [Fact]
        public void Repetir_un_tipo_de_seccion_o_una_opcion_los_actualiza()
        {
            var model = new ParametrosAnalisisModel();
            model.Entitat.Codigo = 7;

            // The second call for ACE replaces the flags and default value of the first. The row
            // takes its Codigo_parametro from the header's Codigo 7.
            model.AddTipoSeccion("ACE", true, false, "1", true, false, false, false, false);
            model.AddTipoSeccion("ACE", false, true, "2", false, false, false, true, true);
            model.AddOpcion("A", "Apto");
            model.AddOpcion("A", "Apto extra");
            // A code made only of blanks is not added, as the single remaining option shows.
            model.AddOpcion("  ", "en blanco");

            var seccion = Assert.Single(model.Entitat.Param_analisis_seccion);
            Assert.Equal(7, seccion.Codigo_parametro);
            Assert.False(seccion.Obligatorio);
            Assert.True(seccion.Obligatorio_liquidacion);
            Assert.Equal("2", seccion.Valor_por_defecto);
            Assert.True(seccion.Obligatorio_en_bascula);
            var opcion = Assert.Single(model.Entitat.Param_analisis_opciones);
            Assert.Equal("Apto extra", opcion.Descripcion);

            model.DeleteTipoSeccion("ACE");

            Assert.Empty(model.Entitat.Param_analisis_seccion);
        }
    }
}
