/*
 * Contact repository on IRepositoryV2, adding a listing of contacts for one person code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IContactoRepository : IRepositoryV2<ContactoDto>
  {


    IEnumerable<ContactoDto> GetFromPersona(string codigo_persona);


  }
}
