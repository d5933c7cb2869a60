/*
 * Combines IRepositoryV2View<CentrosDto, V_CentrosDto> with IRepositoryV2<CentrosDto>, so one
 * implementation serves both bases, and adds a CentrosShortAppDto listing.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface ICentrosRepository : IRepositoryV2View<CentrosDto, V_CentrosDto>, IRepositoryV2<CentrosDto>
    {
        IEnumerable<CentrosShortAppDto> GetAllShortCentros();

    }
}
