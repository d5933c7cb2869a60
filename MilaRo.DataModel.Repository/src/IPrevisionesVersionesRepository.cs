using BelteFen;
using System;
using System.Collections.Generic;
using System.Data;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Versions are identified by Guid, and the bloqueo string is the concurrency token that the
    /// calls taking it check.
    /// </summary>
    public interface IPrevisionesVersionesRepository
    {
        /// <summary>Cabeceras del listado de control (segun tipo/ejercicio/clase).</summary>
        List<Previsiones_versionesDto> Versiones(PrevisionTipoEnum? tipo, short? ejercicio = null, PrevisionClaseEnum? clase = null);

        /// <summary>Version completa (cabecera + lineas + periodos + estilo) en una sola llamada.</summary>
        PrevisionVersionCompletaDto Completa(Guid id);

        /// <summary>Cambios en cabecera/lineas/periodos desde el bloqueo conocido (var_prevision).</summary>
        PrevisionCambiosDto CambiosDesde(Guid id, string bloqueo);

        /// <summary>Siguiente Nº de version dentro de la clave; idFiltro (VENDEDOR/DELEGACION) opcional.</summary>
        short NumeroSiguiente(PrevisionTipoEnum tipo, short ejercicio, string idFiltro);

        /// <summary>DataSet "Diario" (consulta 844) con codigos traducidos para el visor JS. Se devuelve sin envoltura de registro.</summary>
        DataSet GetDataSetDiario(PrevisionDiarioFiltroDto filtro);

        /// <summary>Crear/actualizar cabecera con comprobacion de concurrencia. DTO completo.</summary>
        ApiResp<Previsiones_versionesDto> GuardarCabecera(Previsiones_versionesDto dto);

        /// <summary>Crea/actualiza una linea (con sus periodos y estilo) y recalcula el total.</summary>
        PrevisionLineaRespuestaDto GuardarLinea(PrevisionLineaGuardarDto linea);

        /// <summary>Borra una linea (y su estilo) y recalcula el total. Comprueba concurrencia del bloqueo.</summary>
        PrevisionLineaRespuestaDto BorrarLinea(Guid id, string bloqueo);

        /// <summary>Copia cabecera+lineas a otro Nº del mismo ejercicio/tipo/clase ("Guardar como").</summary>
        ApiResp<Previsiones_versionesDto> Copiar(PrevisionCopiarDto peticion);

        /// <summary>Cambia el estado ("Oficializar"/"Borrador"/"Hibernar"); oficializado bloquea la edicion.</summary>
        ApiResp CambiarEstado(Guid id, PrevisionEstadoEnum estado);

        /// <summary>Borra cabecera + lineas + periodos + estilo. No comprueba concurrencia.</summary>
        ApiResp BorrarVersion(Guid id);

        /// <summary>Periodifica una linea desde un total/medidas informados por el cliente.</summary>
        PrevisionPeriodificarResultDto Periodificar(PrevisionPeriodificarDto peticion);

        /// <summary>Portea las 4 viejas de un Nº (sY.n .. sY.n+3) a 4 versiones nuevas oficializadas.</summary>
        PrevisionImportarResultDto ImportarAntiguas(Guid versionId);

        /// <summary>Portea TODOS los Nº del ejercicio Y=YEAR(GETDATE()) con faltantes (batch).</summary>
        PrevisionImportarTodoResultDto ImportarAntiguasTodo();

        /// <summary>Curva estacional para la captura guiada por estacionalidad (gasto/por linea + serie tipo/familia + parte sugerida).</summary>
        PrevisionEstacionalidadDto Estacionalidad(Guid versionId, Previsiones_versiones_lineasDto linea);
    }
}
