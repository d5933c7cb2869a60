/*
 * Repository for V_FincasCultivosDto rows that defines no calls of its own, so all access goes
 * through the generic base named "V_FincasCultivos".
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public interface IV_FincasCultivosRepository : IRepository<V_FincasCultivosDto>
    {

    }

    public class V_FincasCultivosRepository : Repository<V_FincasCultivosDto>, IV_FincasCultivosRepository
    {
        public V_FincasCultivosRepository(RestClient proxy) : base(proxy, "V_FincasCultivos") { }
        private RestClient proxy => Proxy;
    }
}
