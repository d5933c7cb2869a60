/*
 * Extends IRepositoryV2<Asientos_ejercicio_contableDto> with a single lookup by a short codigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;
namespace MilaRo.DataModel.Repository
{
    public interface IAsientosEjercicioContableRepository : IRepositoryV2<Asientos_ejercicio_contableDto>
    {
        Asientos_ejercicio_contableDto Get(short codigo);
    }
}
