/*
 * Repository for Personas_articulosDto records that adds two posted calls: a query for a given
 * year and month over a list of customers, and a call that marks the given rows as invoiced for a
 * period.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class PersonasArticulosRepository : RepositoryV2<Personas_articulosDto>, IPersonasArticulosRepository
    {
        public PersonasArticulosRepository(RestClient proxy) : base(proxy, "PersonasArticulos")
        {
        }

        public List<Personas_articulosDto> GetPendientes(int anio, int mes, List<string> clientes)
        {
            var request = new RestRequest(path+"/Pendientes", Method.Post);
            request.AddQueryParameter("anio", anio);
            request.AddQueryParameter("mes", mes);
            // Customers travel in the JSON body, not in the query string, and a null list is sent
            // as an empty array. A failure or a missing body gives an empty list.
            request.AddJsonBody(clientes ?? new List<string>());
            var response = proxy.Execute<List<Personas_articulosDto>>(request);
            if (response.IsSuccessful && response.Data != null)
            {
                return response.Data;
            }
            return new List<Personas_articulosDto>();
        }

        public int MarcarFacturadas(DateTime periodo, List<Personas_articulosDto> cuotas)
        {
            var request = new RestRequest(path+"/MarcarFacturadas", Method.Post);
            request.AddQueryParameter("periodo", periodo.ToString("yyyy-MM-dd"));
            request.AddJsonBody(cuotas??new List<Personas_articulosDto>());
            var response = proxy.Execute<int>(request);
            if (response.IsSuccessful)
            {
                return response.Data;
            }
            // A failed call returns 0, the same value a successful server answer of 0 would give.
            return 0;
        }
    }
}
