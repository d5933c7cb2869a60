/*
 * Posts audit records to the REST service and queries its ExisteErrorHoy route with a description.
 * Both calls use the generic RepositoryV2 base for the Auditorias route and reach the base's
 * RestClient through a private alias.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class AuditoriasRepository : RepositoryV2<V_AuditoriaDto>, IAuditoriasRepository
    {
        public AuditoriasRepository(RestClient proxy)
            : base(proxy, "Auditorias")
        { }
        private RestClient _proxy => proxy;
        public AuditoriaDto PostAuditoria(AuditoriaDto dto)
        {
            var peticio = new RestRequest("Auditorias", Method.Post);
            peticio.AddJsonBody(dto);
            var resposta = _proxy.Execute<AuditoriaDto>(peticio);
            // IsSuccessful holds for a 2xx answer with no transport failure. Anything else becomes
            // an exception carrying the raw response body, so callers must catch it rather than
            // test for null.
            if (resposta.IsSuccessful)
            {
                return resposta.Data;
            }
            else
            {
                throw new System.Exception("Error al crear auditoría: " + resposta.Content);
            }
        }
        public bool ExisteErrorHoy(string descripcion)
        {
            var peticio = new RestRequest("Auditorias/ExisteErrorHoy", Method.Get);
            peticio.AddQueryParameter("descripcion", descripcion);
            var resposta = _proxy.Execute(peticio);
            // Any body containing "true" in any letter case counts: "True" or "true" give true,
            // while "false", an empty body or a failed call give false.
            return resposta.IsSuccessful && resposta.Content != null && resposta.Content.IndexOf("true", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
