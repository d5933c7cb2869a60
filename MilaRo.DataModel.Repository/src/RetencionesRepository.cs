/*
 * Reads RetencionesDto records over REST through two named GET endpoints under the base class's
 * path, on top of the generic RepositoryV2 operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class RetencionesRepository : RepositoryV2<RetencionesDto>, IRetencionesRepository
    {
        public RetencionesRepository(RestClient proxy) : base(proxy, "Retenciones") { }

        /// <summary>
        /// Returns the deserialized Data without looking at the status. A failed call or an empty
        /// body therefore comes back as whatever RestSharp produced, typically null, rather than as
        /// an error.
        /// </summary>
        public RetencionesDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest(path + "/GetByAuxCodigo");
            request.AddQueryParameter("auxCodigo", auxCodigo);
            var response = proxy.Execute<RetencionesDto>(request);
            return response.Data;
        }


        /// <summary>
        /// fkSeccion and tipoLiq are always sent, and fkCampana only when given. The result is
        /// never null: an empty list stands both for no matches and for a reply with no data.
        /// </summary>
        public List<RetencionesDto> GetBySeccionTipoLiq(Int32 fkSeccion, short tipoLiq, Int32? fkCampana=null)
        {
            var request = new RestRequest(path + "/GetBySeccionTipoLiq");
            request.AddQueryParameter("fkSeccion", fkSeccion.ToString());
            request.AddQueryParameter("tipoLiq", tipoLiq.ToString());
            if (fkCampana != null)
            {
                request.AddQueryParameter("fkCampana", fkCampana.Value.ToString());
            }
            var response = proxy.Execute<List<RetencionesDto>>(request);
            return response.Data ?? new List<RetencionesDto>();
        }


    }
}
