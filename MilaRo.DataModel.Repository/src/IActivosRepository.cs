/*
 * Declares the activos contract on top of IRepositoryV2<ActivosDto>: full-DTO read, save and
 * delete by codigo, related and view listings, a reparto existence check, code change, division
 * and bulk movement creation. SaveFull, DeleteFull, CambioCodigo, DivisionActivo and
 * CreateMovimientos return ApiResp, while the three report methods take an ActivosCondicionDto and
 * return System.Data.DataSet.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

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
        System.Data.DataSet GetDataSetInventario(ActivosCondicionDto condicion);
        System.Data.DataSet GetDataSetExtracto(ActivosCondicionDto condicion);
        System.Data.DataSet GetDataSetFichaActivos(ActivosCondicionDto condicion);
        ActivosFullConMovimientosDto GetFullConMovimientos(string codigo);
        ApiResp DivisionActivo(ActivosProcesosDto dto);
        long GetNumeroLibre(string tipoMov);
        ApiResp CreateMovimientos(List<Movs_inmovilizadoDto> movimientos);
        

    }
}
