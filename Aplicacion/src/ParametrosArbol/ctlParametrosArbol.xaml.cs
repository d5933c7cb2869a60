/*
 * Screen for the general parameters, which stays in the editing state so it only saves. On
 * start-up the presenter loads its data, then the application parameters and the per-PC ones from
 * the registry are bound to a tree view model. That view model is built once from
 * `CatalogoParametros` and gets both sources under fixed keys. Saving flushes the field being
 * edited, validates both sets through the presenter and, on success, stores them and makes the
 * saved values the new baseline. Several toolbar commands here do nothing or only show a message.
 */
using Aplicacion.FichaArbol;
using Aplicacion.Presenters;
using Aplicacion.Interfaces;
using Aplicacion;
using Aplicacion.Mensajes;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
namespace Aplicacion.ParametrosArbol
{
    /// <summary>Ficha de los parámetros generales: carga los parámetros de la aplicación y los del
    /// equipo, los muestra en la ficha en árbol y los guarda tras validarlos.</summary>
    public partial class ctlParametrosArbol : UserControl, IParametros, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        private string _menuName;
        private ParametrosPresenter Presenter;
        private FichaArbolViewModel VM;
        // Los «ParametrosPorPC» leídos del registro.
        private Globales.ParametrosPorPC _parametrosPorPC;
        /// <summary>
        /// Setting the menu name also reports a state change to `ESTADO`.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, true, false, false);

        public ctlParametrosArbol()
        {
            // This screen is always being edited: it only saves or cancels.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;

            InitializeComponent();
            // The presenter gets this control as its view, so it is created after
            // `InitializeComponent` has built the controls.
            Presenter = new ParametrosPresenter(this);
        }

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.IniciaDatos()
        {
            // The presenter's own start-up runs before the parameters are read.
            Presenter.IniciaDatos();
            RecuperaParametros();
        }

        void IFormControl.ControlActivado()
        {
            // Each activation reports the current state again.
            ESTADO.EstadoCambiado();
        }
        void IFormDatos.Busqueda() { }

        #region IFormControlBarraPrincipal Members

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion

        public void OnClose()
        {

        }

        private void RecuperaParametros()
        {
            Presenter.RecuperaParametros();
            // Re-read from the registry on every load and kept in the field, so saving uses the
            // same object that is bound to the form.
            _parametrosPorPC = Globales.ParametrosPorPCGenerator.GetParametrosFromRegistry("Agrocoop", OAS.BaseDatos);
            // Entrar en la ficha vuelve a bloquear la edición protegida.
            SeguridadParametros.Bloquear();
            // The view model and `DataContext` are created once. Later loads only swap the data
            // sources.
            if (VM == null)
            {
                VM = new FichaArbolViewModel(CatalogoParametros.Crear(), "Parametros");
                ficha.DataContext = VM;
            }
            // The empty key holds the presenter's application parameters, and "PorPC" holds the
            // per-PC ones from the registry.
            VM.ConfigurarFuentes(new Dictionary<string, object>
                                                      {
                                                      { "", Presenter.parametro },
                                                      { "PorPC", _parametrosPorPC }
            });
        }

        private void GuardarDato()
        {
            // The field still being edited is written to its source first, so validation and
            // saving see the last value typed.
            ficha.VolcarCampoEnEdicion();
            Presenter.RefrescaUltimoNumeroVale();
            // If no load has happened yet, the per-PC parameters are read from the registry here
            // instead.
            var paramPC = _parametrosPorPC ?? Globales.ParametrosPorPCGenerator.GetParametrosFromRegistry("Agrocoop", OAS.BaseDatos);
            if (Presenter.ValidaParametros(paramPC))
            {
                Presenter.Guardar(paramPC);
                // The baseline is reset only after a successful save. A failed validation keeps
                // the earlier baseline.
                if (VM != null) VM.TomarComoOriginal();
            }
            // Se muestra tanto si se ha guardado como si no.
            Dialogos.MostrarLegado("Parámetros generales");
        }
    }
}
