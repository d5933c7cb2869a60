/*
 * Declares a URLsDto repository on IRepositoryV2 that adds a presence check by Guid.
 */
using System;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IURLsRepository : IRepositoryV2<URLsDto>
    {
        bool Exist(Guid id);
    }
}
