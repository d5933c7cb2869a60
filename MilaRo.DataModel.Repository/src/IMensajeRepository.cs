/*
 * V2 repository of MensajeDto, looked up by string code or listed by type.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IMensajeRepository : IRepositoryV2<MensajeDto>
    {
        MensajeDto Get(string codigo);
        List<MensajeDto> GetByTipo(string tipo);
    }
}
