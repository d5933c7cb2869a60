using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio del inventario sobre <see cref="InventarioLineaDto"/>.
    /// </summary>
    public interface IInventarioRepository : IRepository<InventarioLineaDto>
    {
        /// <summary>Inventario por lote.</summary>
        IEnumerable<InventarioLineaDetailDto> Inventario_GetInventarioLotes(FiltroInventario filtro);

        /// <summary>Inventario detallado por línea.</summary>
        IEnumerable<InventarioLineaDto> Inventario_GetInventario(FiltroInventario filtro);

        #region Por lote

        /// <summary>
        /// Existencias a fecha de todos los lotes de un documento de inventario en una sola llamada.
        /// </summary>
        EstocBatchResult EstocAFechaBatch(EstocBatchRequest request);

        /// <summary>
        /// Comprueba en bloque la existencia de los lotes de las líneas de un documento de inventario.
        /// </summary>
        List<LoteCheckResult> CheckLotesBatch(List<LoteCheckItem> items);

        #endregion

        #region Documento de inventario (cabecera + líneas)

        /// <summary>Lista las cabeceras de documentos de inventario según el filtro.</summary>
        List<InventarioCabeceraAppDto> Doc_GetCabeceras(InventarioCabecerasFiltroDto filtro);

        /// <summary>Vista de líneas del documento.</summary>
        List<VInventarioLineasAppDto> Doc_GetLineasView(InventarioCabecerasFiltroDto filtro);

        /// <summary>Devuelve el documento completo (cabecera + líneas) por id.</summary>
        InventarioCabeceraAppDto Doc_Get(Guid id);

        /// <summary>Devuelve el documento que tiene esa serie+número.</summary>
        InventarioCabeceraAppDto Doc_GetBySerieNumero(string serie, long numero);

        /// <summary>Comprueba si ya existe un documento con esa serie+número que no sea el `id`.</summary>
        bool Doc_ExistsSerieNumero(Guid id, string serie, long numero);

        /// <summary>Fecha de cierre del inventario.</summary>
        DateTime Doc_FechaCierreInventario();

        /// <summary>Fecha de consolidación del inventario.</summary>
        DateTime Doc_FechaConsolidacionInventario();

        /// <summary>Número libre para la serie dada (sugerencia de número para un documento nuevo).</summary>
        long Doc_NumeroLibre(string serie);

        /// <summary>Datos de un lote para la tabla de lotes.</summary>
        LoteInfoAppDto Doc_GetLote(string articulo, string lote);

        /// <summary>PMP a la fecha del articulo, o null.</summary>
        decimal? Doc_PmpAFecha(string articulo, DateTime fecha);

        /// <summary>Existencias a la fecha agrupadas por articulo y lote.</summary>
        List<ExistenciasArticuloLoteAppDto> Doc_ExistenciasArticuloFechaLote(string articulo, DateTime fechaHasta, int? centro = null);

        /// <summary>Valoración del inventario a la fecha.</summary>
        List<InventarioValoradoAFechaAppDto> Doc_ValoradoAFecha(DateTime fecha);

        /// <summary>Últimos precios de entrada.</summary>
        List<UltimosPreciosEntradaAppDto> Doc_UltimosPreciosEntrada(DateTime fechaHasta);

        /// <summary>Diferencias de inventario agregadas entre dos fechas.</summary>
        List<InventarioResumenDiferenciasAppDto> Doc_ResumenDiferencias(DateTime fechaInicio, DateTime fechaFin, bool incluirAlmacen);

        /// <summary>
        /// Líneas de inventario que no estén en otros documentos de inventario.
        /// </summary>
        List<ArticuloLoteCantidadDTO> Doc_LineasQueNoEstenEnOtrosInventarios(InventarioLineasRestoFiltroDto cond);

        /// <summary>
        /// Guarda el documento (cabecera + todas sus líneas).
        /// </summary>
        InventarioDocResultDto Doc_Save(InventarioCabeceraAppDto doc);

        /// <summary>
        /// Actualiza definitivamente el documento.
        /// </summary>
        InventarioDocResultDto Doc_ActualizarDefinitivamente(InventarioCabeceraAppDto doc);

        /// <summary>Marca como borrado.</summary>
        InventarioDocResultDto Doc_MarcarBorrado(Guid id);

        /// <summary>Borra el documento.</summary>
        InventarioDocResultDto Doc_Delete(Guid id);
        #endregion

        #region Inventario cíclico
        /// <summary>
        /// Devuelve los artículos/lotes pendientes de inventario cíclico.
        /// </summary>
        List<InventarioCiclicoGeneradoDto> Ciclico_GetPendientes(string usuario);

        /// <summary>
        /// Parámetros del generador del inventario cíclico.
        /// </summary>
        InventarioCiclicoParametrosDto Ciclico_GetParametros();
        #endregion
    }
}
