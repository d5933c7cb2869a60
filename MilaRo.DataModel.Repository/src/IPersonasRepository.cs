/*
 * Declares the persons repository over IRepositoryV2View, which pairs the editable PersonasDto
 * with the V_PersonasDto view. It adds lookups, sliced listing, code generation, deletion and
 * propagation of a fiscal address into documents.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasRepository : IRepositoryV2View<PersonasDto, V_PersonasDto>
    {
        PersonasDto GetByUsuarioWeb(string Id);
        int getNumPersonas();
        /// <summary>
        /// The skip and batch arguments, together with the total from getNumPersonas, let callers
        /// read the persons list in slices.
        /// </summary>
        IEnumerable<PersonasShortAppDto> getSkipBatchPersonas(int skip, int batch);
        IEnumerable<PersonasShortAppDto> GetTransportistas();
        UbicacioPersonaDto PutUbicacioPersona(UbicacioPersonaDto ubicacio);
        /// <summary>
        /// Maps each requested person code to a long number.
        /// </summary>
        Dictionary<string, long> GetUltimoNumAutofactura(List<string> personas);
        IEnumerable<DisposicionesCosechasDTO> GetDisposicionesCosechas(string Desde_fecha, string Hasta_fecha, int Campaña);
        UbicacioPersonaDto GetUbicacioPersona(string codigo);

        /// <summary>
        /// Con todas las includes
        /// </summary>
        new PersonasDto Get(string codigo);
        bool Exist(string codigo);
        IEnumerable<PersonasDto> GetGenericosTpv();
        IEnumerable<V_PersonasDto> GetSocios();
        string GetNumeroLibre();
        string GetNuevoCodigoByRaizComodines(string raizComodines);
        IEnumerable<V_PersonasDto> GetPersonasMovimientos(System.DateTime? fechaInicio, System.DateTime? fechaFin, byte? tipo, string SqlAnd);
        IEnumerable<Personas_grupos_articulosDto> GetPersonasGruposArticulosByCodigoPersona(string codigo);

        ApiResp DeletePersona(string codigo);
        /// <summary>
        /// Both date bounds are optional and default to null; the outcome comes back wrapped in
        /// ApiResp.
        /// </summary>
        ApiResp<ActualizarDireccionFiscalDocumentosResultDto> ActualizarDireccionFiscalEnDocumentos(string codigoPersona,
            System.DateTime? fechaDesde = null,
            System.DateTime? fechaHasta = null);
    }
}
