/*
 * V2 repository of Objetos_temporalesDto, filtered by document series type, an optional terminal
 * and a PC name.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IObjetosTemporalesRepository : IRepositoryV2<Objetos_temporalesDto>
    {
        List<Objetos_temporalesDto> GetByObjFiltro(string serieTipoDoc, int? terminal, string nombre_pc);
    }
}
