namespace Aplicacion
{
    /// <summary>
    /// Las ventanas de la sesión: la ventana principal abierta (null antes de entrar en una
    /// empresa y después de cerrarla).
    /// </summary>
    public static class OASView
    {
        public static frmPrincipal principal;

        /// <summary>Pone el artículo en la barra de consulta rápida de la ventana principal.</summary>
        public static void SetArticuloEnBarraRapida(string articulo) => principal?.ConsultaDirectaSetArticulo(articulo);
    }
}
