/*
 * Repository for "PersonasMensajes" built on the older Repository base. Comprobar posts a date, a
 * series/document-type string and a person list, then wraps the outcome in an ApiResp, so failures
 * come back as data carrying a message instead of as exceptions.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PersonasMensajesRepository : Repository<V_PersonasMensajesDto>, IPersonasMensajesRepository
    {
        public PersonasMensajesRepository(RestClient proxy) : base(proxy, "PersonasMensajes")
        {
        }

        /// <summary>
        /// Hides the inherited proxy member so that the code below goes through the Proxy property.
        /// </summary>
        private new RestClient proxy => Proxy;

        public ApiResp<List<V_PersonasMensajesDto>> Comprobar(DateTime fecha, string serieTipoDoc, List<string> personas)
        {
            var request = new RestRequest(UrlPart + "/Comprobar", Method.Post);
            request.AddJsonBody(new PersonasMensajesComprobarDto
            {
                Fecha = fecha,
                SerieTipoDoc = serieTipoDoc,
                Personas = personas
            });

            var response = proxy.Execute<List<V_PersonasMensajesDto>>(request);

            // A non-200 reply sets Error = true with one error Literal, whose text is the
            // RestSharp error message or the raw body when that message is null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp<List<V_PersonasMensajesDto>>
                {
                    Error = true,
                    LiteralList = new List<Literal>
                    {
                        new Literal
                        {
                            LiteralMessage = response.ErrorMessage ?? response.Content,
                            Type = TypeLiteralEnum.Error
                        }
                    }
                };
            }

            // On 200, a missing body becomes an empty list, so Value is never null on success.
            return new ApiResp<List<V_PersonasMensajesDto>>
            {
                Error = false,
                Value = response.Data ?? new List<V_PersonasMensajesDto>()
            };
        }
    }
}
