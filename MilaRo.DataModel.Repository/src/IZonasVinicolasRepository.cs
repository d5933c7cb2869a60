using BelteFen;
using MilaRo.RepositoryV2;
using System;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IZonasVinicolasRepository : IRepositoryV2<Zonas_vinicolasDto>
    {
        Zonas_vinicolasFullDto GetFull(string codigo);
        Zonas_vinicolasFullDto CreateFull(Zonas_vinicolasFullDto dto);
        bool UpdateFull(string codigo, Zonas_vinicolasFullDto dto);
        bool DeleteByCodigo(string codigo);
    }
}
