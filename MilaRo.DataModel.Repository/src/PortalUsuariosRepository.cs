/*
 * Calls the server's PortalUsuarios endpoints to list roles and to create or reset portal users.
 * Generar and RestaurarContraseña share one POST helper. Every failure is thrown through
 * RestErrors.BuildException, labelled with the route and the action.
 */
using System.Collections.Generic;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    // Usuarios de portal contra la API del servidor. La autorización se decide en el servidor,
    // no en el cliente.

    public class PortalUsuariosRepository(RestClient proxy) : IPortalUsuariosRepository
    {
        private const string Ruta = "PortalUsuarios";

        public List<PortalRolDto> Roles()
        {
            var req = new RestRequest($"{Ruta}/Roles", Method.Get);
            var resp = proxy.Execute<List<PortalRolDto>>(req);

            // A successful reply with no readable body gives an empty list instead of null.
            if (resp.IsSuccessful)
                return resp.Data ?? new List<PortalRolDto>();

            throw RestErrors.BuildException(resp, $"{Ruta}.Roles");
        }

        public PortalUsuariosResultadoDto Generar(PortalUsuariosPeticionDto peticion) =>
            Post("Generar", peticion);

        /// <summary>
        /// The route segment is spelled without the ñ that appears in the method name.
        /// </summary>
        public PortalUsuariosResultadoDto RestaurarContraseña(PortalUsuariosPeticionDto peticion) =>
            Post("RestaurarContrasena", peticion);

        private PortalUsuariosResultadoDto Post(string action, PortalUsuariosPeticionDto peticion)
        {
            var req = new RestRequest($"{Ruta}/{action}", Method.Post);
            req.AddJsonBody(peticion);

            var resp = proxy.Execute<PortalUsuariosResultadoDto>(req);

            // Success needs both a successful status and a deserialized result. Otherwise an
            // exception is thrown.
            if (resp.IsSuccessful && resp.Data != null)
                return resp.Data;

            throw RestErrors.BuildException(resp, $"{Ruta}.{action}");
        }
    }
}
