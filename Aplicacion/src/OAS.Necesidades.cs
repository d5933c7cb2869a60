namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// Habilita los botones de mantenimiento de la barra principal (nuevo, editar, borrar, guardar,
        /// cancelar, imprimir y duplicar) que se dan; los que llegan a null se quedan como están.
        /// </summary>
        public static void BotonesBarraPrincipal(bool? nuevo, bool? editar, bool? borrar, bool? guardar,
            bool? cancelar, bool? imprimir, bool? duplicar)
        {
            var principal = System.Windows.Application.Current?.MainWindow as frmPrincipal;
            if (principal?.btnNuevo == null)
            {
                return;
            }
            if (nuevo.HasValue) principal.btnNuevo.IsEnabled = nuevo.Value;
            if (editar.HasValue) principal.btnEditar.IsEnabled = editar.Value;
            if (borrar.HasValue) principal.btnBorrar.IsEnabled = borrar.Value;
            if (guardar.HasValue) principal.btnGuardar.IsEnabled = guardar.Value;
            if (cancelar.HasValue) principal.btnCancelar.IsEnabled = cancelar.Value;
            if (imprimir.HasValue) principal.btnImprimirReporte.IsEnabled = imprimir.Value;
            if (duplicar.HasValue) principal.btnDuplicar.IsEnabled = duplicar.Value;
        }
    }
}
