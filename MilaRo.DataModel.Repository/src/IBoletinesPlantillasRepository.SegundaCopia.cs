/*
 * Extends IRepositoryV2<Boletines_plantillasDto> with GetPlantillesArticle and GetPlantillesClient
 * listings, its own Save returning the DTO, and a DeleteById keyed by Guid rather than by a code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IBoletinesPlantillasRepository : IRepositoryV2<Boletines_plantillasDto>
    {
        List<Boletines_plantillasDto> GetPlantillesArticle();
        List<Boletines_plantillasDto> GetPlantillesClient();
        Boletines_plantillasDto Save(Boletines_plantillasDto entity);
        bool DeleteById(Guid id);
    }
}
