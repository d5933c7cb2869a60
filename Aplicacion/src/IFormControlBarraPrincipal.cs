namespace Aplicacion
{
    /// <summary>
    /// Pantalla de la barra principal de frmPrincipal: responde a sus acciones (IFormControl) y
    /// configura sus botones cuando pasa a ser el documento activo.
    /// </summary>
    public interface IFormControlBarraPrincipal : IFormControl
    {
        void ConfiguraBarraHerramientas();
    }
}
