/*
 * Extends IRepositoryV2<Asientos_tipo_repartoDto> with a short-keyed existence check and
 * GeneraCodigosRepartoIntegracionAlralia, which takes no input and returns a bool.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
   public interface IAsientosTipoRepartoRepository : IRepositoryV2<Asientos_tipo_repartoDto>
    {
        bool GeneraCodigosRepartoIntegracionAlralia();
        bool Exist(short codigo);
    }
}
