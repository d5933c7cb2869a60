using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository for prior sales orders.
    /// </summary>
    public interface IPedVentaPrevioRepository : IRepository<PedVentaPrevioDto>
    {
        /// <summary>
        /// Estado is an Int16 status code.
        /// </summary>
        IEnumerable<PedVentaPrevioDto> GetByEstado(Int16 estado);
        ApiResp SaveDoc(PedVentaPrevioDto doc);
        /// <summary>
        /// The two GetAppSeltevel overloads either list orders by tipo and code or fetch one order
        /// by its id.
        /// </summary>
        IEnumerable<PedVentaPrevSelteVelApp> GetAppSeltevel(int tipo, string codigo);
        bool ActualizarPedidoSelteVel(string id, PedVentaPrevSelteVelApp pedido);
        PedVentaPrevSelteVelApp GetAppSeltevel(string id);
        IEnumerable<PedVentaPrevioDto> GetByPersona(string codigo);
        /// <summary>
        /// Orders visible to a role, taking supervisor as a number.
        /// </summary>
        IEnumerable<PedVentaPrevioDto> GetByRole(int supervisor, string codigo);


    }
}
