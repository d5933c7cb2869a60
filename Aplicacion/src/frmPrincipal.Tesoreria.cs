namespace Aplicacion
{
    public partial class frmPrincipal
    {
        /// <summary>
        /// La persona del registro activo de la pantalla (la que la pantalla deja al moverse por
        /// sus registros), con la que trabajan las opciones que se abren desde la ventana
        /// principal.
        /// </summary>
        public string CodigoPersona { get; set; }
    }
}
