/*
 * Repository for Tipo_informeDto with only inherited RepositoryV2 operations, keyed
 * "TiposInforme".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class TiposInformeRepository : RepositoryV2<Tipo_informeDto>, ITiposInformeRepository
    {
        public TiposInformeRepository(RestClient proxy) : base(proxy, "TiposInforme")
        { }

     
    }
}
