/*
 * Cost-configuration repository with a view DTO, plus a lookup of the entry in force for an
 * article, centre and date.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulos_costes_confRepository : IRepositoryV2View<Articulos_costes_confDto, V_ArticulosCostesConfDto>
    {
        Articulos_costes_confDto GetVigente(string articulo, int centro, DateTime fecha);
    }
}
