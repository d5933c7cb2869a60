/*
 * Reads bank entities. One GET returns a single designated entity, and lookup by code and
 * existence checks go through a column filter on the Codigo column.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class EntidadesBancariasRepository : RepositoryV2<Entidades_bancariasDto>, IEntidadesBancariasRepository
    {
        public EntidadesBancariasRepository(RestClient proxy) : base(proxy, "EntidadesBancarias") { }

        public Entidades_bancariasDto GetSeccionCredito()
        {            
            var req = new RestRequest(path + "/GetSeccionCredito", Method.Get);            
            var resp = proxy.Execute<Entidades_bancariasDto>(req);            
            // No status check is made, so a failed call returns whatever RestSharp left in Data,
            // usually null.
            return resp.Data;            
        }


        public Entidades_bancariasDto Get(String codigo)
        {
            CreadorFiltres<Entidades_bancariasDto> miCreador = GetCreadorFiltres();

            // The code string is used as given, including null or empty values.
            miCreador.NewParameter(Entidades_bancariasDto.NombreColumnas.Codigo, codigo);

            return GetEntity(miCreador);
        }


        public Boolean Exist(String codigo)
        {
            CreadorFiltres<Entidades_bancariasDto> miCreador = GetCreadorFiltres();

            miCreador.NewParameter(Entidades_bancariasDto.NombreColumnas.Codigo, codigo);

            return Exist(miCreador);
        }
    }
}
