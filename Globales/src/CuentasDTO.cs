using System;

namespace Globales
{
    /// <summary>
    /// Datos DTO Consulta cuentas
    /// </summary>
    [Serializable]
    public class CuentasDTO
    {
        /// <summary>
        /// Cuenta seleccionada en el tree
        /// </summary>
        public string Cuenta { get; set; }

        /// <summary>
        /// Fecha por la que se filtran los movimientos
        /// </summary>
        public DateTime Fecha { get; set; }
    }
}
