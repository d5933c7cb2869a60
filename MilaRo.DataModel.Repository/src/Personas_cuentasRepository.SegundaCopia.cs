/*
 * Serves the "Personas_cuentas" resource through RepositoryV2. Two lookups are built with the base
 * class's filter builder: a list by person code and an existence check by account code. A third
 * call posts a list of ids to a dedicated route.
 */
using System.Collections.Generic;
using System.Net.Http;
using RestSharp;
using System.Net;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class Personas_cuentasRepository : RepositoryV2<Personas_cuentasDto>, IPersonas_cuentasRepository
    {

        public Personas_cuentasRepository(RestClient proxy) : base(proxy, "Personas_cuentas")
        {

        }

        /// <summary>
        /// Adds one equality filter on Codigo_persona and returns every match that GetAll yields.
        /// </summary>
        public IEnumerable<Personas_cuentasDto> GetByPersona(string codigo_persona)
        {
            CreadorFiltres<Personas_cuentasDto> filtros = GetCreadorFiltres();
            filtros.NewParameter(nameof(Personas_cuentasDto.Codigo_persona), codigo_persona);

            return GetAll(filtros);
        }

        public IEnumerable<Personas_cuentasDto> GetByIds(List<long> ids)
        {

            // The id list goes as a JSON array in the POST body, so a long list does not have to
            // fit in the URL.
            var request = new RestRequest($"{this.path}/GetByIds", Method.Post);
            request.AddJsonBody(ids);


            var respuesta = proxy.Execute<IEnumerable<Personas_cuentasDto>>(request);

            // Every status other than 200 returns null, while a 200 returns whatever collection
            // was deserialized.
            if (respuesta.StatusCode != HttpStatusCode.OK)
                return null;

            return respuesta.Data;
        }

        /// <summary>
        /// Filters on Codigo using the number's text form, so codigo 12 becomes "12", and defers
        /// the answer to the inherited Exist.
        /// </summary>
        public bool Exists(long codigo)
        {
            CreadorFiltres<Personas_cuentasDto> filtres = GetCreadorFiltres();
            filtres.NewParameter(nameof(Personas_cuentasDto.Codigo), codigo.ToString());

            return Exist(filtres);
        }

    }
}
