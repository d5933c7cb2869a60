/*
 * Extends IRepository over FacturasVentaDto with list queries and update operations that pair with
 * them. MarcarHojaBEntregada and DesmarcarHojaBEntregada take the same line type that
 * GetDeclaracionGasesFluorados returns. GuardarNumSeries accepts the FacturaNumSerieDto lines that
 * GetLineasNumSerieRequerido produces.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IFacturasVentaRepository : IRepository<FacturasVentaDto>
    {
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);

        IEnumerable<Dto_declaracion_intercitrus> GetDeclaracionIntercitrus(FiltroBusquedaServicio filtro);

        List<Dto_declaracion_gases_fluorados> GetDeclaracionGasesFluorados(int anno);
        /// <summary>
        /// Marking takes a byte tipo, which the unmarking call below does not.
        /// </summary>
        bool MarcarHojaBEntregada(byte tipo, List<Dto_declaracion_gases_fluorados> lineas);
        bool DesmarcarHojaBEntregada(List<Dto_declaracion_gases_fluorados> lineas);

        // Indica si el documento SERIE/NUMERO se emitió en el TPV.
        bool EsDeTPV(string serie, long numero);

        List<FacturaNumSerieDto> GetLineasNumSerieRequerido(System.DateTime? desde, System.DateTime? hasta, bool mostrarEntrados);
        bool GuardarNumSeries(List<FacturaNumSerieDto> lineas);

        /// <summary>
        /// The dates and empresa are nullable, and serie and articulos are reference types.
        /// </summary>
        List<FacturaPromocionDto> GetFacturasPromociones(System.DateTime? desde, System.DateTime? hasta, string serie, int? empresa, List<string> articulos);
    }
}
