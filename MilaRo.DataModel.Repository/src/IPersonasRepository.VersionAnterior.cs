/*
 * Person repository over PersonasDto with a view contract, adding lookups by web user and code,
 * batched short listings, carriers, location get and put, harvest dispositions, movements, and
 * deletion reported through ApiResp.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasRepository : IRepositoryV2<PersonasDto>, IRepositoryV2View<PersonasDto, V_PersonasDto>
    {
        PersonasDto GetByUsuarioWeb(string Id);
        int getNumPersonas();
        IEnumerable<PersonasShortAppDto> getSkipBatchPersonas(int skip, int batch);
        IEnumerable<PersonasShortAppDto> GetTransportistas();
        UbicacioPersonaDto PutUbicacioPersona(UbicacioPersonaDto ubicacio);

        /// <summary>
        /// Dates arrive here as strings, unlike GetPersonasMovimientos, which takes nullable
        /// DateTime values.
        /// </summary>
        IEnumerable<DisposicionesCosechasDTO> GetDisposicionesCosechas(string Desde_fecha, string Hasta_fecha, int Campaña);
        UbicacioPersonaDto GetUbicacioPersona(string codigo);

        PersonasDto Get(string codigo);
        bool Exist(string codigo);

        IEnumerable<DTO_Grid_Personas_Reducido> GetPersonasReducido(CreadorFiltres<PersonasDto> filter=null);

        int GetNumeroLibre();
        
        /// <summary>
        /// Every typed filter is nullable; SqlAnd is a raw string passed alongside them.
        /// </summary>
        IEnumerable<V_PersonasDto> GetPersonasMovimientos(DateTime? fechaInicio, DateTime? fechaFin, byte? tipo, string SqlAnd);

        IEnumerable<Personas_grupos_articulosDto> GetPersonasGruposArticulosByCodigoPersona(string codigo);

        ApiResp DeletePersona(string codigo);
    }
}
