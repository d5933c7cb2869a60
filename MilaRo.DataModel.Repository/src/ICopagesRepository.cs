/*
 * Stand-alone contract for copage documents, addressed either by Guid or by series and number. It
 * covers loading, numbering, saving with or without options, adding and removing marked lines, and
 * deleting. It also recalculates the variety distribution and reads or saves the distributions of
 * one copage.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface ICopagesRepository
  {
    CopagesShortDTO GetShortCopage(string serie, long numero);
    CopageDoc GetByIdFull(Guid id);
    CopageDoc GetByserieNumero(string serie, long numero);
    /// <summary>
    /// The free number is looked up for a single series.
    /// </summary>
    long GetNumeroLibre(string serie);

    ApiResp<CopageDoc> Save(CopageDoc doc);
    ApiResp<CopageDoc> GuardarConOpciones(CopageDoc doc, OpcionesGuardadoCopageDto opciones);
    ApiResp<CopageDoc> MarcajeAnadirLinea(MarcajeLineaCopagePeticion peticion);
    ApiResp<CopageDoc> MarcajeBorrarLinea(Guid idLinea);
    /// <summary>
    /// Traceability incoherences are queried over a from/to date range.
    /// </summary>
    List<IncoherenciaTrazabilidadDto> IncoherenciasTrazabilidad(DateTime desde, DateTime hasta);

    ApiResp Delete(string serie, long numero);


    ApiResp RecalcularRepartoVariedades(string serie, long numero);

    /// <summary>
    /// Generating processing from a harvest copage returns a SerieNumero inside ApiResp.
    /// </summary>
    ApiResp<SerieNumero> GenerarProcesadoDesdeCosecha(string serie, long numero);


    List<DTO_Copage_articulos_salida_articulos_entrada> GetArticulosSalidaArticulosEntrada(Condicion cond);
    List<Copages_lineas_repartosDto> GetRepartos(Guid idCopage);
    ApiResp GuardarRepartos(Guid idCopage, List<Copages_lineas_repartosDto> repartos);


  }
}
