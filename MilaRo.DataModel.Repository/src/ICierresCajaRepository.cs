/*
 * Cash-closing repository with a V_CierresCajaDto view. It closes a till, gathers the invoices,
 * invoice lines and cash movements tied to a closing Guid, and posts the closing as an accounting
 * entry.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
  public interface ICierresCajaRepository : IRepositoryV2View<Cierres_cajaDto, V_CierresCajaDto>
  {

    Cierres_cajaDto GetById(Guid id);

    bool ExistById(Guid id);

    ApiResp CerrarCaja(Cierres_cajaDto cierre);

    ContabilizacionCierreResultDto GetDtoContabilizacionCierre(Guid idCierre);

    List<EntradasSalidasDescripcionDto> GetEntradasSalidasCierre(Guid idCierre);

    List<Facturas_simpl_lineasDto> GetLineasFacturasCierre(Guid idCierre);

    List<V_FacturasSimplCabeceraDto> GetFacturasCierre(Guid idCierre);

    Int32 GetNumeroLibreAsiento();

    /// <summary>
    /// ContabilizarCierre takes a ready entry header; GetNumeroLibreAsiento supplies a free entry
    /// number.
    /// </summary>
    ApiResp ContabilizarCierre(Guid idCierre, Asientos_cabeceraDto asiento);

    /// <summary>
    /// Open-till checks are keyed by a 16-bit terminal number; the date lookup returns a nullable
    /// DateTime.
    /// </summary>
    Nullable<DateTime> FECHA_CAJA_ABIERTA(Int16 terminal);

    bool EXISTS_CAJA_ABIERTA(Int16 terminal);
  }
}
