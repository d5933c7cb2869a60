/*
 * Declares accounting integration operations that are not tied to one table. It lists documents
 * and due dates to integrate by filter and checks documents and cost splits by series and number.
 * It builds file headers and entries, and marks due dates as integrated through a list of Guids
 * with an optional date.
 */
using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository de integración contable, no asociado a una tabla concreta.
    /// </summary>
    public interface IIntegracionContableRepository
    {
        IEnumerable<DTO_INT_CAB> GetDocumentosAIntegrar(DTO_IntegracionAlraliaFiltroDTO filtro);
        IEnumerable<DTO_INT_CAB> GetVencimientosAIntegrar(DTO_IntegracionAlraliaFiltroDTO filtro);
        IEnumerable<DTO_INT_CAB> GetVencimientosCobroContados(List<SerieNumero> list);
        int MarcarVencimientosIntegrados(List<Guid> ids, DateTime? fecha);
        IEnumerable<string> ValidacionDocumento(SerieNumero sernum);
        IEnumerable<string> ComprobarRepartos(List<SerieNumero> list);
        IEnumerable<IntegracionFicheroCabeceraDTO> GetListaObjetoParaFichero(List<SerieNumero> list);
        IEnumerable<AsientoIntegrarDto> GetAsientosParaIntegrar(List<Guid> ids);
    }
}
