/*
 * Extends the generic Boletines_plantillasDto repository with two GET list calls, a POST save and
 * a DELETE by Guid. Each call builds a request under the base's path and runs it synchronously
 * through the shared RestClient.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class BoletinesPlantillasRepository : RepositoryV2<Boletines_plantillasDto>, IBoletinesPlantillasRepository
	{
		public BoletinesPlantillasRepository(RestClient proxy) : base(proxy, "BoletinesPlantillas") { }
		public List<Boletines_plantillasDto> GetPlantillesArticle()
		{
			var request = new RestRequest($"{path}/GetPlantillesArticle", RestSharp.Method.Get);
			var response = proxy.Execute<List<Boletines_plantillasDto>>(request);
			// A failed or empty reply gives an empty list rather than null, so callers can iterate
			// without a check.
			return response.Data ?? new List<Boletines_plantillasDto>();
		}
		public List<Boletines_plantillasDto> GetPlantillesClient()
		{
			var request = new RestRequest($"{path}/GetPlantillesClient", RestSharp.Method.Get);
			var response = proxy.Execute<List<Boletines_plantillasDto>>(request);
			return response.Data ?? new List<Boletines_plantillasDto>();
		}
		public Boletines_plantillasDto Save(Boletines_plantillasDto entity)
		{
			var request = new RestRequest($"{path}/Save", RestSharp.Method.Post);
			request.AddJsonBody(entity);
			var response = proxy.Execute<Boletines_plantillasDto>(request);
			// Unlike the list calls, Data is returned as it comes, so a failed save gives null.
			return response.Data;
		}

		public bool DeleteById(Guid id)
		{
			var request = new RestRequest($"{path}/DeleteById/{id}", Method.Delete);
			var response = proxy.Execute(request);
			// Only the success flag is reported; the response body is ignored and failures do not
			// throw.
			return response.IsSuccessful;
		}
	}
}
