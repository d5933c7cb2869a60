/*
 * Reads persona accounts from the "Personas_cuentas" resource in three ways. By persona, it uses
 * the inherited filter builder and GetAll. By a list of ids, it POSTs to GetByIds. As an existence
 * check on Codigo, it uses the inherited Exist.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Personas_cuentasRepository : RepositoryV2<Personas_cuentasDto>, IPersonas_cuentasRepository
    {
        public Personas_cuentasRepository(RestClient proxy) : base(proxy, "Personas_cuentas") { }

        public IEnumerable<Personas_cuentasDto> GetByPersona(string codigo_persona)
        {
            CreadorFiltres<Personas_cuentasDto> creadorFiltres = GetCreadorFiltres();
            // The filter matches on the Codigo_persona property, and GetAll returns every matching
            // account.
            creadorFiltres.NewParameter(nameof(Personas_cuentasDto.Codigo_persona), codigo_persona);
            return GetAll(creadorFiltres);
        }

        public IEnumerable<Personas_cuentasDto> GetByIds(List<long> ids)
        {
            RestRequest request = new RestRequest(path + "/" + "GetByIds", Method.Post);
            // The ids are serialized as a JSON array in the body; a non-200 status returns null.
            request.AddJsonBody(ids);
            var response = proxy.Execute<IEnumerable<Personas_cuentasDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public bool Exists(long codigo)
        {
            CreadorFiltres<Personas_cuentasDto> creadorFiltres = GetCreadorFiltres();
            // Filters take text values, so a codigo of 42 is sent as "42".
            creadorFiltres.NewParameter(nameof(Personas_cuentasDto.Codigo), codigo.ToString());
            return (Exist(creadorFiltres));
        }

    }
}
