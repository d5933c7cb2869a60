/*
 * Combines three form interfaces with a read-only IsSearching flag, four search methods and a
 * setter taking EnumFlagsEstadoMantenimiento, which is why Globales is imported.
 */
using Globales;

namespace Aplicacion.Interfaces{
    internal interface IArticulosGrupos: IFormDatos, IFormControlBarraPrincipal, IFormControl {
        bool IsSearching { get; }
        void CancelarBusqueda();
        void AvanzaUna();
        void SetNumeroRegistros();
        void IniciaBusqueda(long min, long max);
        void SetFlagEstado(EnumFlagsEstadoMantenimiento estado);
    }
}
