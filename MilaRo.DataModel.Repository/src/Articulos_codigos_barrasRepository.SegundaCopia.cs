/*
 * Repository for Articulos_codigos_barrasDto that adds an existence check on a code and article
 * key pair, built from the inherited filter helpers.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Articulos_codigos_barrasRepository : RepositoryV2<Articulos_codigos_barrasDto>, IArticulos_codigos_barrasRepository
    {
        public Articulos_codigos_barrasRepository(RestClient proxy) : base(proxy, "Articulos_codigos_barras")
        {
        }

        public bool Exist(string codigo,string fkArticulo)
        {
            // Both parameters go into one filter object, so the inherited Exist overload is asked
            // about records that match the code and the article key together, not either one
            // alone.
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter(nameof(Articulos_codigos_barrasDto.Codigo), codigo);
            creadorFiltres.NewParameter(nameof(Articulos_codigos_barrasDto.Fk_articulo), fkArticulo);
            return Exist(creadorFiltres);
        }
    }
}
