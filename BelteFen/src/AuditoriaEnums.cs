/*
 * Two byte-backed enums label audit rows: one gives the process that wrote the row, the other the
 * action taken. Numbers run without gaps, 0 to 25 and 0 to 19. Several names differ only in case
 * or spelling, yet each has its own byte, so the stored number tells them apart.
 */
namespace BelteFen
{
    /// <summary>
    /// Proceso que deja una fila de auditoría (se guarda como byte en Auditoria.Tipo_proceso).
    /// </summary>
    public enum AuditoriaTipoProcesoEnum : byte
    {
        Generico = 0,
        ActualGenerica = 1,
        Actualizar = 2,
        Modificar = 3,
        SAVE = 4,
        Borrar = 5,
        Borrado = 6,
        BorradoRegistro = 7,
        Eliminar = 8,
        Ver = 9,
        Gestion = 10,
        Mantenimiento = 11,
        Maestros = 12,
        Articulos = 13,
        Documentacion = 14,
        Importacion = 15,
        API = 16,
        SPM = 17,
        TablaCambio = 18,
        Llogaria_Catalogos = 19,
        Integración_Emisión = 20,
        /// <summary>
        /// OPERACIONES is 21 and Operaciones is 22. Renumbering either one changes what rows
        /// already stored mean.
        /// </summary>
        OPERACIONES = 21,
        Operaciones = 22,
        OrdenesProduccion = 23,
        Directo_Desde_Control = 24,
        Saltarse_controles_del_sistema = 25
    }

    /// <summary>
    /// Acción auditada (se guarda como byte en Auditoria.Tipo_accion).
    /// </summary>
    public enum AuditoriaTipoAccion : byte
    {
        /// <summary>
        /// Otros is 0, which is also the default value of an unset AuditoriaTipoAccion.
        /// </summary>
        Otros = 0,
        A = 1,
        Insertar = 2,
        Actualizar = 3,
        actualizacion = 4,
        UPDATE = 5,
        Modificar = 6,
        Modificación = 7,
        Edicion = 8,
        Baja = 9,
        Borrar = 10,
        Borrado = 11,
        BorradoObjeto = 12,
        Eliminar = 13,
        ELIMINAR = 14,
        Eliminación = 15,
        Delete = 16,
        delete = 17,
        Ver = 18,
        Erroneo = 19
    }
}
