/*
 * Repository for OperacionesDto that adds a query for records flagged Libre.
 */
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class OperacionesRepository : RepositoryV2<OperacionesDto>, IOperacionesRepository
    {
        public OperacionesRepository(RestClient proxy) : base(proxy, "Operaciones")
        { }

        /// <summary>
        /// Filters on Libre = "true", sent as text, and turns the inherited GetAll result into a
        /// list at once.
        /// </summary>
        public List<OperacionesDto> GetLibres()
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Libre", "true");
            return GetAll(creadorFiltres).ToList();
        }
    }


}
