using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Pending previous sales orders on the older IRepository base.
    /// </summary>
    public interface IPedVentaPrevioRepository : IRepository<PedVentaPrevioDto>
    {
        IEnumerable<PedVentaPrevioDto> GetByEstado(short estado);
        ApiResp SaveDoc(PedVentaPrevioDto doc);
        /// <summary>
        /// GetAppSeltevel is overloaded: by type and code for a list, or by string id for one order.
        /// </summary>
        IEnumerable<PedVentaPrevSelteVelApp> GetAppSeltevel(int tipo, string codigo);
        bool ActualizarPedidoSelteVel(string id, PedVentaPrevSelteVelApp pedido);
        PedVentaPrevSelteVelApp GetAppSeltevel(string id);
        IEnumerable<PedVentaPrevioDto> GetByPersona(string codigo);
        /// <summary>
        /// supervisor is an int selector used with the code.
        /// </summary>
        IEnumerable<PedVentaPrevioDto> GetByRole(int supervisor, string codigo);
    }
}
