namespace Aplicacion
{
    /// <summary>
    /// Las ventanas de la sesión: la ventana principal abierta (null antes de entrar en una
    /// empresa y después de cerrarla).
    /// </summary>
    public static class OASView
    {
        public static frmPrincipal principal;
    }
}
