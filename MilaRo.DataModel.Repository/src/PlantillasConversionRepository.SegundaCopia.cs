/*
 * REST repository for conversion templates under "PlantillasConversion" that manages a template's
 * lines through their own endpoints. GetWithIncludes combines the base lookup by code with
 * GetLineas, so the template it returns carries its lines. Lines are created one at a time, and
 * deleted either singly by line code or all together by template id.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PlantillasConversionRepository : RepositoryV2<Plantilla_conversionDto>, IPlantillasConversionRepository
    {
        public PlantillasConversionRepository(RestClient proxy) : base(proxy, "PlantillasConversion")
        {
        }

        public List<Plantilla_conversion_lineaDto> GetLineas(int id)
        {
            var request = new RestRequest($"{path}/GetLineas/{id}", Method.Get);
            var response = proxy.Execute<List<Plantilla_conversion_lineaDto>>(request);
            // A non-200 response returns null, which GetWithIncludes turns into an empty list.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public Plantilla_conversionDto GetWithIncludes(int id)
        {
            var filt = GetCreadorFiltres();
            filt.NewParameter("Codigo", id.ToString());
            var dto = GetEntity(filt);
            // Lines are fetched only when the template exists, so an unknown id costs one request
            // and returns null. A template that is found always gets a non-null line list.
            if (dto != null)
            {
                dto.Plantilla_conversion_linea = GetLineas(id) ?? new List<Plantilla_conversion_lineaDto>();
            }
            return dto;
        }

        public Plantilla_conversion_lineaDto CreateLinea(Plantilla_conversion_lineaDto dto)
        {
            var request = new RestRequest($"{path}/Linea", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<Plantilla_conversion_lineaDto>(request);
            // Only 201 Created returns the stored line; any other status gives null.
            if (response.StatusCode != HttpStatusCode.Created)
                return null;
            return response.Data;
        }

        public bool DeleteLinea(long codigo)
        {
            var request = new RestRequest($"{path}/Linea/{codigo}", Method.Delete);
            var response = proxy.Execute(request);
            // Both delete calls count only 200 as success, unlike the 204 used elsewhere.
            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool DeleteAllLineas(int plantillaId)
        {
            var request = new RestRequest($"{path}/Lineas/{plantillaId}", Method.Delete);
            var response = proxy.Execute(request);
            return response.StatusCode == HttpStatusCode.OK;
        }
    }
}
