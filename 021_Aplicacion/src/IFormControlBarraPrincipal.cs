namespace Aplicacion
{
    /// <summary>
    /// Pantalla que configura los botones de la barra principal de frmPrincipal cuando pasa a ser
    /// el documento activo.
    /// </summary>
    public interface IFormControlBarraPrincipal
    {
        void ConfiguraBarraHerramientas();
    }
}
