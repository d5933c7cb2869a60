namespace Aplicacion
{
    /// <summary>
    /// Pantalla de la barra principal (IFormControl) que además admite la actualización masiva de los
    /// registros (IActMasiva).
    /// </summary>
    public interface IFormControlConMasivo : IFormControl, IActMasiva
    {
    }
}
