namespace Aplicacion
{
    public static partial class MyAppCommands
    {
        /// <summary>
        /// Pone la barra principal de frmPrincipal para la pantalla que pasa a ser el documento
        /// activo: la barra se muestra mientras hay una pantalla que responde a sus acciones.
        /// </summary>
        public static void ConfiguraBarraHerramientas(IFormControl pantalla)
        {
            var principal = OASView.principal;
            if (principal == null) return;
            principal.barraPrincipalContextual.IsVisible = pantalla != null;
        }
    }
}
