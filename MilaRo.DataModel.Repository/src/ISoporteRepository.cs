using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Built on the older IRepository with the created-ticket DTO; the calls that take a token need
    /// a session from Entrar or Registro first.
    /// </summary>
    public interface ISoporteRepository : IRepository<SoporteTiquetCreadoDto>
    {
        // Estado del servicio (GET /api/estado) -- nunca devuelve 401.
        ApiResp<SoporteEstadoDto> Estado();

        // Iniciar sesion sin contexto -- reusa el mismo URL (POST).
        ApiResp<SoporteSesionDto> Entrar(SoporteEntrarDto datos);

        // Registrar usuario (se hace previo a Entrar o crear tiquet).
        ApiResp<SoporteSesionDto> Registro(SoporteRegistroDto datos);

        // Recuperar contraseña por correo (POST). Mensaje siempre identico.
        ApiResp Recuperar(string correo);

        // Crear tiquet (SE NUNCA se toca).
        ApiResp<SoporteTiquetCreadoDto> CrearTiquet(string token, SoporteTiquetNuevoDto tiquet, IList<SoporteFicheroDto> ficheros);

        // Enlace de redireccion a una pestaña (POST).
        ApiResp<SoporteEnlaceDto> Enlace(string token, string destino);

        // Cerrar sesion (POST). Cabecera siempre destruye la sesion.
        ApiResp Salir(string token);

        // Enlace a la pagina de ayuda (GET, sin JWT).
        ApiResp<SoporteEnlaceDto> Ayuda(string destino);
    }
}
