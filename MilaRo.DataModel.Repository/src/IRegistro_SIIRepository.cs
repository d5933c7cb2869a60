/*
 * Extends the V2 repository for Registro_SIIDto with sales and purchase invoice listings, update
 * calls, VAT footer reconciliation, register queries, an insert and a correctness check.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IRegistro_SIIRepository : MilaRo.RepositoryV2.IRepositoryV2<Registro_SIIDto>
    {
        IEnumerable<DTO_FACTURA_VENTAS_SII> GetListadoFacturasSII(FiltroSIIRequest filtro);
        /// <summary>
        /// The update methods take FiltroUpdateSII and still return invoice DTOs, so each call also
        /// hands back a listing.
        /// </summary>
        IEnumerable<DTO_FACTURA_VENTAS_SII> UpdateListadoFacturasSII(FiltroUpdateSII filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> GetListadoFacturasSIICompras(FiltroSIIRequest filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoFacturasSIICompra(FiltroUpdateSII filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoLiquidacionSII(FiltroUpdateSII filtro);
        IEnumerable<DTO_PIE_IVA_CUADRE_SII> GetPiesIvaCuadreSII(FiltroCuadreSIIRequest filtro);
        IEnumerable<Registro_SIIDto> GetRegistroSII(FiltroSIIRequest filtro);
        IEnumerable<Registro_SIIDto> GetRegistroVerifactu(FiltroVerifactuRequest filtro);
        int InsertRegistroSII(Registro_SIIDto dto);
        /// <summary>
        /// Here an invoice is identified by type, series and long number together.
        /// </summary>
        bool TieneVerifactuCorrecto(string tipoFactura, string serie, long numero);
    }
}
