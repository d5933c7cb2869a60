using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Both resolvers return null when nothing can be resolved after the fallbacks.
    /// </summary>
    public interface IPersonasEmpresasRepository : IRepositoryV2<Personas_empresasDto>, IRepositoryV2View<Personas_empresasDto, V_PersonasEmpresasDto>
    {
        /// <summary>
        /// Forma de pago de venta resuelta para (persona, empresa):
        /// la propia si está presente, si no hereda la por secciones (o por relación)
        /// de la persona defecto y, en última instancia, la de la empresa.
        /// </summary>
        int? ResolverFormaPagoVenta(string fkPersona, int fkEmpresa);

        /// <summary>
        /// Descuento PP de venta resuelto para (persona, empresa): el propio del registro
        /// o, si falta o es 0, el heredado de la persona defecto.
        /// </summary>
        decimal? ResolverDescuentoPpVenta(string fkPersona, int fkEmpresa);
    }
}
