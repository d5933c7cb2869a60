using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Miembros de OAS que usan la orden de producción (ctlOpsRest) y su selector de ficha técnica.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Descripción de la ficha técnica; vacía si el código no es de ninguna ficha.</summary>
        public static string GetNombreFichaTecnica(string codigo)
        {
            return FichaTecnicaPorCodigo(codigo)?.Descripcion ?? string.Empty;
        }

        /// <summary>Cliente de la ficha técnica; null si no lo tiene o el código no es de ninguna ficha.</summary>
        public static string GetFkClienteFichaTecnica(string codigo)
        {
            return FichaTecnicaPorCodigo(codigo)?.Fk_cliente;
        }

        private static FT_articulosDto FichaTecnicaPorCodigo(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo)) return null;
            return Uow.OpAuxiliares.FichaTecnica(codigo)?.Ficha;
        }
    }
}
