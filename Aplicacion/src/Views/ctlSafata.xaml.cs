/*
 * Shows a grid bound to the presenter's record collection and runs filtered, paged searches from
 * the BB search bar. It also exports or prints that grid, and sends edited rows back to the
 * service. Separately, it reserves and prints numbered labels for the chosen client, or reprints a
 * range. IniciaDatos must run before the grid shows anything, because it binds the grid to the
 * presenter's ColDatos. The label buttons talk to the service directly rather than through the
 * presenter. OnClose tears the view down and leaves Presenter null.
 */
using System;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Presenters;
using CalreNix;
using Globales;
using GlobalesClientes;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Aplicacion.Interfaces;


namespace Aplicacion.Views
{
    public partial class ctlSafata : IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        #region Propiedades
        private string _menuName;
        private SafataPresenter Presenter;
        /// <summary>
        /// Maintenance state holder: the MenuName setter calls EstadoCambiado on it, and
        /// AplicaSeguridad passes it the menu name.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // Runs on every assignment, even when the new value equals the old one.
                this.ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Sets MenuName first, so the state change fires before security is applied for that same
        /// menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        #endregion Propiedades

        #region Constructores
        public ctlSafata()
        {
            // The presenter is created with this control as its view, and all six main-bar buttons
            // start disabled.
            this.Presenter = new SafataPresenter(this);
            this.InitializeComponent();
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        /// <summary>
        /// Seeds the presenter collection with one record; the grid only shows it once IniciaDatos
        /// binds ColDatos as its DataContext.
        /// </summary>
        public ctlSafata(V_Safata safata)
        {
            this.Presenter = new SafataPresenter(this);
            this.InitializeComponent();
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);

            this.Presenter.ColDatos.Add(safata);
        }
        #endregion Constructores

        #region CRUD
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        #endregion CRUD

        #region Evento estandar
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Exports the grid using the shared Excel options held in OAS.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Prints the grid with an empty title string.
            this.xamDataGrid1.ImprimirGrid(string.Empty);
        }
        #endregion

        public void IniciaDatos()
        {
            // Order matters: the presenter loads its data before the grid is pointed at ColDatos.
            this.Presenter.IniciaDatos();
            this.xamDataGrid1.DataContext = this.Presenter.ColDatos;
        }

        public void ControlActivado()
        {
            // Each time the control is activated, the main-bar buttons are disabled again.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
            // The presenter is notified first, while it is still referenced. The search handler is
            // then detached and the bindings cleared, and Presenter is finally set to null. Any
            // later call that uses Presenter, such as Busqueda or IniciaDatos, would then throw a
            // NullReferenceException.
            this.Presenter.OnClose();
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.DataContext = null;
            this.Presenter = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }

        #region IMantenimientosPaginados
        public void Busqueda()
        {
            // The filter goes to the presenter before the count is taken, so the count reflects
            // it. The collection is cleared so the async paged load starts from empty. The count
            // is passed as the nPags argument, with page 0.
            this.Presenter.SetFiltroModel(this.BB.Filtro);
            this.Presenter.ColDatos.Clear();
            this.BB.SetVisibilityBB(this.Presenter.GetNumRegistrosFiltrado(), 0);
            this.Presenter.GetWPagAsyncFiltrado();
        }
        #endregion IMantenimientosPaginados

        #region "IFormControlBarraHerramientas"

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(bool EstaBuscando)
        {
            // Counts the records currently in the grid. With 250 records and no search running,
            // the bar is reset with the text "250 registros" and the sort is refreshed. During a
            // search, the progress bar and status text show the running count instead.
            int x = Extensores.ToInt(this.xamDataGrid1.Records.Count());

            string estado = x.ToString() + " registros";

            if (EstaBuscando)
            {
                this.BB.PB.Value = x;
                this.BB.SetStringEstado(x);
            }
            else
            {
                this.BB.SetValueZero(estado);
                this.xamDataGrid1.Records.RefreshSort();
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            this.BB.SetStringEstado(nPag);
        }

        private void XamDataGrid1OnRecordUpdated(object sender, Infragistics.Windows.DataPresenter.Events.RecordUpdatedEventArgs e)
        {
            // Requires the active record to be a data record wrapping a V_Safata, otherwise the
            // casts throw. The whole row is wrapped in ObjGlobal and sent with
            // UPDATE_COMENTARIOS_SAFATA.
            CalreNix.V_Safata pSafata = (CalreNix.V_Safata)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
            Globales.ObjGlobal oGlobal = new Globales.ObjGlobal(pSafata);

            OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.UPDATE_COMENTARIOS_SAFATA, oGlobal);
        }

        #region Etiquetas
        private void BtnEtiquetas_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // An empty description is taken to mean the typed client code did not resolve to a
            // client.
            if (UCCliente.PersonaDescripcion == "")
            {
                System.Windows.MessageBox.Show("El código de la cooperativa es incorrecto.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                UCCliente.Focus();
                return;
            }

            // Refrescamos para evitar etiquetas repetidas
            long ultima_etiqueta_gestadas = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_CONTADOR_ETIQUETAS_SAFATA, new Globales.ObjGlobal(UCCliente.PersonaCodigo)).DeSerializa<long>();
            // The service returns -1 when it has no counter for that client.
            if (ultima_etiqueta_gestadas == -1)
            {
                System.Windows.MessageBox.Show("Cliente / Coop. no encontrado.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                UCCliente.Focus();
                return;
            }

            // Rejects zero or negative label counts before the counter is touched.
            if (lngNumeroEtiquetas.Value.ToLong() <= 0)
            {
                System.Windows.MessageBox.Show("Número de etiquetas a generar incorrecto.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                lngNumeroEtiquetas.Focus();
                return;
            }
            // Worked example: a stored counter of 100 and 5 labels gives the range 101 to 105, and
            // 105 becomes the new stored counter.
            ultima_etiqueta_gestadas += 1;
            long ultima_etiqueta_generada = ultima_etiqueta_gestadas + lngNumeroEtiquetas.Value.ToLong() - 1;

            Persona pPersona = new Persona();
            pPersona.Codigo = UCCliente.PersonaCodigo;
            // Only the code and the new last label number are set on this Persona; they are what
            // SET_CONTADOR_ETIQUETAS_SAFATA receives.
            pPersona.Ultima_etiqueta_safata = ultima_etiqueta_generada;

            int resultado = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.SET_CONTADOR_ETIQUETAS_SAFATA, new Globales.ObjGlobal(pPersona)).DeSerializa<int>();
            // A result of 1 is treated as success. Only then are the From/To fields filled and the
            // labels printed. Any other value zeroes both fields and prints nothing.
            if (resultado == 1)
            {
                lngDesdeEtiqueta.Value = ultima_etiqueta_gestadas;
                lngHastaEtiqueta.Value = ultima_etiqueta_generada;
                Views.Impresion.DocPrinter.EtiquetasSafata(UCCliente.PersonaCodigo, ultima_etiqueta_gestadas, ultima_etiqueta_generada);
            }
            else
            {
                lngDesdeEtiqueta.Value = 0;
                lngHastaEtiqueta.Value = 0;
                System.Windows.MessageBox.Show("Error al actualizar el contador de etiqueta.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Reprints a user-given range without changing the stored counter. Checks run in order:
        /// client, both ends present, both positive, start not after end, then the client's
        /// counter.
        /// </summary>
        private void BtnRepetirEtiquetas_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (UCCliente.PersonaDescripcion == "")
            {
                System.Windows.MessageBox.Show("El código de la cooperativa es incorrecto.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                UCCliente.Focus();
                return;
            }
            if (lngDesdeEtiqueta.Value == null)
            {
                System.Windows.MessageBox.Show("Falta la etiqueta inicio.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                lngDesdeEtiqueta.Focus();
                return;
            }
            if (lngHastaEtiqueta.Value == null)
            {
                System.Windows.MessageBox.Show("Falta la etiqueta final.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                lngHastaEtiqueta.Focus();
                return;
            }
            // These checks compare the ends as ints, while the later counter check and the print
            // call use longs.
            if (lngDesdeEtiqueta.Value.ToInt() <= 0 || lngHastaEtiqueta.Value.ToInt() <= 0)
            {
                System.Windows.MessageBox.Show("Etiqueta inicio o fin incorrecta.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                lngDesdeEtiqueta.Focus();
                return;
            }
            if (lngDesdeEtiqueta.Value.ToInt() > lngHastaEtiqueta.Value.ToInt())
            {
                System.Windows.MessageBox.Show("Número etiqueta inicio mayor que la final.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                lngDesdeEtiqueta.Focus();
                return;
            }
            long ultima_etiqueta_gestadas = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_CONTADOR_ETIQUETAS_SAFATA, new Globales.ObjGlobal(UCCliente.PersonaCodigo)).DeSerializa<long>();
            if (ultima_etiqueta_gestadas == -1)
            {
                System.Windows.MessageBox.Show("Cliente / Coop. no encontrado.", "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                UCCliente.Focus();
                return;
            }
            // Example: with a stored counter of 105 and a start of 110, the user must confirm. The
            // dialog defaults to Cancel, and choosing Cancel returns focus to the start field.
            if (lngDesdeEtiqueta.Value.ToLong() > ultima_etiqueta_gestadas.ToLong())
            {
                if (System.Windows.MessageBox.Show(string.Format("La etiqueta de inicio es mayor que la última etiqueta generada: {0}. ¿Desea imprimir las etiquetas de todas formas?", ultima_etiqueta_gestadas), "Atención", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.Cancel) == System.Windows.MessageBoxResult.Cancel)
                {
                    lngDesdeEtiqueta.Focus();
                    return;
                }
            }
            // Prints the range exactly as entered, and it may extend past the stored counter once
            // the user has confirmed.
            Views.Impresion.DocPrinter.EtiquetasSafata(UCCliente.PersonaCodigo, lngDesdeEtiqueta.Value.ToLong(), lngHastaEtiqueta.Value.ToLong());
        }
        #endregion Etiquetas
    }
}
