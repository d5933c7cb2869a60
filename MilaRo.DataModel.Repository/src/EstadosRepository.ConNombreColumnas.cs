/*
 * Fetches state records by code, or checks that a code exists, by filtering the Codigo column and
 * delegating to the base repository.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class EstadosRepository : RepositoryV2<EstadosDto>, IEstadosRepository
    {
        public EstadosRepository(RestClient proxy) : base(proxy, "Estados") { }


        public EstadosDto Get(String codigo)
        {
            CreadorFiltres<EstadosDto> miCreador = GetCreadorFiltres();

            // Get and Exist build the same filter and differ only in the base call they end with.
            miCreador.NewParameter(EstadosDto.NombreColumnas.Codigo, codigo);

            return GetEntity(miCreador);
        }


        public Boolean Exist(String codigo)
        {
            CreadorFiltres<EstadosDto> miCreador = GetCreadorFiltres();

            miCreador.NewParameter(EstadosDto.NombreColumnas.Codigo, codigo);

            return Exist(miCreador);
        }
    }
}
