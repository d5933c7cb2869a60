/*
 * A standalone contract of data-set providers. Every member returns a System.Data DataSet except
 * GetVencimientosIds, which returns Guid ids. Members take their filters in several shapes: lists
 * of condition objects of various types, a single condition, SerieNumero document lists, Guid id
 * lists, or nothing at all.
 */
using BelteFen;
using System.Collections.Generic;
using System.Data;


namespace MilaRo.DataModel.Repository
{
    public interface IImpresionRepository
    {
        DataSet GetDataSetDocumento(ImpresionDocumentoRequestDto request);
        DataSet GetDataSetDiario(ImpresionDocumentoRequestDto request);
        /// <summary>
        /// Takes the same List&lt;CosechasCondicion&gt; as Liquidaciones in
        /// IDocumentacionElectronicaRepository. The next member takes the same single
        /// FacturacionCondicion as CertificadosRetenciones there.
        /// </summary>
        DataSet GetDataSetLiquidaciones(List<CosechasCondicion> condiciones);
        DataSet GetDataSetRetenciones(FacturacionCondicion condicion);
        DataSet GetDataSetDiarioFacturasCompraYLiquidaciones(List<CosechasCondicion> condiciones);
        DataSet GetDataSetPagosCuenta(List<CosechasCondicion> condiciones);
        DataSet GetDataSetInformesCosecha(string informe, List<CosechasCondicion> condiciones);

        /// <summary>
        /// This is the only member keyed by a DocumentacionElectronicaInfo, the element type that
        /// IDocumentacionElectronicaRepository returns, so an entry obtained there can be passed
        /// straight here.
        /// </summary>
        DataSet GetDataSetAvisosCosecha(DocumentacionElectronicaInfo info);

        DataSet GetDataSetDiarioVencimientos(List<VencimientosCondicion> condiciones);

        /// <summary>
        /// Returns ids instead of a DataSet. Their type matches the argument of
        /// GetDataSetRecibosVencimientos below, so filters can be turned into ids and then into
        /// that data set.
        /// </summary>
        List<System.Guid> GetVencimientosIds(List<VencimientosCondicion> condiciones);

        DataSet GetDataSetRecibosVencimientos(List<System.Guid> ids);

        DataSet GetDataSetCopages(List<SerieNumero> documentos);
        DataSet GetDataSetOpCerradas(List<ProduccionCondicion> condiciones);
        /// <summary>
        /// GetDataSetOpCerradas filters by a ProduccionCondicion list, whereas this member and the
        /// next select by a Guid id list.
        /// </summary>
        DataSet GetDataSetOpPropuestas(List<System.Guid> ids);
        DataSet GetDataSetOpLanzadas(List<System.Guid> ids);
        DataSet GetDataSetDiarioProduccion(List<ProduccionCondicion> condiciones);
        DataSet GetDataSetSellosUtilizados(List<ProduccionCondicion> condiciones);
        DataSet GetDataSetDiarioOperaciones(List<ProduccionCondicion> condiciones);

        DataSet GetDataSetInformeProduccion(Condicion condicion);
        DataSet GetDataSetFichaMarcajes(List<ProduccionCondicion> condiciones);
        /// <summary>
        /// Takes a single ProduccionCondicion, whereas its production neighbours take lists.
        /// </summary>
        DataSet GetDataSetDiarioTraspasos(ProduccionCondicion condicion);
        DataSet GetDataSetFichaPersonas(PersonasCondicion condicion);
        DataSet GetDataSetRepresentantes(PersonasCondicion condicion);
        DataSet GetDataSetClientesPorRepresentante(PersonasCondicion condicion);
        DataSet GetDataSetEtiquetasPersonas(PersonasCondicion condicion);
        DataSet GetDataSetLibroSocios(PersonasCondicion condicion);
        /// <summary>
        /// This member and the next two take no filter at all.
        /// </summary>
        DataSet GetDataSetCensoTerceros();
        DataSet GetDataSetCensoEntidades();
        DataSet GetDataSetRegistroEnvasadores();
        /// <summary>
        /// Filtered by a string tipoSeccion and a bool registroUnico rather than by a condition
        /// object.
        /// </summary>
        DataSet GetDataSetRegistroProductores(string tipoSeccion, bool registroUnico);

        DataSet GetDataSetExpedientes(List<ExpedientesCondicion> condiciones);
        /// <summary>
        /// Combines a documento string with a Guid id list, and the next member is keyed by one
        /// Guid idCalidad.
        /// </summary>
        DataSet GetDataSetExpedientesDocumento(string documento, List<System.Guid> ids);
        DataSet GetDataSetExpedientesBoletinAnalisis(System.Guid idCalidad);
        DataSet GetDataSetExpedientesMarcas(List<ExpedientesCondicion> condiciones);

        DataSet GetDataSetHojasFichajes(Condicion condicion);
        DataSet GetDataSetPlanificacionAusencias(Condicion condicion);
		
        DataSet GetDataSetInformeTrabajador(Condicion condicion);

        DataSet GetDataSetNumPerfiles(Condicion condicion);
        DataSet GetDataSetIncidenciasFichajes(Condicion condicion);

        DataSet GetDataSetCalendarioOperarios(Condicion condicion);

        /// <summary>
        /// An int libro is passed alongside the LibrosCondicion list, which the next member takes
        /// on its own.
        /// </summary>
        DataSet GetDataSetLibrosRegistro(int libro, List<LibrosCondicion> condiciones);
        DataSet GetDataSetMovimientosLibros(List<LibrosCondicion> condiciones);

        DataSet GetDataSetInventarioPorMes(FiltroInventario filtro);
        DataSet GetDataSetVentasEmcsColor(List<FacturacionCondicion> condiciones);

        DataSet GetDataSetFotoEmpresa(Condicion condicion);
        DataSet GetDataSetPsCalidad(List<SerieNumero> documentos);

        DataSet GetDataSetAnaliticasTratamientos(List<InventarioCondicion> condiciones);
        DataSet GetDataSetTarifas(ArticulosCondicion condicion);
        DataSet GetDataSetDiarioAbcCosechas(CosechasCondicion condicion);

        DataSet GetDataSetEtiquetasArticulos(ArticulosCondicion condicion);

        DataSet GetDataSetRegistroFitosanitario(List<FacturacionCondicion> condiciones);

        /// <summary>
        /// Pairs an int tipo with a single CosechasCondicion, and the next member pairs an origen
        /// string with a SerieNumero list.
        /// </summary>
        DataSet GetDataSetLibroAceite(int tipo, CosechasCondicion condicion);
        DataSet GetDataSetActaMuestras(string origen, List<SerieNumero> documentos);


        /// <summary>
        /// Parameterless, like the census and registry members.
        /// </summary>
        DataSet GetDataSetExcelArticulosPersonas();
    }
}
