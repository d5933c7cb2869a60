namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Contraseña (REDISEÑO.md §3.5).
    /// </summary>
    public class OpcionPassword : OpcionFicha
    {
        /// <summary>
        /// Adds nothing over the base class; the type alone selects how the field is drawn.
        /// </summary>
        public OpcionPassword() { }
    }
}
