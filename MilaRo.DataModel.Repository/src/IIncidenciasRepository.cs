using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository de <see cref="V_IncidenciasDescripcionesDto"/> (lectura del listado), con los
    /// catálogos del filtro (proyectos/usuarios/tipos/asientos) y la ficha individual
    /// (<see cref="IncidenciaFichaDto"/>/guardar/borrar).
    /// </summary>
    public interface IIncidenciasRepository : IRepository<V_IncidenciasDescripcionesDto>
    {
        // ----- Metadatos -----
        IEnumerable<ProyectoShortDto> GetProyectos();
        IEnumerable<UsersDto> GetUsers();
        IEnumerable<TipoIncidenciaShortDto> GetTiposIncidencia();
        IEnumerable<AsientosCodigosRepartoShortDto> GetAsientosCodigosReparto();

        // ----- Acciones de fincas -----
        IEnumerable<AccionFincasDTO> GetAccionFincas();
        /// <summary>
        /// Overloads GetAccionFincas(): this one takes an id and returns a single action, while the
        /// parameterless one returns the full list.
        /// </summary>
        AccionFincasDTO GetAccionFincas(long id);
        AccionFincasDTO CreateAccionFincas(AccionFincasDTO accion);
        /// <summary>
        /// The id is passed apart from the DTO, so callers must keep it equal to the record being
        /// updated. The bool reports the outcome instead of throwing.
        /// </summary>
        bool UpdateAccionFincas(long id, AccionFincasDTO accion);
        bool DeleteAccionFincas(long id);

        // ----- Comprobación previa y auxiliares -----
        bool ComprovacioPrevia();
        /// <summary>
        /// The user key comes in as a string and the result is a nullable int, so callers must
        /// handle null when there is no match.
        /// </summary>
        int? GetIdUsuario(string id);
        /// <summary>
        /// Returns null when the person has no cargo, so callers should not assume a value.
        /// </summary>
        short? GetCargoByPersona(string codigo);
        short? GetCargoByProyecto(string codigo);
        /// <summary>
        /// The document is identified by series-type, type and number together. All three are
        /// needed for the check.
        /// </summary>
        bool DocumentoExiste(string serieTipoDoc, string tipoDoc, long numero);

        List<string> GetTagsDescripciones();

        Parametros_app_visitasDto GetParametrosAppVisitas();

        // ----- Incidencias -----
        // Lectura con filtros opcionales del listado.
        IEnumerable<V_IncidenciasDescripcionesDto> GetFiltered(byte? tipoRegistro, DateTime? fechaInicio, DateTime? fechaFin, int? usuario);
        // Ficha de una incidencia.
        IncidenciaFichaDto GetFicha(long id);
        // Guarda una incidencia (alta o modificación).
        IncidenciaGuardadoResultadoDto Guardar(IncidenciaFichaDto ficha);
        // Borra una incidencia.
        IncidenciaGuardadoResultadoDto Borrar(long id, byte[] hora);
        // Inserta un lote de incidencias.
        IncidenciaGuardadoResultadoDto CrearLote(List<IncidenciaDto> incidencias);

        // Resumen de pendientes y recientes para los tableros de la pantalla principal.
        TablerosEstadoDto GetTablerosEstado();
    }
}
