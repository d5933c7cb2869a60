/*
 * Repository for Plantilla_repartosDto on the V2 contract; its one extra call returns a List of
 * templates.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Interface para la logica
    /// </summary>
    public interface IPlantilla_repartosRepository : IRepositoryV2<Plantilla_repartosDto>
    {
        List<Plantilla_repartosDto> GetAllIncludes();
    }
}
