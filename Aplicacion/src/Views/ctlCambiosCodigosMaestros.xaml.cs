/*
 * Hosts several bulk maintenance actions on master codes: renaming person, article and
 * technical-sheet codes, linking articles to a machine, and crediting harvest delivery notes. A
 * shortcut call to AccionAccesoDirecto chooses which single group is visible and loads the source
 * codes from the filter into both this control and the view model, which is also the XAML
 * DataContext. Each button handler checks its inputs and, for code changes, asks for two
 * confirmations. It then calls the view model or the database and refreshes the shared OAS caches.
 * On success it opens the renamed record in a new tab and refreshes whichever screen launched the
 * shortcut.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.DBConexion;
using Aplicacion.Events;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using BelteFen;
using CalreNix.Entities;
using Globales;
using GlobalesClientes;
using RestSharp;
using Infragistics.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlCambiosCodigosMaestros.xaml
    /// </summary>
    public partial class ctlCambiosCodigosMaestros : UserControl, IFormControl
    {
        //Esta función siempre debe estar.
        private string _menuName;
        /// <summary>
        /// Every assignment, including the one made through AplicaSeguridad, notifies the shared
        /// state flag through EstadoCambiado.
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        #region Seguridad
        /// <summary>
        /// Sets MenuName first, so the state flag is notified of the new menu, and only then
        /// applies the menu's security rules to that same flag.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Maintenance state flag created with the control, so it already exists when MenuName or
        /// AplicaSeguridad first touch it.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #endregion

        /// <summary>
        /// Codes shown in the left-hand list; the machine-linking handler reads them directly,
        /// while the code-change handlers use the view model's own lists.
        /// </summary>
        public List<string> ListaCodigosOrigen { get; set; } = new List<string>();
        /// <summary>
        /// Series and number pairs to credit; set only by the harvest delivery note shortcut and
        /// read by btnAbonarAlbaranesCosecha_Click.
        /// </summary>
        public List<SerieNumero> ListaSerieNumero { get; set; } = new List<SerieNumero>();
        private Aplicacion.ViewModel.CambiosCodigosMaestrosViewModel VM;
        public ctlCambiosCodigosMaestros()
        {
            // The person-name cache is refreshed before the view model is built, so person lookups
            // and the origin check in btnCambioPersona_Click see current data.
            this.InitializeComponent();
            OAS.colPersonasNombre.Refresh();
            VM = new ViewModel.CambiosCodigosMaestrosViewModel();
            // XAML bindings, including the enabled state of each change button, resolve against
            // this view model instance.
            this.DataContext = VM;
        }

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

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void IniciaDatos()
        {

        }

        public void ControlActivado()
        {
        }

        public void OnClose()
        {
        }

        private void btnCambioPersona_Click(object sender, RoutedEventArgs e)
        {
            // With a bulk list the single origin code is not checked; only a single origin code
            // must exist in the cached person collection.
            if ((VM.ListaCodigosOrigen == null) || (!VM.ListaCodigosOrigen.Any()))
            {
                if (!OAS.colPersonasNombre.Any(x => x.Codigo == VM.CodigoOrigen))
                {
                    MessageBox.Show("Persona origen inexistente.", "Cambio de código de personas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }


            // The destination code is required in both single and bulk mode; blank or
            // whitespace-only text is rejected.
            if (VM.CodigoDestino.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Falta el código de persona destino.", "Cambio de código de personas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            string msg = "Va a cambiar el código de la persona " + VM.CodigoOrigen + " - " + UCPersonaOrigen.txtNombrePersona.Text + " por el código " + VM.CodigoDestino + " .\n" +
                       "¿Está completamente seguro ? ";

            // In bulk mode the message shows a count instead of one name, e.g. three listed codes
            // give "3 personas".
            if ((VM.ListaCodigosOrigen != null) && VM.ListaCodigosOrigen.Any()) msg = $"Va a cambiar el código de {VM.ListaCodigosOrigen.Count()} personas por un único código: {VM.CodigoDestino} .\n" +
                       "¿Está completamente seguro ? ";

            // Both dialogs default to No, so pressing Enter cancels; the change runs only after
            // two explicit Yes answers.
            if (MessageBox.Show(msg, "Confirmación",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                if (MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Cambio de código de personas",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    // The button is disabled and pending UI messages are processed before the
                    // call, so the disabled state is drawn while CambioPersona runs on this
                    // thread.
                    VM.btnCambioPersonaIsEnabled = false;
                    Funciones.DoEvents();
                    VM.CambioPersona();

                    // On errors the button is enabled again for a retry and nothing is refreshed;
                    // after success it stays disabled.
                    if (VM.ListErrors.Any())
                    {
                        MyAppCommands.ShowAllMessages(VM.ListErrors);
                        Funciones.DoEvents();
                        VM.btnCambioPersonaIsEnabled = true;
                        return;
                    }

                    // The cache is refreshed before the tab opens, so the new person code is
                    // already in the collection used for lookups.
                    OAS.colPersonasNombre.Refresh();

                    ctlPersonas pers = new ctlPersonas(TipoPersona.Todos);
                    pers.EditarPorCodigo(VM.CodigoDestino);
                    OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(pers), pers, "Personas", false);

                    // Refreshes the screen that opened this shortcut, chosen by its runtime type;
                    // other screen types are left unchanged.
                    if (VM.ObjetoGenerico is ctlPedVentaPrevio) (VM.ObjetoGenerico as ctlPedVentaPrevio).Busqueda();
                    else if (VM.ObjetoGenerico is ctlPersonas) (VM.ObjetoGenerico as ctlPersonas).Busqueda();
                    else if (VM.ObjetoGenerico is ctlAlbaranCosecha) (VM.ObjetoGenerico as ctlAlbaranCosecha).Busqueda();
                    else if (VM.ObjetoGenerico is PersonasArbol.ctlPersonasArbol)(VM.ObjetoGenerico as PersonasArbol.ctlPersonasArbol).RefrescarConsulta();

                    MessageBox.Show("Cambio realizado correctamente", "Cambio de código de personas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }


        /// <summary>
        /// Entry point for shortcuts: hides all five groups and then shows only the one matching
        /// tipo. A null ListaStrings becomes an empty list, so single-code cases can always append
        /// to ListaCodigosOrigen.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            grpCambioCodigoArticulo.Visibility = Visibility.Collapsed;
            grpCambioCodigoPersona.Visibility = Visibility.Collapsed;
            grpCambioCodigoFichaTecnica.Visibility = Visibility.Collapsed;
            grpAñadirArticulosMaquina.Visibility = Visibility.Collapsed;
            grpAbonarAlbaranesCosecha.Visibility = Visibility.Collapsed;

            ListaCodigosOrigen = filtro.ListaStrings ?? new List<string>();

            switch (tipo)
            {
                case OpcionAccesoDirectoEnum.CambioCodigoPersona:
                    // A non-empty list means bulk mode: the view model gets the whole list and no
                    // single origin code.
                    if ((filtro.ListaStrings != null) && filtro.ListaStrings.Any())
                    {
                        ListaCodigosOrigen = filtro.ListaStrings;
                        VM.ListaCodigosOrigen = filtro.ListaStrings;
                        VM.ObjetoGenerico = filtro.objetoGenerico;
                    }
                    else
                    {
                        // Single mode appends the one code to the list assigned above, which is
                        // the filter's own list when it was empty but not null.
                        ListaCodigosOrigen.Add(filtro.Persona);
                        VM.CodigoOrigen = filtro.Persona;
                        VM.ObjetoGenerico = filtro.objetoGenerico;
                    }
                    grpCambioCodigoPersona.Visibility = Visibility.Visible;
                    break;

                case OpcionAccesoDirectoEnum.CambioCodigoArticulo:
                    if ((filtro.ListaStrings != null) && filtro.ListaStrings.Any())
                    {
                        ListaCodigosOrigen = filtro.ListaStrings;
                        VM.ListaCodigosArticuloOrigen = filtro.ListaStrings;
                        VM.ObjetoGenerico = filtro.objetoGenerico;
                    }
                    else
                    {
                        ListaCodigosOrigen.Add(filtro.Articulo);
                        VM.CodigoArticuloOrigen = filtro.Articulo;
                        VM.ObjetoGenerico = filtro.objetoGenerico;
                    }
                    grpCambioCodigoArticulo.Visibility = Visibility.Visible;
                    break;

                case OpcionAccesoDirectoEnum.CambioCodigoFichaTecnica:
                    if ((filtro.ListaStrings != null) && filtro.ListaStrings.Any())
                    {
                        ListaCodigosOrigen = filtro.ListaStrings;
                        VM.ListaCodigosFTOrigen = filtro.ListaStrings;
                        VM.ObjetoGenerico = filtro.objetoGenerico;
                    }
                    else
                    {
                        ListaCodigosOrigen.Add(filtro.FichaTecnica);
                        VM.CodigoFTOrigen = filtro.FichaTecnica;
                        VM.ObjetoGenerico = filtro.objetoGenerico;
                    }
                    grpCambioCodigoFichaTecnica.Visibility = Visibility.Visible;
                    break;

                case OpcionAccesoDirectoEnum.AñadirConfiguracionMaquina:
                    // This case copies the filter's list as is, with no null replacement, and
                    // hands nothing to the view model; the machine handler reads the list from
                    // this control.
                    ListaCodigosOrigen = filtro.ListaStrings;
                    grpAñadirArticulosMaquina.Visibility = Visibility.Visible;
                    break;

                case OpcionAccesoDirectoEnum.AbonarAlbaranesCosecha:
                    ListaSerieNumero = filtro.ListaSerieNumero;
                    // Shows each note as "Serie - Numero", e.g. series A and number 15 give "A -
                    // 15", while the typed pairs stay in ListaSerieNumero.
                    ListaCodigosOrigen = filtro.ListaSerieNumero.Select(x => $"{x.Serie} - {x.Numero.ToString()}").ToList();
                    grpAbonarAlbaranesCosecha.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }

            // Binds after the switch, because several cases replace ListaCodigosOrigen with a
            // different list instance.
            LVListaCodigosOrigen.ItemsSource = ListaCodigosOrigen;
        }

        private void lngPersona_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs the view model's person lookup whenever the person code field loses focus.
            VM.BuscarCodigoPersona();
        }

        /// <summary>
        /// Same flow as the person change, but checks against the article cache and calls
        /// CambioArticulo.
        /// </summary>
        private void btnCambioArticulo_Click(object sender, RoutedEventArgs e)
        {
            if ((VM.ListaCodigosArticuloOrigen == null) || (!VM.ListaCodigosArticuloOrigen.Any()))
            {
                if (!OAS.colArticulos.Any(x => x.Codigo == VM.CodigoArticuloOrigen))
                {
                    MessageBox.Show("Artículo origen inexistente.", "Cambio de código de artículos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }

            if (VM.CodigoArticuloDestino.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Falta el código de artículo destino.", "Cambio de código de artículos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            string msg = $"Va a cambiar el código del artículo {VM.CodigoArticuloOrigen} - {UCArticuloDescripcion.ArticuloDescripcion} por el código {VM.CodigoArticuloDestino} .\n" +
                        "¿Está completamente seguro ? ";

            // In bulk mode the confirmation counts the listed articles instead of naming one.
            if ((VM.ListaCodigosArticuloOrigen != null) && (VM.ListaCodigosArticuloOrigen.Any())) msg = $"Los {VM.ListaCodigosArticuloOrigen.Count()} artículos de la izquierda se sustituirán por el código {VM.CodigoArticuloDestino} .\n" + "¿Está completamente seguro ? ";

            if (MessageBox.Show(msg, "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                if (MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Cambio de código de artículos",
                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    // Disabled and repainted before the change starts; enabled again only when the
                    // view model reports errors.
                    VM.btnCambioArticulosIsEnabled = false;
                    Funciones.DoEvents();
                    VM.CambioArticulo();

                    if (VM.ListErrors.Any())
                    {
                        MyAppCommands.ShowAllMessages(VM.ListErrors);
                        Funciones.DoEvents();
                        VM.btnCambioArticulosIsEnabled = true;
                        return;
                    }

                    // Refreshes the article cache before opening the renamed article in a new tab.
                    OAS.colArticulos.Refresh();

                    ctlArticulos pers = new ctlArticulos(TipoArticuloSeccion.Todos);
                    pers.EditarPorCodigo(VM.CodigoArticuloDestino);
                    OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(pers), pers, "Artículos", false);

                    // Only article list and article tree screens are refreshed; other calling
                    // screens are not.
                    if (VM.ObjetoGenerico is ctlArticulos) 
                        (VM.ObjetoGenerico as ctlArticulos).Busqueda();
                    else if (VM.ObjetoGenerico is ArticulosArbol.ctlArticulosArbol)
                        (VM.ObjetoGenerico as ArticulosArbol.ctlArticulosArbol).RefrescarConsulta();

                    MessageBox.Show("Cambio realizado correctamente", "Cambio de código de artículos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        /// <summary>
        /// Same flow again for technical sheets, matching on Codigo_FT in the cached sheet
        /// collection.
        /// </summary>
        private void btnCambioFichaTecnica_Click(object sender, RoutedEventArgs e)
        {
            if ((VM.ListaCodigosFTOrigen == null) || (!VM.ListaCodigosFTOrigen.Any()))
            {
                if (!OAS.colFichasTecnicas.Any(x => x.Codigo_FT == VM.CodigoFTOrigen))
                {
                    MessageBox.Show("Ficha técnica origen inexistente.", "Cambio de código de ficha técnica", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }

            if (VM.CodigoFTDestino.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Falta el código de ficha técnica destino.", "Cambio de código de ficha técnica", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The null-conditional means an unloaded sheet adds nothing to the concatenated text
            // instead of throwing.
            string msg = "Va a cambiar el código de la ficha técnica " + VM.CodigoFTOrigen + " - " + UCFichaTecnicaOrigen.FichaTecnica?.Descripcion + " por el código " + VM.CodigoFTDestino + " .\n" +
                       "¿Está completamente seguro ? ";

            if (VM.ListaCodigosFTOrigen != null && VM.ListaCodigosFTOrigen.Any())
                msg = $"Las {VM.ListaCodigosFTOrigen.Count()} fichas técnicas de la izquierda se sustituirán por el código {VM.CodigoFTDestino} .\n" + "¿Está completamente seguro ? ";

            if (MessageBox.Show(msg, "Confirmación",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                if (MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Cambio de código de ficha técnica",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    // Disables the button and repaints before CambioFichaTecnica starts; it is
                    // enabled again only if the view model reports errors.
                    VM.btnCambioFichaTecnicaIsEnabled = false;
                    Funciones.DoEvents();
                    VM.CambioFichaTecnica();

                    if (VM.ListErrors.Any())
                    {
                        MyAppCommands.ShowAllMessages(VM.ListErrors);
                        Funciones.DoEvents();
                        VM.btnCambioFichaTecnicaIsEnabled = true;
                        return;
                    }

                    OAS.colFichasTecnicas.Refresh();

                    // Opens the sheet editor on the destination code; ctlFT_Articulos is the only
                    // caller type that is refreshed afterwards.
                    ctlFT_Articulos pers = new ctlFT_Articulos();
                    pers.Editar(VM.CodigoFTDestino);
                    OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(pers), pers, "Fichas técnicas", false);

                    if (VM.ObjetoGenerico is ctlFT_Articulos)
                        (VM.ObjetoGenerico as ctlFT_Articulos).Busqueda();

                    MessageBox.Show("Cambio realizado correctamente", "Cambio de código de ficha técnica", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        /// <summary>
        /// Links every listed article to the chosen machine by building one SQL statement per
        /// article and sending them all as one pack.
        /// </summary>
        private void btnAñadirArticulosMaquina_Click(object sender, RoutedEventArgs e)
        {
            // The machine code must exist in the cached machine collection; this is checked before
            // the article list.
            if (!OAS.colMaquinas.Any(x => x.Codigo == ucMaquina.MaquinaCodigo))
            {
                MessageBox.Show("Máquina inexistente.", "Añadir configuración de maquina a lista de artículos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (!ListaCodigosOrigen.Any())
            {
                MessageBox.Show("La lista de artículos origen está vacía.", "Añadir configuración de maquina a lista de artículos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            List<string> Sql = new List<string>();
            // Single quotes are doubled so the value stays inside its SQL literal, e.g. A'B
            // becomes A''B.
            string maquina = ucMaquina.MaquinaCodigo?.Replace("'", "''");

            foreach (var item in ListaCodigosOrigen)
            {
                string articulo = item?.Replace("'", "''");
                // The IF NOT EXISTS guard skips pairs that are already linked, so running this
                // twice adds no duplicate rows; the row id comes from NEWID() on the server.
                string agrSql = 
                    $"IF NOT EXISTS (SELECT 1 FROM Articulos_maquinas WHERE Fk_articulo='{articulo}' AND Fk_maquina='{maquina}') " +
                    $" BEGIN " +
                    $" INSERT INTO articulos_maquinas (id,Fk_articulo,Fk_maquina) VALUES (NEWID(),'{articulo}','{maquina}') " +
                    $" END ";
                Sql.Add(agrSql);
            }

            // The whole list goes to ExecuteSqlPack in one call, and the result carries an error
            // flag and messages.
            var ret = OAS.Uow.BasesDeDatos.ExecuteSqlPack(Sql);

            if (!ret.Error)
            {
                MessageBox.Show("Actualización realizada correctamente");
            }
            else
            {
                // On failure the returned messages are added to the shared literal list and shown
                // together.
                LiteralManager.LiteralList.AddList(ret.LiteralList);
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// The series list is assigned again each time the combo gains focus, so it shows the
        /// current contents of the cached collection.
        /// </summary>
        private void cboSerieAlbCosecha_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieAlbCosecha.ItemsSource = OAS.colSeriesAlbLiq;
        }

        /// <summary>
        /// Credits each listed harvest delivery note through the special-operations service, one
        /// call per note, while updating the progress bar.
        /// </summary>
        private void btnAbonarAlbaranesCosecha_Click(object sender, RoutedEventArgs e)
        {
            // Clears shared messages first, so the final check sees only errors from this run.
            LiteralManager.LiteralList.Clear();
            var cont = 0;
            // The bar's maximum is the number of notes, and the bar moves one step per note,
            // whether the note fails or succeeds.
            PBGeneral.Maximum = ListaSerieNumero.Count();
            PBGeneral.Value = 0;
            var clase = new ServicioClase();

            // This empty check comes after the bar reset, so an empty list still leaves the bar at
            // zero with a maximum of zero.
            if (!ListaSerieNumero.Any())
            {
                MessageBox.Show("La lista de albaranes de cosecha origen está vacía.", "Abonar albaranes de cosecha", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            foreach (var item in ListaSerieNumero)
            {
                PBGeneral.Value++;
                // Processes pending UI messages so the bar repaints between the blocking service
                // calls.
                Funciones.DoEvents();
                Condicion cond = new Condicion();
                // Each call carries a list holding just one series and number pair, so a failure
                // is reported per note.
                cond.ListaSerieNumero = new List<SerieNumero> { new SerieNumero { Serie = item.Serie, Numero = item.Numero } };
                cond.FechaInicio = ucFechaAbonarAlbCosecha.Fecha;
                // The selected series is passed as text, or as null when nothing is selected.
                cond.AuxStr = cboSerieAlbCosecha.SelectedValue?.ToString();
                var res = clase.ProxiOperacionesEspeciales(OperacionEspecial.AbonarAlbaranesCosecha, new ObjGlobal(cond));

                if (res.Estado)
                {
                    cont++;
                }
                else
                {
                    // A failure is recorded with its series, number and the service message, and
                    // the loop goes on with the next note.
                    LiteralManager.LiteralList.AddError($"Error al abonar albarán {item.Serie} - {item.Numero}: {res.Mensaje}");
                }
            }

            // If any note failed, only the message list is shown and the success count is not,
            // e.g. four of five credited shows only the one error.
            if (LiteralManager.LiteralList.Any())
            {
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                MessageBox.Show($"Se han abonado correctamente {cont} albaranes de cosecha.", "Abonar albaranes de cosecha", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
    }
}
