/*
 * Binds the base repository to the "Operaciones" path and adds a filtered read of the operations
 * flagged as free.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
    public class OperacionesRepository : RepositoryV2<OperacionesDto>, IOperacionesRepository
    {
        public OperacionesRepository(RestClient proxy) : base(proxy, "Operaciones")
        {
        }

        public List<OperacionesDto> GetLibres()
        {
            var cf = GetCreadorFiltres();
            // The flag is sent as the text "true", and the results are materialized into a list.
            cf.NewParameter("Libre", "true");
            return GetAll(cf).ToList();
        }
    }
}
