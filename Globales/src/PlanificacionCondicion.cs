using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página de la planificación
    /// </summary>
    [Serializable]
    public class PlanificacionCondicion
    {
        /// <summary>
        /// Fecha inicio de los tirajes
        /// </summary>
        public DateTime FechaInicio;

        /// <summary>
        /// Fecha fin de los tirajes
        /// </summary>
        public DateTime FechaFin;

        /// <summary>
        /// Listado de centros para la planificación
        ///Indica los centros seleccionados por el usuario.
        /// </summary>
        public List<int> SelectedCentros;

        /// <summary>
        /// Listado de máquinas seleccionadas
        ///Indica las máquinas seleccionadas por el usuario.
        /// </summary>
        public List<string> SelectedMaquinas;

        /// <summary>
        /// Artículo seleccionado que sea llenador
        /// </summary>
        public string SelectedArticulo;

        /// <summary>
        /// Artículo seleccionado que sea llenador
        /// </summary>
        public string SelectedArtAgrupacion;
    }

    /// <summary>
    /// Condición para obtener los lotes planificados
    /// </summary>
    [Serializable]
    public class Op_PlanificacionCondicion
    {
        /// <summary>
        /// Año que se quiere obtener los lotes planificados
        /// </summary>
        public int? Año;

        /// <summary>
        /// Semana desde inicio de los lotes planificados
        /// </summary>
        public int? SemanaDesde;

        /// <summary>
        /// Semana hasta fin de los lotes planificados
        /// </summary>
        public int? SemanaHasta;

        /// <summary>
        /// Listado de los centros que se quiere obtener los lotes planificados
        /// </summary>
        public List<int> ListCentros;

        /// <summary>
        /// Fecha primero para saber los lotes planificados
        /// </summary>
        public DateTime? FechaDesde;

        /// <summary>
        /// Fecha último para saber los lotes planificados
        /// </summary>
        public DateTime? FechaHasta;
    }

    /// <summary>
    /// Condición para obtener los precios de compra de articulos y el estado de la planificación
    /// </summary>
    [Serializable]
    public class GetLotesPlanificacionTirajesCondicion
    {
        /// <summary>
        /// Año del tiraje
        /// </summary>
        public int Año;

        /// <summary>
        /// Mes del tiraje
        /// </summary>
        public int Mes;

        /// <summary>
        /// Centros del tiraje
        /// </summary>
        public List<int> SelectedCentros;

        /// <summary>
        /// Listado de máquinas seleccionadas
        ///Indica las máquinas seleccionadas por el usuario.
        /// </summary>
        public List<int> SelectedRimas;
    }
}
