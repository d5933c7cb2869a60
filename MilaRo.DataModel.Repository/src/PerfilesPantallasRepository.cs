/*
 * Reads, saves, deletes and marks as default the column profiles of a screen through the
 * PerfilesPantallas route, on top of the RepositoryV2 base. The read calls throw
 * InvalidOperationException on failure. The write calls report failure through an out error string
 * built by Motivo.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Perfiles de columnas de las pantallas.
    /// </summary>
    public class PerfilesPantallasRepository : RepositoryV2<Perfiles_pantallasDto>, IPerfilesPantallasRepository
    {
        public PerfilesPantallasRepository(RestClient proxy) : base(proxy, "PerfilesPantallas")
        {
        }

        public IEnumerable<Perfiles_pantallasDto> PorPantalla(string pantalla, string tipo)
        {
            // The screen name is escaped into one path segment, e.g. "Ventas/Lineas" becomes
            // "Ventas%2FLineas", and a null name makes Uri.EscapeDataString throw. No method is
            // given, so the request is a GET.
            var peticion = new RestRequest($"{path}/Pantalla/{Uri.EscapeDataString(pantalla)}");
            peticion.AddQueryParameter("tipo", tipo);
            var respuesta = proxy.Execute<List<Perfiles_pantallasDto>>(peticion);
            if (!respuesta.IsSuccessful)
            {
                throw new InvalidOperationException("No se han podido leer los perfiles de la pantalla: " + (respuesta.Content ?? respuesta.ErrorMessage));
            }
            return respuesta.Data ?? new List<Perfiles_pantallasDto>();
        }

        public Guid? Predeterminado(string pantalla, string tipo)
        {
            var peticion = new RestRequest($"{path}/Predeterminado/{Uri.EscapeDataString(pantalla)}");
            peticion.AddQueryParameter("tipo", tipo);
            var respuesta = proxy.Execute<PerfilPredeterminadoDto>(peticion);
            if (!respuesta.IsSuccessful)
            {
                throw new InvalidOperationException("No se ha podido leer el perfil predeterminado: " + (respuesta.Content ?? respuesta.ErrorMessage));
            }
            // Null both when the body is missing and when no profile is marked as default.
            return respuesta.Data?.Id_perfil;
        }

        public bool MarcarPredeterminado(string pantalla, string tipo, Guid? idPerfil, out string error)
        {
            var peticion = new RestRequest($"{path}/Predeterminado", Method.Post);
            // idPerfil may be null and goes into the body unchanged.
            peticion.AddJsonBody(new PerfilPredeterminadoDto() { Pantalla = pantalla, Tipo = tipo, Id_perfil = idPerfil });
            var respuesta = proxy.Execute(peticion);
            error = respuesta.IsSuccessful ? null : Motivo(respuesta.Content, respuesta.ErrorMessage);
            return respuesta.IsSuccessful;
        }

        public Perfiles_pantallasDto Guardar(Perfiles_pantallasDto perfil, out string error)
        {
            var peticion = new RestRequest($"{path}/Guardar", Method.Post);
            peticion.AddJsonBody(perfil);
            var respuesta = proxy.Execute<Perfiles_pantallasDto>(peticion);
            if (!respuesta.IsSuccessful)
            {
                error = Motivo(respuesta.Content, respuesta.ErrorMessage);
                // On failure the caller gets null with error set; on success error is null.
                return null;
            }
            error = null;
            return respuesta.Data;
        }

        public bool Borrar(Guid id, out string error)
        {
            var peticion = new RestRequest(string.Format("{0}/Borrar/{1}", path, id), Method.Delete);
            var respuesta = proxy.Execute(peticion);
            error = respuesta.IsSuccessful ? null : Motivo(respuesta.Content, respuesta.ErrorMessage);
            return respuesta.IsSuccessful;
        }

        /// <summary>
        /// Turns a failed reply into a message: the trimmed body when it has text, otherwise the
        /// transport error message, with one pair of surrounding quotes removed.
        /// </summary>
        private static string Motivo(string contenido, string errorMessage)
        {
            var motivo = string.IsNullOrWhiteSpace(contenido) ? errorMessage : contenido.Trim();
            // The length check above 1 stops a lone quote character from being cut with a negative
            // length. For example, a body of Perfil en uso wrapped in quotes gives Perfil en uso
            // without them.
            if (motivo != null && motivo.Length > 1 && motivo.StartsWith("\"") && motivo.EndsWith("\""))
            {
                motivo = motivo.Substring(1, motivo.Length - 2);
            }
            return motivo;
        }
    }
}
