using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página de DAV
    /// </summary>
    [Serializable]
    public class ProyectosCondicion : IEquatable<ProyectosCondicion>
    {
        /// <summary>
        /// Título filtro
        /// </summary>
        public string Titulo { get; set; }

        /// <summary>
        /// Lista de proyectos para filtrar
        /// </summary>
        private List<string> _ListProyectos;
        /// <summary>
        /// Lista de proyectos para filtrar
        /// </summary>
        public List<string> ListProyectos
        {
            // The list is created lazily, so this getter never returns null.
            get { return _ListProyectos ?? (_ListProyectos = new List<string>()); }
            set { _ListProyectos = value; }
        }

        /// <summary>
        /// Listado de los proyectos concatenados por coma
        /// </summary>
        public string Proyectos
        {
            get
            {
                // The null check always passes, because ListProyectos creates a list on first
                // read. In practice only the item count decides the result.
                if (ListProyectos != null && ListProyectos.Count > 0)
                    return ListProyectos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                else
                    return "Todos";
            }
        }

        /// <summary>
        /// Compara
        /// </summary>
        public bool Equals(ProyectosCondicion other)
        {
            // This returns false for every argument, including the same instance.
            return false;
        }
    }
}
