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

        /// <summary>
        /// Pone el texto en la barra de estado de la ventana principal y, si se da, el avance
        /// (0 a 100) en su barra de progreso.
        /// </summary>
        public static void SetStatusBar(string texto, int? appProgressVlaue = null)
        {
            if (principal == null)
            {
                return;
            }
            principal.txtStatusBar.Text = texto;
            if (appProgressVlaue.HasValue)
            {
                principal.PBStatusBar.Value = appProgressVlaue.Value;
            }
        }
    }
}
