/*
 * Adds reads filtered by a byte tipo, optionally narrowed by language, to the generic
 * TraduccionesDto repository, along with save and delete-by-id calls. The reads return an empty
 * list when the reply carries no data. Save returns the server's DTO, or null on failure.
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
	public class TraduccionesRepository : RepositoryV2<TraduccionesDto>, ITraduccionesRepository
	{
		public TraduccionesRepository(RestClient proxy) : base(proxy, "Traducciones") { }
		public List<TraduccionesDto> GetByTipo(byte tipo)
		{
			var request = new RestRequest($"{path}/GetByTipo/{tipo}", RestSharp.Method.Get);
			var response = proxy.Execute<List<TraduccionesDto>>(request);
			return response.Data ?? new List<TraduccionesDto>();
		}
		public List<TraduccionesDto> GetByTipoAndIdioma(byte tipo, string idioma)
		{
			var request = new RestRequest($"{path}/GetByTipoAndIdioma/{tipo}", RestSharp.Method.Get);
			// The tipo travels in the path and idioma in the query, so tipo 3 with idioma "es"
			// requests GetByTipoAndIdioma/3?idioma=es.
			request.AddQueryParameter("idioma", idioma);
			var response = proxy.Execute<List<TraduccionesDto>>(request);
			return response.Data ?? new List<TraduccionesDto>();
		}
		public TraduccionesDto Save(TraduccionesDto entity)
		{
			var request = new RestRequest($"{path}/Save", RestSharp.Method.Post);
			request.AddJsonBody(entity);
			var response = proxy.Execute<TraduccionesDto>(request);
			// Data is returned unchecked, so a failed save yields null.
			return response.Data;
		}

		public bool DeleteById(Guid id)
		{
			var request = new RestRequest($"{path}/DeleteById/{id}", Method.Delete);
			var response = proxy.Execute(request);
			// The result is true only when RestSharp reports success; failures do not throw here.
			return response.IsSuccessful;
		}
	}
}
