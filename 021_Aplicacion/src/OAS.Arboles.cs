using System.Linq;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Listas maestras de la sesión que leen los controles compartidos (Controls) y las fichas en
    /// árbol: cada una se lee del servicio REST al primer uso y se vuelve a leer con Refresh.
    /// </summary>
    public static partial class OAS
    {
        public static readonly ColsDto<V_ProyectosDto> colProyectos =
            new ColsDto<V_ProyectosDto>(() => Uow.V_Proyectos.GetAll());

        /// <summary>Las fincas con sus productores, para buscarlas y describirlas (UCFinca).</summary>
        public static readonly ColsDto<V_FincasProductoresDescripcionesDto> colVFincasProductoresDescripciones =
            new ColsDto<V_FincasProductoresDescripcionesDto>(() => Uow.V_FincasProductoresDescripciones.GetAllView());

        /// <summary>Las opciones de los parámetros de análisis con valor de lista (por Fk_parametro).</summary>
        public static readonly ColsDto<Param_analisis_opcionesDto> colParamAnalisisOpciones =
            new ColsDto<Param_analisis_opcionesDto>(() => Uow.ParamAnalisisOpciones.GetAll());

        /// <summary>Tipos de incidencia (y de resolución) de los tiquets.</summary>
        public static readonly ColsDto<Tipo_incidenciaDto> colTiposIncidencia =
            new ColsDto<Tipo_incidenciaDto>(() => Uow.TipoIncidencia.GetAll());

        /// <summary>La descripción del tipo de incidencia del código, o vacío si no hay ninguno con ese código.</summary>
        public static string GetDescTipoIncidencia(string codigo)
        {
            return colTiposIncidencia.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? string.Empty;
        }
    }
}
