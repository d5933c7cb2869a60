using System;
using System.Collections.Generic;
using System.IO;
using Aplicacion.Model;
using BelteFen;
using Globales;
using MilaRo.DataModel.Repository;

namespace Aplicacion
{
    /// <summary>
    /// Estado global de la sesión: el dominio elegido en frmInicio, el usuario que ha entrado, la
    /// conexión REST (la unidad de trabajo de MilaRo) y la empresa elegida en frmEmpresas.
    /// </summary>
    public static partial class OAS
    {
        #region Dominio y conexión

        /// <summary>Descripción del dominio (Dominios.xml) con que se ha entrado.</summary>
        public static string DescripcionProxi { get; set; }

        /// <summary>Dirección del servicio WCF del dominio.</summary>
        public static string CadenaConexionProxi { get; set; }

        /// <summary>Nombre del binding del servicio WCF del dominio.</summary>
        public static string BindingProxi { get; set; }

        /// <summary>IP o nombre del servidor del dominio.</summary>
        public static string IP { get; set; }

        public static int PuertoRest { get; set; }

        /// <summary>1: el servicio REST va por https.</summary>
        public static int RestSSL { get; set; }

        public static string RestIP { get; set; }

        /// <summary>Dirección base del servicio REST, p. ej. https://servidor:7287/api.</summary>
        public static string RestURL { get; set; }

        /// <summary>Cierto una vez el login REST ha ido bien.</summary>
        public static bool RestServiceOK { get; set; }

        /// <summary>Servidor SQL que indica el login.</summary>
        public static string Server { get; set; }

        /// <summary>
        /// La unidad de trabajo REST de la sesión: se crea en el login y se le asigna la empresa
        /// con SetDatabase al entrar en ella.
        /// </summary>
        public static UnitOfWork Uow { get; set; }

        private static ServicioClase _servicio;

        /// <summary>Cliente del servicio WCF del dominio, creado al primer uso.</summary>
        public static ServicioClase Servicio
        {
            get { return _servicio ?? (_servicio = new ServicioClase()); }
            set { _servicio = value; }
        }

        #endregion

        #region Usuario

        public static string Usuario { get; set; }

        public static string Password { get; set; }

        /// <summary>El usuario que ha entrado; null mientras no hay login válido.</summary>
        public static UsuariosDto Usuari { get; set; }

        #endregion

        #region Empresa

        /// <summary>Base de datos de la empresa elegida.</summary>
        public static string BaseDatos { get; set; }

        /// <summary>Código de la empresa elegida (el que se pasa a SetDatabase).</summary>
        public static string CodigoEmpresa { get; set; }

        /// <summary>Parámetros generales de la empresa elegida.</summary>
        public static ParametrosDto ParametrosGenerales { get; set; }

        /// <summary>Parámetros de este PC (registro) para la base de datos elegida.</summary>
        public static ParametrosPorPC ParametrosGeneralesPorPC { get; set; }

        /// <summary>Empresas activas de la base de datos elegida.</summary>
        public static List<EmpresasDto> colEmpresasActivas { get; set; }

        /// <summary>Terminales de la base de datos elegida.</summary>
        public static List<TerminalesDto> colTerminales { get; set; }

        /// <summary>Parámetros de análisis de la base de datos elegida.</summary>
        public static List<Parametros_analisisDto> colParametrosAnalisis { get; set; }

        #endregion

        #region Licencia

        /// <summary>Módulos activos de la licencia de la instalación.</summary>
        public static List<string> ModulosLicencia { get; private set; } = new List<string>();

        /// <summary>
        /// Vuelve a leer del servicio el estado de la licencia y con él los módulos activos.
        /// </summary>
        public static void CargarFlagsLicencia()
        {
            var estado = Uow?.Licencia.GetEstado(true);
            ModulosLicencia = estado?.ModulosActivos ?? new List<string>();
        }

        #endregion

        #region Ficheros locales

        /// <summary>
        /// Carpeta de datos de la aplicación de este usuario (Dominios.xml, el log). Se crea si
        /// no existe.
        /// </summary>
        public static string RutaDatosAplicacionAgrocoop
        {
            get
            {
                var ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Agrocoop");
                Directory.CreateDirectory(ruta);
                return ruta;
            }
        }

        /// <summary>Fichero de log de la aplicación.</summary>
        public static string LogFilePath
        {
            get { return Path.Combine(RutaDatosAplicacionAgrocoop, "Agrocoop.log"); }
        }

        private static readonly object _bloqueoLog = new object();

        /// <summary>Añade una línea con fecha y hora al fichero de log.</summary>
        public static void LogMessageToFile(string mensaje)
        {
            try
            {
                lock (_bloqueoLog)
                {
                    File.AppendAllText(LogFilePath, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + mensaje + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // El log nunca detiene la aplicación.
            }
        }

        #endregion
    }
}
