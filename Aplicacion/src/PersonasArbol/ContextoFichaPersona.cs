/*
 * Bundles the person type with delegates that tree options call to read the form's current data,
 * new-record flag and name, or to start form actions, so values are fetched at call time.
 */
using System;
using BelteFen;
using Globales;

namespace Aplicacion.PersonasArbol
{
    /// <summary>Servicios y acciones que la ficha de persona ofrece a las opciones del árbol.</summary>
    public class ContextoFichaPersona
    {
        public TipoPersona Tipo { get; set; }
        public Func<PersonaFichaDto> Ficha { get; set; }
        public Func<PersonasDto> Persona { get; set; }
        /// <summary>
        /// Callers invoke this without a null check, so it must be assigned before any option
        /// syncs.
        /// </summary>
        public Func<bool> EsNuevo { get; set; }
        public Func<string> NombrePersona { get; set; }
        public Action BuscarDir3 { get; set; }
        public Action ActualizarDireccionFiscalEnDocumentos { get; set; }
        public Action GenerarCuentasContables { get; set; }
        public Action GenerarUsuariosPortal { get; set; }
        public Action<Aplicacion.FichaArbol.OpcionTexto> ConfirmarCodigo { get; set; }
    }
}
