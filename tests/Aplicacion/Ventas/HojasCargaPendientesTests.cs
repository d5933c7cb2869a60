/*
 * Feeds two successive responses to HojasCargaPendientesModel.CargaRespuesta and checks that its
 * pending, old and transfer lists are replaced, and that Modificado marks the sheets that are new
 * or changed since the previous load. FinalizaTemporizador is called in finally whatever the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Ventas
{
    /// <summary>
    /// La vista de hojas de carga pendientes: la respuesta de la consulta de hojas pendientes llena
    /// sus tres listas y, de una consulta a otra, marca las hojas nuevas o modificadas.
    /// </summary>
    public class HojasCargaPendientesTests
    {
        /// <summary>
        /// Wraps the three lists in an ObjGlobal with Estado true, the response that CargaRespuesta
        /// receives.
        /// </summary>
        static ObjGlobal Respuesta(List<DTOHojasCargaActivas> pendientes, List<DTOHojasCargaActivas> antiguas, List<DTOTraspasosActivos> traspasos)
        {
            return new ObjGlobal(pendientes, antiguas, traspasos) { Estado = true };
        }

        [Fact]
        public void Las_hojas_nuevas_o_modificadas_desde_la_consulta_anterior_quedan_marcadas()
        {
            var modelo = new HojasCargaPendientesModel();
            try
            {
                var lunes = new DateTime(2026, 3, 2, 8, 0, 0);
                modelo.CargaRespuesta(Respuesta(
                    new List<DTOHojasCargaActivas> { new DTOHojasCargaActivas { Serie_numero = "HC/1", Fecha_modificacion = lunes } },
                    new List<DTOHojasCargaActivas> { new DTOHojasCargaActivas { Serie_numero = "HC/0", Fecha_modificacion = lunes } },
                    new List<DTOTraspasosActivos> { new DTOTraspasosActivos { Serie_numero = "TC/5", Estado = "PROP" } }));

                // On the first load there is nothing to compare against, so HC/1 stays unmarked.
                Assert.False(modelo.HojasPendientes.Single().Modificado);

                modelo.CargaRespuesta(Respuesta(
                    new List<DTOHojasCargaActivas>
                    {
                        new DTOHojasCargaActivas { Serie_numero = "HC/1", Fecha_modificacion = lunes.AddHours(1) },
                        new DTOHojasCargaActivas { Serie_numero = "HC/2", Fecha_modificacion = lunes }
                    },
                    new List<DTOHojasCargaActivas> { new DTOHojasCargaActivas { Serie_numero = "HC/0", Fecha_modificacion = lunes } },
                    new List<DTOTraspasosActivos>()));

                // HC/1 is marked because its Fecha_modificacion moved from 8:00 to 9:00, and HC/2
                // because it was absent before.
                Assert.Equal(new[] { true, true }, modelo.HojasPendientes.Select(x => x.Modificado));
                // HC/0 keeps its 8:00 date, so it stays unmarked.
                Assert.False(modelo.HojasAntiguas.Single().Modificado);
                // An empty transfer list empties Traspasos, so the earlier TC/5 does not remain.
                Assert.Empty(modelo.Traspasos);
            }
            finally
            {
                modelo.FinalizaTemporizador();
            }
        }
    }
}
