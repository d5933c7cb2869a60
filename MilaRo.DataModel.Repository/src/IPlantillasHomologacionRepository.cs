/*
 * Extends the V2 repository for Plantillas_homologacionDto with read, create and update of the
 * full Plantillas_homologacionFullDto shape, keyed by a string code.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IPlantillasHomologacionRepository : IRepositoryV2<Plantillas_homologacionDto>
    {
        Plantillas_homologacionFullDto GetFull(string codigo);
        Plantillas_homologacionFullDto CreateFull(Plantillas_homologacionFullDto dto);
        bool UpdateFull(string codigo, Plantillas_homologacionFullDto dto);
    }
}
