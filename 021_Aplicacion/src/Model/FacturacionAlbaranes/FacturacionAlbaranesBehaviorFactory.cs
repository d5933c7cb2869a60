using BelteFen;



namespace Aplicacion.Model.FacturacionAlbaranes
{
    public class FacturacionAlbaranesBehaviorFactory
    {
        /// <summary>
        /// Picks the invoicing strategy for a type; all strategies receive the same settings
        /// object.
        /// </summary>
        public static FacturacionAlbaranesBehaviorAbstract GetFacturacionAlbaranesBehavior(Globales.TipoFacturacionEnum tipo, FacturacionAlbaranesDTO dto)
        {
            switch (tipo)
            {
                case Globales.TipoFacturacionEnum.Global:
                    return new FacturacionAlbaranesGlobalBehavior(dto);

                case Globales.TipoFacturacionEnum.PorDireccionEnvio:
                    return new FacturacionAlbaranesPorDireccionEnvioBehavior(dto);

                case Globales.TipoFacturacionEnum.PorPedido:
                    return new FacturacionAlbaranesPorPedidoBehavior(dto);

                // Both per-customer types share one class, which receives the type to tell them
                // apart.
                case Globales.TipoFacturacionEnum.PorCliente:
                    return new FacturacionAlbaranesNormalBehavior(dto, tipo);

                case Globales.TipoFacturacionEnum.Prov_PorCliente:
                    return new FacturacionAlbaranesNormalBehavior(dto, tipo);

                // Unlisted types fall back to global invoicing.
                default:
                    return new FacturacionAlbaranesGlobalBehavior(dto);
            }
        }

    }
}
