/*
 * Declares, on top of IRepository<AlbLiqEstadoValidacionDto>, the operations for these documents,
 * many of them addressed by a serie string plus a long numero. Most results come wrapped in
 * ApiResp or ApiResp<T>, so callers read outcomes from a response object; print data comes back as
 * a DataSet, and a few lookups return plain DTOs, lists or bool.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;


namespace MilaRo.DataModel.Repository
{
    public interface IAlbaranesCosechaRepository : IRepository<AlbLiqEstadoValidacionDto>
    {
        ApiResp<AlbLiqEstadoValidacionDto> GetEstadoValidacion(string serie, long numero);
        ApiResp GetValidacionBorrar(string serie, long numero);
        ApiResp<SerieNumero> GetPorAnalizadorTicket(string ticket);
        /// <summary>
        /// Each filter is a nullable int, so any of them can be left unset.
        /// </summary>
        ApiResp<List<DocsPendientesTararDto>> GetPendientesTarar(int? seccion, int? centro, int? campanya);
        ApiResp<ObjBasculaDto> GetObjBascula(string serieTipoDoc, string serie, long numero);
        /// <summary>
        /// applyDeclarantes defaults to true, so a call with only serie and numero uses that
        /// setting.
        /// </summary>
        ApiResp<List<RvcDatosDto>> GetDatosParaRvc(string serie, long numero, bool applyDeclarantes = true);
        DataSet GetDatasetImpresion(Condicion cond);
        DataSet GetDatasetImpresionByCondiciones(List<CosechasCondicion> condiciones);
        ApiResp<SerieNumero> GuardarObjBascula(ObjBasculaDto obj);
        ApiResp<int> RecalculoCantidadesMarcados(RecalculoCantidadesFiltroDto filtro);
        ApiResp<RecalculoCantidadesResultadoDto> RecalculoCantidadesGrabar(RecalculoCantidadesGrabarDto datos);
        List<ParametroMarcadoDto> RecalculoCantidadesParametrosMarcados(string serie, long numero);
        ApiResp<ImportacionSafataResultadoDto> ImportarSafata(ImportacionSafataDto obj);
        ApiResp<ImportacionRendimientosAlbaranDto> GetAlbaranImportacionRendimientos(string serie, long numero);
        ApiResp GuardarImportacionRendimientos(ImportacionRendimientosAlbaranDto obj);
        ApiResp Desanular(string serie, long numero);
        Plantilla_alb_liq_per_sec_campDto GetPlantillaAlbLiq(string persona, int? seccion, int? campanya);
        List<AlbaranLineaParticionDto> GetProductoresByFincaSeccion(int finca, string tipoSeccion);
        List<V_FincasProductoresDescripcionesDto> GetFincasAlbaranCosecha(string tipoSeccion, string entidad, string socio);
        /// <summary>
        /// formato is optional and defaults to null, leaving almacen, articulo and fecha as the
        /// required inputs.
        /// </summary>
        PropuestaLoteAlmacenDto ProponerLoteAlmacen(string almacen, string articulo, DateTime fecha, byte? formato = null);
        bool ActualizarContadorLoteAlmacen(string almacen, string lote);
        ApiResp Desglosar(DesglosarAlbaranCosechaPeticion peticion);
        ApiResp CambiarAlmacen(CambiarAlmacenAlbaranCosechaPeticion peticion);
        ApiResp CambiarEstadoDesglose(CambiarEstadoDesgloseAlbaranCosechaPeticion peticion);
    }
}
