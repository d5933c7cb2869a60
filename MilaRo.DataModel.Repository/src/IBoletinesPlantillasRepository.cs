/*
 * Bulletin template repository that splits templates into article and client lists, and adds save
 * and delete by Guid; DeleteById answers with a bool.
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
