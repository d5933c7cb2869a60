using System;

namespace Globales
{
    /// <summary>
    /// Datos para el listado de las visitas a clientes
    /// </summary>
    [Serializable]
    public class RepresentanteVisitasClienteService
    {
        /// <summary>
        /// Ruta
        /// </summary>
        public string Ruta { get; set; }

        /// <summary>
        /// Código representante
        /// </summary>
        public string CodigoRepresentante { get; set; }

        /// <summary>
        /// Nombre representante
        /// </summary>
        public string NombreRepresentante { get; set; }

        /// <summary>
        /// Código cliente
        /// </summary>
        public string CodigoCliente { get; set; }

        /// <summary>
        /// Nombre cliente
        /// </summary>
        public string NombreCliente { get; set; }

        /// <summary>
        /// Número de las visitas programadas
        /// </summary>
        public int VisitasProgramadasNumero { get; set; }

        /// <summary>
        /// Días de las visitas programadas en formato texto
        /// </summary>
        public string VisitasProgramadasDias { get; set; }

        /// <summary>
        /// Número de las visitas realizadas
        /// </summary>
        public int VisitasRealizadasNumero { get; set; }

        /// <summary>
        /// Días de las visitas realizadas en formato texto
        /// </summary>
        public string VisitasRealizadasDias { get; set; }
    }
}
