/*
 * Repository for "PlantillasConversion". The header comes from the base filter lookup, while its
 * lines are read, created and deleted through extra endpoints under path, keyed by template id or
 * by line code. GetWithIncludes combines the two reads into one populated object.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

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

            // A non-200 reply returns null; GetWithIncludes turns that null into an empty list.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public Plantilla_conversionDto GetWithIncludes(int id)
        {
            var filtre = GetCreadorFiltres();
            // The int id is sent as the string "Codigo" filter, so id 7 becomes "7".
            filtre.NewParameter("Codigo", id.ToString());
            var plantilla = GetEntity(filtre);

            // Lines are fetched only when the header exists, so a missing template costs one
            // request and returns null.
            if (plantilla != null)
            {
                plantilla.Plantilla_conversion_linea = GetLineas(id) ?? new List<Plantilla_conversion_lineaDto>();
            }

            return plantilla;
        }

        public Plantilla_conversion_lineaDto CreateLinea(Plantilla_conversion_lineaDto dto)
        {
            var request = new RestRequest($"{path}/Linea", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<Plantilla_conversion_lineaDto>(request);

            // Only 201 Created counts as success; any other status returns null with no detail.
            if (response.StatusCode != System.Net.HttpStatusCode.Created)
                return null;

            return response.Data;
        }

        public bool DeleteLinea(long codigo)
        {
            var request = new RestRequest($"{path}/Linea/{codigo}", Method.Delete);
            var response = proxy.Execute(request);

            // Deletion succeeds only on 200; a 204 reply reads as false.
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }

        public bool DeleteAllLineas(int plantillaId)
        {
            var request = new RestRequest($"{path}/Lineas/{plantillaId}", Method.Delete);
            var response = proxy.Execute(request);

            // Removes every line of the given template in one request; here too, only 200 means
            // success.
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }
    }
}
