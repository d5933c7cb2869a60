/*
 * Manages distribution-type entries. It can trigger a server-side generation step by POST and can
 * check whether a code exists through a column filter.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class AsientosTipoRepartoRepository : RepositoryV2<Asientos_tipo_repartoDto>, IAsientosTipoRepartoRepository
    {
        public AsientosTipoRepartoRepository(RestClient proxy) : base(proxy, "AsientosTipoReparto") { }

        public bool GeneraCodigosRepartoIntegracionAlralia()
        {
            var req = new RestRequest(path + "/GeneraCodigosRepartoIntegracionAlralia", Method.Post);
            var resp = proxy.Execute(req);
            // Only transport and status success is reported; any response body is ignored.
            return resp.IsSuccessful;
        }


        public Boolean Exist(Int16 codigo)
        {
            CreadorFiltres<Asientos_tipo_repartoDto> miCreador = GetCreadorFiltres();

            miCreador.NewParameter(Asientos_tipo_repartoDto.NombreColumnas.codigo, codigo.ToString());

            return Exist(miCreador);
        }
    }
}
