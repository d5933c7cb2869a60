/*
 * Registers the "Denom_origen_sellos" resource with the view repository base, pairing the entity
 * DTO with its view DTO, and adds no calls of its own.
 */
using MilaRo.RepositoryV2;
using MilaRo.DataModel;
using BelteFen;
using RestSharp;
namespace MilaRo.DataModel.Repository
{
    public class Denom_origen_sellosRepository : RepositoryV2View<Denom_origen_sellosDto, V_Denom_origen_sellosDto>, IDenom_origen_sellosRepository
    {
        public Denom_origen_sellosRepository(RestClient proxy) : base(proxy, "Denom_origen_sellos")
        {
        }
    }
}
