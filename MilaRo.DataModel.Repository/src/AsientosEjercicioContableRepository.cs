/*
 * Exposes one DTO type over REST through the RepositoryV2 base, whose constructor receives the
 * route name; the only added call builds a base filter and asks the base for the one matching
 * entity.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using MilaRo.DataModel;

namespace MilaRo.DataModel.Repository
{
    public class AsientosEjercicioContableRepository : RepositoryV2<Asientos_ejercicio_contableDto>, IAsientosEjercicioContableRepository
    {
        public AsientosEjercicioContableRepository(RestClient proxy) : base(proxy, "AsientosEjercicioContable") { }

        /// <summary>
        /// Fetches the fiscal-year entry whose short code matches, sent as text under "codigo".
        /// </summary>
        public Asientos_ejercicio_contableDto Get(short codigo)
        {
            CreadorFiltres<Asientos_ejercicio_contableDto> filtro = GetCreadorFiltres();
            // ToString gives the code's decimal text, so 7 is sent as "7".
            filtro.NewParameter("codigo", codigo.ToString());
            return GetEntity(filtro);
        }

    }
}
