using System;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Soporte
{
    /// <summary>
    /// La sesión del portal de soporte que queda guardada en el equipo (en la configuración del
    /// usuario de Windows) entre una vez y otra que se abre la ventana de tiquets.
    /// </summary>
    public sealed class SesionSoporte
    {
        private const string Aplicacion = "Agrocoop";
        private const string Seccion = "Soporte";

        private SesionSoporte(string token, string nombre, string correo)
        {
            Token = token;
            Nombre = nombre;
            Correo = correo;
        }

        public string Token { get; }
        public string Nombre { get; }
        public string Correo { get; }

        /// <summary>Quién ha entrado: el nombre y el correo, o lo que haya de los dos.</summary>
        public string Descripcion
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Nombre)) return Correo;
                if (string.IsNullOrWhiteSpace(Correo)) return Nombre;
                return Nombre + " (" + Correo + ")";
            }
        }

        /// <summary>El nombre del equipo, con que el portal distingue desde dónde se entra.</summary>
        public static string Equipo => Environment.MachineName;

        /// <summary>La sesión guardada, o null si no hay ninguna.</summary>
        public static SesionSoporte Actual()
        {
            var token = Funciones.GetSetting(Aplicacion, Seccion, "Token");
            if (string.IsNullOrEmpty(token)) return null;
            return new SesionSoporte(token,
                Funciones.GetSetting(Aplicacion, Seccion, "Nombre"),
                Funciones.GetSetting(Aplicacion, Seccion, "Correo"));
        }

        /// <summary>Guarda la sesión que da el portal al entrar y la devuelve; null si no trae token.</summary>
        public static SesionSoporte Guardar(SoporteSesionDto sesion)
        {
            if (sesion == null || string.IsNullOrEmpty(sesion.Token)) return null;
            Funciones.SaveSetting(Aplicacion, Seccion, "Token", sesion.Token);
            Funciones.SaveSetting(Aplicacion, Seccion, "Nombre", sesion.Nombre);
            Funciones.SaveSetting(Aplicacion, Seccion, "Correo", sesion.Correo);
            return new SesionSoporte(sesion.Token, sesion.Nombre, sesion.Correo);
        }

        /// <summary>Olvida la sesión guardada (al salir o cuando el portal la da por caducada).</summary>
        public static void Borrar()
        {
            Funciones.SaveSetting(Aplicacion, Seccion, "Token", string.Empty);
            Funciones.SaveSetting(Aplicacion, Seccion, "Nombre", string.Empty);
            Funciones.SaveSetting(Aplicacion, Seccion, "Correo", string.Empty);
        }
    }
}
