/*
 * SII register repository: lists sales and purchase invoices for a filter, runs update variants
 * that also return invoice lists, and reads and inserts register rows.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IRegistro_SIIRepository: IRepositoryV2<Registro_SIIDto>
    {
        IEnumerable<DTO_FACTURA_VENTAS_SII> GetListadoFacturasSII(FiltroSIIRequest filtro);
        IEnumerable<DTO_FACTURA_VENTAS_SII> UpdateListadoFacturasSII(FiltroUpdateSII filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> GetListadoFacturasSIICompras(FiltroSIIRequest filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoFacturasSIICompra(FiltroUpdateSII filtro);
        IEnumerable<Registro_SIIDto> GetRegistroSII(FiltroSIIRequest filtro);
        /// <summary>
        /// Returns an int, not the stored DTO.
        /// </summary>
        int InsertRegistroSII(Registro_SIIDto dto);
        
    }
}
