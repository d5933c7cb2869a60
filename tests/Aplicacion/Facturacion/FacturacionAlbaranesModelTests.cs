/*
 * Runs the sales delivery-note invoicing model against a SesionPrueba owned by the test instance
 * and disposed through IDisposable. The constructor loads VAT code 1, invoice series F and two
 * customers, with C2 flagged No_facturar, and refreshes the OAS caches so the model reads them.
 * Factura starts GetFacturaciones and blocks until ProgressFinished fires, because the run
 * finishes asynchronously. Each test sets the pending-line pages and documents it needs before
 * calling Factura, then inspects the errors and the invoices. The last test calls the private
 * getListRelaciones of the normal behavior through reflection instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Aplicacion;
using Aplicacion.Model;
using Aplicacion.Model.FacturacionAlbaranes;
using BelteFen;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Facturacion
{
    /// <summary>
    /// Facturación de albaranes de venta (ctlFacturacionAlbaranes → FacturacionAlbaranesModel →
    /// FacturacionAlbaranesGenerator) contra el servidor de prueba: qué albaranes pendientes llegan a
    /// facturarse y qué errores se dan antes de preparar las facturas.
    /// </summary>
    public class FacturacionAlbaranesModelTests : IDisposable
    {
        /// <summary>
        /// Fixed line ids, so the pending-line rows and the document lines below refer to the same
        /// lines.
        /// </summary>
        private const string L1 = "11111111-1111-1111-1111-111111111111";
        private const string L2 = "22222222-2222-2222-2222-222222222222";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own session, and
        /// Dispose closes it.
        /// </summary>
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public FacturacionAlbaranesModelTests()
        {
            _sesion.Tablas["Ivas"] = "[{\"Codigo\":1}]";
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"F\"}]";
            _sesion.Tablas["V_PersonasNombre/view"] = "[{\"Codigo\":\"C1\",\"NombreCompleto\":\"UNO\"},{\"Codigo\":\"C2\",\"NombreCompleto\":\"DOS\",\"No_facturar\":true}]";
            OAS.colIvasEntidad.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
            OAS.colPersonasNombre.Refresh();
        }

        public void Dispose() => _sesion.Dispose();

        private FacturacionAlbaranesModel Factura()
        {
            var model = new FacturacionAlbaranesModel();
            // Set by ProgressFinished; the wait below fails the test if the run takes longer than
            // 30 seconds.
            var fin = new ManualResetEventSlim();
            model.ProgressFinished += (s, e) => fin.Set();
            // Series A, numbers 0 to long.MaxValue and the full DateTime range, so no delivery
            // note is filtered out by number or date; invoices go to series F.
            model.GetFacturaciones(new List<string> { "A" }, null, 0, long.MaxValue, DateTime.MinValue, DateTime.MaxValue, new DateTime(2024, 3, 1), "F",
                null, null, null, NumeracionFacturacionEnum.Ninguna, null, false, false, null, false, null, null, false);
            Assert.True(fin.Wait(30000));
            return model;
        }

        [Fact]
        public void Sin_albaranes_pendientes_no_hay_facturas_y_se_dice()
        {
            // The page-count route answers 0, so there are no pending lines to read.
            _sesion.Tablas["LineasAlbDocEstadoPendiente/GetAllNPages/15000"] = "0";

            var model = Factura();

            Assert.True(model.FacturacionHasErrors());
            Assert.Equal("No hay ningún albarán pendiente de facturar con los criterios especificados.", model.GetErroresFacturacion().Single());
            Assert.Empty(model.ListFacturas);
        }

        [Fact]
        public void Solo_se_revisan_los_albaranes_con_cantidad_pendiente_de_clientes_que_se_facturan()
        {
            // A-1 tiene su línea pendiente (con un IVA que no existe) y A-2 ya está facturado; C2 no se factura.
            _sesion.Tablas["LineasAlbDocEstadoPendiente/GetAllNPages/15000"] = "1";
            // Page 1 holds three rows: A-1's line with 4 pending for C1, A-2's line with nothing
            // pending for C1, and the same A-2 line for C2.
            _sesion.Tablas["LineasAlbDocEstadoPendiente/GetAllPaged/15000/1"] = "["
                + "{\"Id\":\"" + L1 + "\",\"Id_linea\":\"" + L1 + "\",\"Codigo_cliente\":\"C1\",\"Cantidad_pendiente\":4},"
                + "{\"Id\":\"" + L2 + "\",\"Id_linea\":\"" + L2 + "\",\"Codigo_cliente\":\"C1\",\"Cantidad_pendiente\":0},"
                + "{\"Id\":\"" + L2 + "\",\"Id_linea\":\"" + L2 + "\",\"Codigo_cliente\":\"C2\",\"Cantidad_pendiente\":5}]";
            // A-1's line uses VAT code 9, which is not in the Ivas table; A-2's line uses code 1.
            _sesion.Tablas["Docs/GetDocsParaFacturar"] = "["
                + "{\"Serie\":\"A\",\"Numero\":1,\"Forma_pago\":1,\"Docs_lineas\":[{\"Id\":\"" + L1 + "\",\"Linea\":1,\"Fk_articulo\":\"ART\",\"Cantidad\":10,\"Codigo_iva\":9}]},"
                + "{\"Serie\":\"A\",\"Numero\":2,\"Forma_pago\":1,\"Docs_lineas\":[{\"Id\":\"" + L2 + "\",\"Linea\":1,\"Fk_articulo\":\"ART\",\"Cantidad\":3,\"Codigo_iva\":1}]}]";

            var errores = Factura().GetErroresFacturacion();

            // Both errors name A-1, so neither A-2 row gets as far as the review.
            Assert.Equal(2, errores.Count);
            Assert.StartsWith("El albarán A-1 línea 1 (artículo ART", errores[0]);
            // The served documents carry no company, which produces the second error.
            Assert.Equal("El albarán A-1 no tiene empresa asignada. La empresa es obligatoria: no se puede facturar.", errores[1]);
        }

        [Fact]
        public void El_cliente_con_su_propia_relacion_se_queda_lo_que_falta_hasta_100_sin_tocar_la_cache()
        {
            // R1 reparte un 30 % a R2 y tiene su propia relación con un 50 %: a R1 le toca el 70 %.
            _sesion.Tablas["RelacionPersonas"] = "[{\"Id\":1,\"Fk_persona1\":\"R1\",\"Fk_persona2\":\"R2\",\"Porcentaje_particion\":30},"
                + "{\"Id\":2,\"Fk_persona1\":\"R1\",\"Fk_persona2\":\"R1\",\"Porcentaje_particion\":50}]";
            // Refreshed so the behavior reads these two relations from the cache.
            OAS.colRelacionPersonas.Refresh();
            try
            {
                var dto = new FacturacionAlbaranesDTO { Serie = "F", FechaFactura = new DateTime(2024, 3, 1), Persona = new V_PersonasNombreDto { Codigo = "R1" } };
                var behavior = new FacturacionAlbaranesNormalBehavior(dto, TipoFacturacionEnum.AlbaranFechaFactura);

                // getListRelaciones is private, so it is called through reflection; renaming it
                // breaks this lookup at run time, not at compile time.
                var relaciones = (List<Relacion_personasDto>)typeof(FacturacionAlbaranesNormalBehavior)
                    .GetMethod("getListRelaciones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(behavior, null);

                // R1's own share becomes 100 − 30 = 70, in place of its stored 50.
                Assert.Equal(70m, relaciones.Single(x => x.Fk_persona2 == "R1").Porcentaje_particion);
                Assert.Equal(100m, relaciones.Sum(x => x.Porcentaje_particion ?? 0));
                // The cached relation still holds 50, so the 70 is not written back into the
                // cache.
                Assert.Equal(50m, OAS.colRelacionPersonas.Single(x => x.Fk_persona2 == "R1").Porcentaje_particion);
            }
            finally
            {
                // Removes the relations and refreshes, so the shared cache does not carry them
                // into other tests.
                _sesion.Tablas.Remove("RelacionPersonas");
                OAS.colRelacionPersonas.Refresh();
            }
        }
    }
}
