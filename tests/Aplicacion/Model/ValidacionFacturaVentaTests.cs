/*
 * Checks ValidacionFacturaVenta on invoices being modified. An invoice with SII_Estado 104 is
 * rejected with one Verifactu message, but only once some active company uses the VERIFACTU
 * remission system. An invoice with 101 passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La validación de la factura de venta antes de guardar: con una empresa activa en Veri*Factu
    /// no se modifica una factura ya remitida.
    /// </summary>
    public class ValidacionFacturaVentaTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public ValidacionFacturaVentaTests()
        {
            // Serves series F from the session and refreshes OAS.colSeriesFacturasVenta, so that
            // the invoices' series is known before validation.
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"F\"}]";
            OAS.colSeriesFacturasVenta.Refresh();
        }

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void Con_Veri_Factu_una_factura_remitida_no_se_modifica_y_una_sin_remitir_si()
        {
            var remitida = new DocDto { Serie = "F", MODIFICACION = true, SII_Estado = 104 };
            var sinRemitir = new DocDto { Serie = "F", MODIFICACION = true, SII_Estado = 101 };
            var validacion = new ValidacionFacturaVenta();

            OAS.colEmpresasActivas = new List<EmpresasDto> { new EmpresasDto { Codigo = 1, Sistema_remision_facturas = (byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.SII } };
            // With only an SII company active, even the remitted invoice passes.
            Assert.Empty(validacion.Valida(remitida));

            // Adding a VERIFACTU company to the same list is enough to turn the check on for the
            // remitted invoice.
            OAS.colEmpresasActivas.Add(new EmpresasDto { Codigo = 2, Sistema_remision_facturas = (byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.VERIFACTU });
            Assert.Contains("Verifactu", validacion.Valida(remitida).Single());
            Assert.Empty(validacion.Valida(sinRemitir));
        }
    }
}
