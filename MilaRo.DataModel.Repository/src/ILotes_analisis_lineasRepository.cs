/*
 * V2 repository of Lotes_analisis_lineasDto rows, with a list lookup by the lot's Guid foreign
 * key.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface ILotes_analisis_lineasRepository : IRepositoryV2<Lotes_analisis_lineasDto>
    {
        List<Lotes_analisis_lineasDto> GetByLote(Guid fk_id_lotes);
    }
}
