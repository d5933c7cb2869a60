/*
 * Warning-control repository with lookup by name and a Save that returns the stored DTO.
 */
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
  public interface IControlesAvisoRepository : IRepositoryV2<Controles_avisoDto>
  {
    Controles_avisoDto Get(string nombre);

    Controles_avisoDto Save(Controles_avisoDto dto);
  }
}
