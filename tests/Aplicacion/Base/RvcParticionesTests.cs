/*
 * Tests RVC.MarcarParticionesNoDeclarantes on a local partition type, which it reaches only
 * through the reader and setter lambdas it is given. The constructor describes the columns and
 * keys of Productores, and each test supplies its own rows. Every partition starts marked as
 * excluded, so each test shows which marks the call keeps and which it clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// Antes de enviar una pesada al RVC se marcan las particiones de los miembros de la finca que
    /// no son declarantes.
    /// </summary>
    public class RvcParticionesTests : IDisposable
    {
        /// <summary>
        /// Stands for any partition type; the method sees it only through the two lambdas that
        /// Marcar passes.
        /// </summary>
        private sealed class Particion
        {
            public string Persona;
            public bool Excluida;
        }

        private readonly SesionPrueba _sesion = new SesionPrueba();

        public RvcParticionesTests()
        {
            // With these keys, the request to Productores is expected to filter by finca and
            // section as %Id_finca%0 and %Tipo_seccion%1.
            _sesion.Tablas["Productores/columns"] = "[\"Id_finca\",\"Tipo_seccion\",\"Fk_persona\",\"Declarante\"]";
            _sesion.Tablas["Productores/pks"] = "[\"Id_finca\",\"Tipo_seccion\",\"Fk_persona\"]";
        }

        public void Dispose() => _sesion.Dispose();

        private static List<Particion> Particiones(params string[] personas) =>
            personas.Select(p => new Particion { Persona = p, Excluida = true }).ToList();

        /// <summary>
        /// Fixes finca 7, passes null as the third argument, and lets the setter write Excluida.
        /// </summary>
        private static void Marcar(bool envioRvc, List<Particion> particiones) =>
            RVC.MarcarParticionesNoDeclarantes(envioRvc, 7, null, particiones, p => p.Persona, (p, e) => p.Excluida = e);

        [Fact]
        public void Se_excluyen_los_miembros_no_declarantes_de_la_finca()
        {
            // S1 declares and S2 does not, while S3 is not a member: only S2 ends up excluded, and
            // S3 is cleared just like S1.
            _sesion.Tablas["Productores"] = "[{\"Id_finca\":7,\"Tipo_seccion\":\"BO\",\"Fk_persona\":\"S1\",\"Declarante\":true},"
                + "{\"Id_finca\":7,\"Tipo_seccion\":\"BO\",\"Fk_persona\":\"S2\",\"Declarante\":false}]";
            var particiones = Particiones("S1", "S2", "S3");

            Marcar(true, particiones);

            Assert.Equal(new[] { "S2" }, particiones.Where(p => p.Excluida).Select(p => p.Persona));
            var consulta = _sesion.Servidor.Recibidas.Single(p => p.Ruta == "Productores");
            Assert.Equal("7", consulta.Query["%Id_finca%0"]);
            Assert.Equal("BO", consulta.Query["%Tipo_seccion%1"]);
        }

        [Fact]
        public void Sin_declarantes_marcados_en_la_finca_no_se_excluye_a_nadie()
        {
            // No row sets Declarante, so no one is treated as a non-declarant and every mark is
            // cleared.
            _sesion.Tablas["Productores"] = "[{\"Id_finca\":7,\"Fk_persona\":\"S1\"},{\"Id_finca\":7,\"Fk_persona\":\"S2\"}]";
            var particiones = Particiones("S1", "S2");

            Marcar(true, particiones);

            Assert.DoesNotContain(particiones, p => p.Excluida);
        }

        [Fact]
        public void Sin_envio_al_RVC_solo_se_desmarcan()
        {
            var particiones = Particiones("S1");

            // Without sending to the RVC the marks are only cleared, and Productores is never
            // queried.
            Marcar(false, particiones);

            Assert.False(particiones[0].Excluida);
            Assert.DoesNotContain(_sesion.Servidor.Recibidas, p => p.Ruta == "Productores");
        }
    }
}
