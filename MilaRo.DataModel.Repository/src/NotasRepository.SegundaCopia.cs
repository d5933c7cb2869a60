/*
 * Reads, saves and deletes notes per application, user and form against the base UrlPart route,
 * with the same request shape as the grid-configuration repository. When the status is not 200,
 * reads fall back to an empty sequence, saves to null and deletes to false. Callers therefore
 * check return values rather than catching HTTP errors.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio para gestionar Notas
    /// </summary>
    public class NotasRepository : Repository<NotasDto>, INotasRepository
    {
        private RestClient proxy => Proxy;
        
        public NotasRepository(RestClient proxy)
            : base(proxy, "Notas")
        { }
        
        /// <summary>
        /// Obtiene todas las notas para una aplicación y formulario específicos
        /// </summary>
        public IEnumerable<NotasDto> GetNotas(string nombreAplicacion, string idUsuario, string formulario)
        {
            RestRequest peticio = new RestRequest(UrlPart, Method.Get);
            peticio.AddQueryParameter("nombre_aplicacion", nombreAplicacion);
            peticio.AddQueryParameter("id_usuario", idUsuario);
            peticio.AddQueryParameter("formulario", formulario);
            var respostaServidor = proxy.Execute<IEnumerable<NotasDto>>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            // Any status other than 200, and a 200 with a null body, give an empty sequence rather
            // than null.
            if (codiEstat != HttpStatusCode.OK)
            {
                return Enumerable.Empty<NotasDto>();
            }
            return respostaServidor.Data ?? Enumerable.Empty<NotasDto>();
        }
        
        /// <summary>
        /// Guarda una nota (insertar o actualizar)
        /// </summary>
        public NotasDto Save(NotasDto dto)
        {
            // Insert and update share one PUT carrying the whole DTO. On 200 the server's version
            // is returned; otherwise the method returns null.
            RestRequest peticio = new RestRequest(UrlPart, Method.Put);
            peticio.AddJsonBody(dto);
            var respostaServidor = proxy.Execute<NotasDto>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            if (codiEstat != HttpStatusCode.OK)
            {
                return null;
            }
            return respostaServidor.Data;
        }

        /// <summary>
        /// Elimina una nota por su Codigo
        /// </summary>
        public bool Delete(long id)
        {
            // The numeric id travels as the id query parameter on the ByCodigo route.
            RestRequest peticio = new RestRequest(UrlPart + "/ByCodigo", Method.Delete);
            peticio.AddQueryParameter("id", id);
            var respostaServidor = proxy.Execute(peticio);
            var codiEstat = respostaServidor.StatusCode;

            // Both 200 and 204 count as deleted; any other status, including 0 on a transport
            // failure, gives false.
            return codiEstat == HttpStatusCode.OK || codiEstat == HttpStatusCode.NoContent;
        }
    }
}
