using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Analysis parameters are keyed by an int code.
    /// </summary>
    public interface IParametrosAnalisisRepository : IRepositoryV2<Parametros_analisisDto>
    {
        /// <summary>
        /// The plain Get leaves out sections; this call includes them.
        /// </summary>
        Parametros_analisisDto GetByIdConSecciones(int codigo);

        /// <summary>
        /// Obtiene los parámetros de análisis que tienen las secciones indicadas.
        /// </summary>
        List<ParametroAnalisisDto> GetParametrosBySeccion(string tiposeccion, int? seccion = null);

        /// <summary>
        /// Resuelve los param analisis seccion de una sección, heredando de la familia o del último nivel,
        /// e incluyendo su grupo.
        /// </summary>
        List<Param_analisis_seccionDto> GetParamAnalisisSeccionResueltos(int seccion);

        /// <summary>
        /// Obtiene TODOS los parámetros de análisis asignados a alguna sección del tipo indicado
        /// (sin filtrar por sección concreta). Evita el antipatrón GetAll + 1 GetList por parámetro.
        /// </summary>
        List<Parametros_analisisDto> GetAllBySeccion(string tiposeccion);

        /// <summary>
        /// Comprueba si existe un parámetro de análisis con el código indicado.
        /// </summary>
        bool Exist(int codigo);

        /// <summary>
        /// Guarda el parámetro de análisis junto con sus secciones y param_analisis_seccion asociados.
        /// </summary>
        Parametros_analisisDto SaveConHijos(Parametros_analisisDto entity);

        /// <summary>
        /// Borra el parámetro de análisis junto con sus secciones y param_analisis_seccion asociados.
        /// </summary>
        bool DeleteConHijos(int codigo);
    }
}
