using System;
using Aplicacion.Model.FacturacionAlbaranes;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Facturación de albaranes: el tipo de facturación del cliente (Persona.Tipo_facturacion,
    /// guardado como número) elige cómo se agrupan sus albaranes en facturas.
    /// </summary>
    public class FacturacionAlbaranesBehaviorFactoryTests
    {
        [Theory]
        [InlineData(-1, typeof(FacturacionAlbaranesGlobalBehavior))]
        [InlineData(0, typeof(FacturacionAlbaranesGlobalBehavior))]
        [InlineData(1, typeof(FacturacionAlbaranesNormalBehavior))]
        [InlineData(2, typeof(FacturacionAlbaranesPorDireccionEnvioBehavior))]
        [InlineData(3, typeof(FacturacionAlbaranesPorPedidoBehavior))]
        [InlineData(4, typeof(FacturacionAlbaranesNormalBehavior))]
        public void ElTipoDelClienteEligeLaAgrupacion(int tipoFacturacion, Type esperado)
        {
            var dto = new FacturacionAlbaranesDTO { Serie = "FV", FechaFactura = new DateTime(2024, 3, 1) };

            var behavior = FacturacionAlbaranesBehaviorFactory.GetFacturacionAlbaranesBehavior((TipoFacturacionEnum)tipoFacturacion, dto);

            Assert.IsType(esperado, behavior);
            if (behavior is FacturacionAlbaranesNormalBehavior normal)
            {
                // La factura por albarán conserva el tipo: con fecha de albarán o de factura.
                Assert.Equal((TipoFacturacionEnum)tipoFacturacion, normal.TipoFacturacion);
            }
        }
    }
}
