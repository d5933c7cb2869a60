/*
 * Extends IRepository over FincasShortDto. The lookups take string or int keys, GetHa returns a
 * decimal with an optional nullable parcela, and ImportarREA reports through ApiResp.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IFincasRepository : IRepository<FincasShortDto>
    {
        IEnumerable<FincasShortDto> GetFincasByCodigoPersona(string id);
        FincasDto GetFincaFromIdFinca(string id);
        FincaAlbaranDto GetFincaAlbaran(int codigo);
        decimal GetHa(int finca, int? parcela);
        ApiResp ImportarREA(ImportarFincasReaRequestDto request);
    }
}
