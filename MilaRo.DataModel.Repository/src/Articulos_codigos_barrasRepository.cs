/*
 * Repository for Articulos_codigos_barrasDto on the "Articulos_codigos_barras" resource, adding an
 * existence check for one barcode and article pair that is built on the inherited filter builder.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Articulos_codigos_barrasRepository : RepositoryV2<Articulos_codigos_barrasDto>, IArticulos_codigos_barrasRepository
    {

        public Articulos_codigos_barrasRepository(RestClient proxy) : base(proxy, "Articulos_codigos_barras")
        {
        }

        public bool Exist(string codigo, string fkArticulo)
        {
            var filtre = GetCreadorFiltres();
            // Both values go into one filter, keyed through nameof by the DTO property names,
            // before the inherited Exist(filtre) overload runs.
            filtre.NewParameter(nameof(Articulos_codigos_barrasDto.Codigo), codigo);
            filtre.NewParameter(nameof(Articulos_codigos_barrasDto.Fk_articulo), fkArticulo);

            return Exist(filtre);
        }
    }
}
