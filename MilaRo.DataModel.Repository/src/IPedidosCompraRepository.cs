/*
 * Extends IRepository over PedidosCompraDto with one lookup by proveedor and empresa that returns
 * a ClavePedidoCompraDto.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IPedidosCompraRepository : IRepository<PedidosCompraDto>
    {
        ClavePedidoCompraDto GetClaveAbiertoNoTramitado(string proveedor, int empresa);
    }
}
