/*
 * Maps a purchase billing type to the behavior that builds invoices from delivery notes, handing
 * it the shared billing data.
 */
namespace Aplicacion.Model.FacturacionAlbaranes
{
    public class FacturacionAlbaranesCompraBehaviorFactory
    {
        public static FacturacionAlbaranesCompraBehaviorAbstract GetFacturacionAlbaranesBehavior(Globales.TipoFacturacionComprasEnum tipo, FacturacionAlbaranesDTO dto)
        {
            switch (tipo)
            {
                // Normal billing selects the global behavior, which merges each person's notes.
                // Especifica and any other value use the normal behavior, which also receives the
                // type.
                case Globales.TipoFacturacionComprasEnum.Normal:
                    return new FacturacionAlbaranesCompraGlobalBehavior(dto);
                case Globales.TipoFacturacionComprasEnum.Especifica:
                    return new FacturacionAlbaranesCompraNormalBehavior(dto, tipo);
                default:
                    return new FacturacionAlbaranesCompraNormalBehavior(dto, tipo);
            }
        }
    }
}
