using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Base contract every screen implements. It covers the standard toolbar handlers, whose
    /// signatures match ExecutedRoutedEventHandler so they can be wired straight to
    /// CommandBinding.Executed. AplicaSeguridad receives the menu identifier and enables or
    /// disables the action buttons for that menu. IniciaDatos fills results in query mode, and
    /// ControlActivado toggles input controls for the current scenario. OnClose releases heavy
    /// controls. Most optional action interfaces extend this one, so implementing any of them
    /// forces every member here, even those a screen does not use. Interfaces that do not extend it
    /// can be added to any class. MenuName is a settable property, so its value can change between
    /// permission checks.
    /// </summary>
    public interface IFormControl
    {
        #region Propiedades
        /// <summary>
        /// Este campo contendrá el nombre del control que aplica seguridad sobre los botones de accion.
        /// </summary>
        string MenuName { get; set; }
        #endregion Propiedades

        #region Metodos
        /// <summary>
        /// Método para que en cada formulario herede esta interfáz evaluar los ApplicationCommands de la aplicación
        /// para activar o desactivar los botones que disparan las acciones de la misma.
        /// </summary>
        /// <param name="menuName">Este parámetro contendrá el valor del campo de la clase MenuControl que identifica al menú para
        /// evaluar posteriormente la seguridad en las acciones de la aplicación del permiso para el usuario que se le asignó</param>
        void AplicaSeguridad(string menuName);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Guardar(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Cancelar(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Nuevo(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Duplicar(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Editar(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Borrar(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void Imprimir(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void ExportarExcel(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void ExportarXPS(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método para manejar el evento de disparo de las acciones asociadas en la aplicación.
        /// </summary>
        void ImprimirGrid(object sender, ExecutedRoutedEventArgs e);
        /// <summary>
        /// Método que muestra los resultados de la consulta en el modo de consulta de ser el caso
        /// </summary>
        void IniciaDatos();
        /// <summary>
        /// Método que indica y habilita la captura de datos habilitando y deshabilitando controles dependiendo del escenario aplicativo a ejecutar.
        /// </summary>
        void ControlActivado();
        /// <summary>
        /// Descripción: Método para procesar evento de cierre del control, y liberar los controles pesados en memoria.
        /// </summary>
        void OnClose();

        #endregion Metodos
    }
}
