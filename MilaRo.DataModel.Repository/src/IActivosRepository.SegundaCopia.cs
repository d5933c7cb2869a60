/*
 * Declares the contract for ActivosDto storage, extending IRepositoryV2<ActivosDto>. Most added
 * members take a string codigo and read or write full aggregates, related lists or view rows, and
 * three return DataSet reports for one ActivosCondicionDto. Write operations, including
 * CambioCodigo from an origin code to a destination code and CreateMovimientos for a batch, report
 * through ApiResp.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using System.Data;

namespace MilaRo.DataModel.Repository
{
    public interface IActivosRepository : IRepositoryV2<ActivosDto>
    {
        ActivosFullDto GetFull(string codigo);
        ApiResp SaveFull(ActivosFullDto dto);
        ApiResp DeleteFull(string codigo);
        List<ActivosRelacionadoDto> GetRelated(string codigo);
        List<V_ActivosDto> GetVActivos();
        List<V_ActivosRepartosDto> GetVActivosRepartos();
        bool RepartoExiste(string fkActivo, short fkCodigoReparto);
        ApiResp CambioCodigo(string codigoOrigen, string codigoDestino);
        DataSet GetDataSetInventario(ActivosCondicionDto condicion);
        DataSet GetDataSetExtracto(ActivosCondicionDto condicion);
        DataSet GetDataSetFichaActivos(ActivosCondicionDto condicion);
        ActivosFullConMovimientosDto GetFullConMovimientos(string codigo);
        ApiResp DivisionActivo(ActivosProcesosDto dto);
        long GetNumeroLibre(string tipoMov);
        ApiResp CreateMovimientos(List<Movs_inmovilizadoDto> movimientos);

    }
}
