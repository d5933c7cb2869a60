/*
 * Adds line handling to the V2 repository for Plantilla_conversionDto: list lines or load the
 * template by int id, create one line, and delete one line by long code or every line of a
 * template.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPlantillasConversionRepository : MilaRo.RepositoryV2.IRepositoryV2<Plantilla_conversionDto>
    {
        List<Plantilla_conversion_lineaDto> GetLineas(int id);
        Plantilla_conversionDto GetWithIncludes(int id);
        Plantilla_conversion_lineaDto CreateLinea(Plantilla_conversion_lineaDto dto);
        bool DeleteLinea(long codigo);
        bool DeleteAllLineas(int plantillaId);
    }
}
