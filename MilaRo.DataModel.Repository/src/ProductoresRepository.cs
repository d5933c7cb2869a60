/*
 * Adds to the generic Productores repository a query filtered by farm and section, built with the
 * base class's filter creator.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class ProductoresRepository : RepositoryV2<ProductoresDto>, IProductoresRepository
    {
        public ProductoresRepository(RestSharp.RestClient proxy) : base(proxy, "Productores")
        {
        }

        /// <summary>
        /// Variante reducida: filtra productores por id de finca + tipo de sección.
        /// </summary>
        public List<ProductoresDto> GetProductoresByFincaSeccion(int idFinca, string tipoSeccion)
        {
            var filter = GetCreadorFiltres();
            filter.NewParameter("Id_finca", idFinca.ToString(), null);
            // A null, empty or whitespace-only section type adds no Tipo_seccion parameter, so
            // only the farm id filters.
            if (!string.IsNullOrWhiteSpace(tipoSeccion))
            {
                filter.NewParameter("Tipo_seccion", tipoSeccion, null);
            }
            // A null result from GetAll becomes an empty list, so callers never receive null.
            return this.GetAll(filter)?.ToList() ?? new List<ProductoresDto>();
        }
    }
}
