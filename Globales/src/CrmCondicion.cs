using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página del CRM
    /// </summary>
    [Serializable]
    public class CrmCondicion
    {
        /// <summary>
        /// Fecha desde al filtro
        /// </summary>
        public DateTime? Fecha_desde { get; set; }

        /// <summary>
        /// Fecha hasta al filtro
        /// </summary>
        public DateTime? Fecha_hasta { get; set; }

        /// <summary>
        /// Listado de clientes
        /// </summary>
        private List<string> _ListClientes;
        /// <summary>
        /// Listado de clientes
        /// </summary>
        public List<string> ListClientes
        {
            // The list is created lazily, so this getter never returns null.
            get { return _ListClientes ?? (_ListClientes = new List<string>()); }
            // Assigning null is allowed. The next read creates an empty list.
            set { _ListClientes = value; }
        }

        /// <summary>
        /// Listado de proyectos
        /// </summary>
        private List<string> _ListProyectos;
        /// <summary>
        /// Listado de proyectos
        /// </summary>
        public List<string> ListProyectos
        {
            // The list is created lazily and is empty when no proyectos are set.
            get { return _ListProyectos ?? (_ListProyectos = new List<string>()); }
            // This stores the caller's list reference without copying it.
            set { _ListProyectos = value; }
        }

        /// <summary>
        /// Listado de representantes
        /// </summary>
        private List<int> _ListUsuarios;
        /// <summary>
        /// Listado de representantes
        /// </summary>
        public List<int> ListUsuarios
        {
            // The user ids list is created lazily and is never null when read.
            get { return _ListUsuarios ?? (_ListUsuarios = new List<int>()); }
            // The stored reference is shared with the caller.
            set { _ListUsuarios = value; }
        }

        /// <summary>
        /// Departamentos a mostrar en el listado
        /// </summary>
        private List<int> _ListaDepartamentos;
        /// <summary>
        /// Departamentos a mostrar en el listado
        /// </summary>
        public List<int> ListaDepartamentos
        {
            // This list has no lazy initializer, so it stays null until it is assigned.
            get { return _ListaDepartamentos; }
            // Assigning null leaves departments unset.
            set { _ListaDepartamentos = value; }
        }

        /// <summary>
        /// Listado de los tipos incidencia para el listado
        /// </summary>
        private List<string> _ListaTiposIncidencia;
        /// <summary>
        /// Listado de los tipos incidencia para el listado
        /// </summary>
        public List<string> ListaTiposIncidencia
        {
            // This list has no lazy initializer and may be null.
            get { return _ListaTiposIncidencia; }
            // The stored reference is shared with the caller.
            set { _ListaTiposIncidencia = value; }
        }

        /// <summary>
        /// Si se quiere ver las notas internas del CRM
        /// </summary>
        public bool VerNotasInternas { get; set; }
        /// <summary>
        /// Mes
        /// </summary>
        public int? mes { get; set; }
        /// <summary>
        /// Año
        /// </summary>
        public int? año { get; set; }
    }
}
