using System;

namespace Globales
{
    /// <summary>
    /// Datos para saber como se deben agrupar los datos
    /// </summary>
    [Serializable]
    public class AgrupacionesCheck
    {
        /// <summary>
        /// Agrupación por centro gestor
        /// </summary>
        public bool Centro { get; set; }

        /// <summary>
        /// Agrupación por articulo
        /// </summary>
        public bool Articulo { get; set; }

        /// <summary>
        /// Agrupación por persona
        /// </summary>
        public bool Persona { get; set; }

        /// <summary>
        /// Agrupacion por grupo de articulo
        /// </summary>
        public bool GrupoArticulo { get; set; }

        /// <summary>
        /// Agrupación por las familias de clientes
        /// </summary>
        public bool GrupoPersona { get; set; }
    }
}
