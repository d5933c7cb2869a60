/*
 * Repository for Denom_origen_variedadDto that has only inherited RepositoryV2 behaviour, under
 * the key "DenomOrigenVariedad".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DenomOrigenVariedadRepository : RepositoryV2<Denom_origen_variedadDto>, IDenomOrigenVariedadRepository
    {
        public DenomOrigenVariedadRepository(RestClient proxy) : base(proxy, "DenomOrigenVariedad")
        { }
    }
}
