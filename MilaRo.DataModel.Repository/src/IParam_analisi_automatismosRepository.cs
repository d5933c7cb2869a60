/*
 * Extends IRepositoryV2 over Param_analisi_automatismosDto, and its extra query takes nullable
 * seccion and campanya but a required articulo and fecha, returning a wrapped list.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IParam_analisi_automatismosRepository : IRepositoryV2<Param_analisi_automatismosDto>
    {
        ApiResp<List<Param_analisi_automatismosDto>> GetAutomatismos(int? seccion, int? campanya, string articulo, DateTime fecha);
    }
}
