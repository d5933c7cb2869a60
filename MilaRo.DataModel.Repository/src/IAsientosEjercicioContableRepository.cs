/*
 * Fiscal-year repository on IRepositoryV2, adding a fetch by a 16-bit numeric code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;

namespace MilaRo.DataModel.Repository
{
    public interface IAsientosEjercicioContableRepository : IRepositoryV2<Asientos_ejercicio_contableDto>
  {
    Asientos_ejercicio_contableDto Get(Int16 codigo);
  }
}
