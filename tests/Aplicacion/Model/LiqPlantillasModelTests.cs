/*
 * Checks two operations of LiqPlantillasModel on its Entitat. NuevaLinea numbers a new line one
 * past the highest existing number, sets its corrector coefficient to 1 and marks it Added.
 * RegeneraIdsYFksPorDuplicar gives the header and its lines fresh Ids, points each line's Fk_id at
 * the new header Id and marks all of them Added, so they save as new rows.
 */
using System;
using System.Linq;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Las plantillas de liquidación: la línea nueva se numera tras la última y el duplicado de una
    /// plantilla se guarda como filas nuevas.
    /// </summary>
    public class LiqPlantillasModelTests
    {
        /// <summary>
        /// Builds a model whose lines carry the given numbers, each linked by Fk_id to the header's
        /// current Id.
        /// </summary>
        private static LiqPlantillasModel ConLineas(params short[] numeros)
        {
            var model = new LiqPlantillasModel();
            foreach (var n in numeros)
            {
                model.Entitat.Liq_plantillas_lineas.Add(new Liq_plantillas_lineas { Id = Guid.NewGuid(), Linea = n, Fk_id = model.Entitat.Id });
            }
            return model;
        }

        [Fact]
        public void La_linea_nueva_va_tras_la_ultima_con_coeficiente_uno()
        {
            // The lines are 1, 4 and 2 in insertion order. The new line gets 5, which follows the
            // maximum, not the last line added and not the count plus one.
            var model = ConLineas(1, 4, 2);

            model.NuevaLinea();

            Assert.Equal((short?)5, model.LineaActiva.Linea);
            Assert.Equal(1m, model.LineaActiva.Coef_corrector);
            Assert.Equal(ObjectState.Added, model.LineaActiva.ChangeTracker.State);
        }

        [Fact]
        public void El_duplicado_tiene_ids_nuevos_y_sus_lineas_apuntan_a_la_cabecera_nueva()
        {
            var model = ConLineas(1, 2);
            Guid idAntes = model.Entitat.Id;
            // The old line Ids are kept to prove that none of them survives the duplication.
            var idsLineasAntes = model.Entitat.Liq_plantillas_lineas.Select(l => l.Id).ToList();

            model.RegeneraIdsYFksPorDuplicar();

            Assert.NotEqual(idAntes, model.Entitat.Id);
            Assert.Equal(ObjectState.Added, model.Entitat.ChangeTracker.State);
            Assert.All(model.Entitat.Liq_plantillas_lineas, l =>
            {
                Assert.DoesNotContain(l.Id, idsLineasAntes);
                Assert.Equal(model.Entitat.Id, l.Fk_id);
                Assert.Equal(ObjectState.Added, l.ChangeTracker.State);
            });
        }
    }
}
