/*
 * Chooses the invoicing behaviour for a billing type and passes each one the same DTO, returning
 * it as the shared abstract base type.
 */
using BelteFen;



namespace Aplicacion.Model.FacturacionAlbaranes
{
    public class FacturacionAlbaranesBehaviorFactory
    {
        public static FacturacionAlbaranesBehaviorAbstract GetFacturacionAlbaranesBehavior(Globales.TipoFacturacionEnum tipo, FacturacionAlbaranesDTO dto)
        {
            switch (tipo)
            {
                case Globales.TipoFacturacionEnum.Global:
                    return new FacturacionAlbaranesGlobalBehavior(dto);

                case Globales.TipoFacturacionEnum.DireccionEnvio:
                    return new FacturacionAlbaranesPorDireccionEnvioBehavior(dto);

                case Globales.TipoFacturacionEnum.Pedido:
                    return new FacturacionAlbaranesPorPedidoBehavior(dto);

                // Both delivery-note cases share one behaviour class, so it is the only
                // constructor that also receives tipo.
                case Globales.TipoFacturacionEnum.AlbaranFechaAlbaran:
                    return new FacturacionAlbaranesNormalBehavior(dto, tipo);

                case Globales.TipoFacturacionEnum.AlbaranFechaFactura:
                    return new FacturacionAlbaranesNormalBehavior(dto, tipo);

                // Any value not listed above falls back to the global behaviour, the same result
                // as Global.
                default:
                    return new FacturacionAlbaranesGlobalBehavior(dto);
            }
        }

    }
}
