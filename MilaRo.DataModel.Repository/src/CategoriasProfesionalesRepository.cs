/*
 * Binds the base REST repository for Categorias_profesionalesDto to the "Categorias_profesionales"
 * path, with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CategoriasProfesionalesRepository : RepositoryV2<Categorias_profesionalesDto>, ICategoriasProfesionalesRepository
    {
        public CategoriasProfesionalesRepository(RestClient proxy) : base(proxy, "Categorias_profesionales")
        {
        }
    }
}
