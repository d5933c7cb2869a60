namespace Aplicacion
{
    public partial class frmPrincipal
    {
        /// <summary>
        /// Nombre de la pantalla activa, la clave con la que las pantallas guardan su configuración de
        /// impresión (como hacen con this.ToString()); null sin pantalla activa.
        /// </summary>
        public string GetNombreControlActivado()
        {
            return PantallaActiva?.ToString();
        }
    }
}
