/*
 * Extends the V2 repository for ProyectoDto with full-project read, create, update and delete
 * keyed by a string code, per-project incidences and contacts, and two report queries.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IProyectoRepository : MilaRo.RepositoryV2.IRepositoryV2<ProyectoDto>
    {
        ProyectoFullDto GetFull(string codigo);
        ProyectoFullDto CreateFull(ProyectoFullDto dto);
        bool UpdateFull(string codigo, ProyectoFullDto dto);
        bool DeleteByCodigo(string codigo);
        IEnumerable<V_IncidenciasDescripcionesDto> GetIncidencias(string codigo);
        IEnumerable<V_ProyectosPersonasContactosDto> GetContactos(string codigo);
        /// <summary>
        /// Both report queries take ProyectosInformeFiltroDto, so one filter object can drive
        /// either report.
        /// </summary>
        IEnumerable<DTO_ProyectosClientesHorasEstadosDto> GetEstadosHoras(ProyectosInformeFiltroDto filtro);
        IEnumerable<DTO_ProyectosInfoAñoMesClienteDto> GetInfoAñoMesCliente(ProyectosInformeFiltroDto filtro);
    }
}
