/*
 * Designation-of-origin repository adding a fetch by 16-bit code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;


namespace MilaRo.DataModel.Repository
{
    public interface IDenomOrigenRepository : IRepositoryV2<Denom_origenDto>
  {
    Denom_origenDto Get(Int16 codigo);
  }
}
