/*
 * Repository for the Retenciones resource that adds two GET lookups under the inherited path.
 * Neither lookup checks the status code.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class RetencionesRepository : RepositoryV2<RetencionesDto>, IRetencionesRepository
    {
        public RetencionesRepository(RestSharp.RestClient proxy) : base(proxy, "Retenciones") { }
        /// <summary>
        /// Returns the response Data as it is, so a missing body reaches the caller unchanged.
        /// </summary>
        public RetencionesDto GetByAuxCodigo(string auxCodigo)
        {

            var request = new RestRequest($"{path}/GetByAuxCodigo", Method.Get);
            request.AddQueryParameter("auxCodigo", auxCodigo);
            return proxy.Execute<RetencionesDto>(request).Data;
        }

        /// <summary>
        /// fkSeccion and tipoLiq are always sent. fkCampana is added only when it has a value, so
        /// GetBySeccionTipoLiq(5, 2) sends only fkSeccion=5 and tipoLiq=2.
        /// </summary>
        public List<RetencionesDto> GetBySeccionTipoLiq(int fkSeccion, short tipoLiq, int? fkCampana = null)
        {
            var request = new RestRequest($"{path}/GetBySeccionTipoLiq", Method.Get);
            request.AddQueryParameter("fkSeccion", fkSeccion.ToString());
            request.AddQueryParameter("tipoLiq", tipoLiq.ToString());
            if (fkCampana.HasValue)
            {
                request.AddQueryParameter("fkCampana", fkCampana.Value.ToString());
            }
            // A null Data is replaced by an empty list, so this method never returns null.
            return proxy.Execute<List<RetencionesDto>>(request).Data ?? new List<RetencionesDto>();
        }
    }
}
