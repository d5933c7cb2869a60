using System;

namespace BelteFen
{
    /// <summary>
    /// Contrato del endpoint GET /api/salud.
    /// El endpoint siempre responde HTTP 200.
    /// El estado real de cada componente se indica en el propio JSON.
    /// </summary>
    public class SaludResultadoDto
    {
        /// <summary>
        /// Overall status; nullable, so null is also possible. Clients must read this value,
        /// because the HTTP status is always 200.
        /// </summary>
        public bool? Estado {
            get;
            set;
        }

        public DateTime? FechaUTC {
            get;
            set;
        }

        public string Version {
            get;
            set;
        }

        /// <summary>
        /// Time the server has been running, sent as text.
        /// </summary>
        public string ServerUptime {
            get;
            set;
        }

        public ServiciosSaludDto Servicios {
            get;
            set;
        }
    }
    /// <summary>
    /// One entry for each component checked.
    /// </summary>
    public class ServiciosSaludDto
    {
        public BaseDatosSaludDto BaseDatos {
            get;
            set;
        }

        public AlmacenamientoSaludDto Almacenamiento {
            get;
            set;
        }

        public ConfiguracionSaludDto Configuracion {
            get;
            set;
        }
    }


    /// <summary>
    /// Estado de la lectura real de base de datos.
    /// TiempoRespuestaMs indica el tiempo completo de:
    /// abrir conexión + ejecutar lectura + recibir resultado.
    /// </summary>
    public class BaseDatosSaludDto
    {
        /// <summary>
        /// True when the read succeeded.
        /// </summary>
        public bool Estado {
            get;
            set;
        }

        /// <summary>
        /// Tiempo total de respuesta en milisegundos.
        /// </summary>
        public decimal TiempoRespuestaMs {
            // Decimal, so fractions of a millisecond can be shown.
            get;
            set;
        }

        /// <summary>
        /// Mensaje informativo del estado del componente.
        /// </summary>
        public string Mensaje {
            get;
            set;
        }
    }

    /// <summary>
    /// Estado de la carpeta de la API.
    /// EspacioLibreGB se devuelve en GB con 2 decimales.
    /// </summary>
    public class AlmacenamientoSaludDto
    {
        /// <summary>
        /// True when the folder check passed.
        /// </summary>
        public bool Estado {
            get;
            set;
        }

        public string Mensaje {
            get;
            set;
        }

        /// <summary>
        /// Nombre de la variable que contiene la ruta.
        /// No se devuelve la ruta real del servidor por seguridad.
        /// </summary>
        public string VariableConfig {
            // Only the setting name is sent, never the path.
            get;
            set;
        }

        /// <summary>
        /// Espacio libre en GB, redondeado a 2 decimales.
        /// </summary>
        public decimal EspacioLibreGB {
            // Example: 123.456 GB free is sent as 123.46.
            get;
            set;
        }

        /// <summary>
        /// Whether a write to the folder worked, reported apart from Estado.
        /// </summary>
        public bool Escribible {
            get;
            set;
        }
    }

    /// <summary>
    /// Estado básico de configuración.
    /// No se devuelven cadenas de conexión ni credenciales.
    /// </summary>
    public class ConfiguracionSaludDto
    {
        /// <summary>
        /// Only a status and a message; nothing secret goes in this object.
        /// </summary>
        public bool Estado {
            get;
            set;
        }

        public string Mensaje {
            get;
            set;
        }
    }
}
