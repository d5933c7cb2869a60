/*
 * Repository for Categorias_profesionalesDto that passes the RestClient and
 * "Categorias_profesionales" to RepositoryV2 and adds nothing else.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class CategoriasProfesionalesRepository : RepositoryV2<Categorias_profesionalesDto>, ICategoriasProfesionalesRepository
    {
        public CategoriasProfesionalesRepository(RestClient proxy) : base(proxy, "Categorias_profesionales")
        { }
    }
}
