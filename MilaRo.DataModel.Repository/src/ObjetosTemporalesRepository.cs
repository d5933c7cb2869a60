/*
 * Queries Objetos_temporalesDto records at the "Objetos_temporales" path by posting a partially
 * filled DTO as the filter body. Any non-OK status or missing data becomes an empty list.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ObjetosTemporalesRepository: RepositoryV2<Objetos_temporalesDto>, IObjetosTemporalesRepository
    {
        public ObjetosTemporalesRepository(RestClient proxy) : base( proxy, $"Objetos_temporales")
        {
        }

      
        public List<Objetos_temporalesDto> GetByObjFiltro (string serieTipoDoc, int? terminal, string nombre_pc) 
        {
            // Only the three filter fields are set; every other field keeps its default in the
            // posted JSON.
            Objetos_temporalesDto obj = new()
            {
                SerieTipoDoc = serieTipoDoc,
                Terminal = terminal,
                Nombre_pc = nombre_pc

            };

             var request = new RestRequest($"{path}/GetByObjFiltro", Method.Post)
                .AddJsonBody(obj);

            var response = proxy.Execute<List<Objetos_temporalesDto>>(request);

            // Any status other than 200, including other 2xx codes, yields an empty list, so a
            // failure looks the same as no matches.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new List<Objetos_temporalesDto>();
            }

            return response.Data ?? new List<Objetos_temporalesDto>();

        }





    }
}
