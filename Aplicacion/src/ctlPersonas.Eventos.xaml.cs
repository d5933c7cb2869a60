/*
 * Event handlers for a WPF screen that manages persons such as customers, suppliers, carriers,
 * agents and members. Most handlers work on DatoActivo, the person being edited, and on Model or
 * OAS.Uow. Several of them reload that person with EditarPorCodigo after changing it. Methods that
 * act on a list first check which tab of TabControlGrids is selected and then use the grid on that
 * tab. Other handlers cover the liquidation report, address lookups, contacts, periodic billing
 * patterns, bulk updates and shortcut actions that are passed to the main window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolrelorCoreUow;
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.ImpresionV2;
using Globales;
using Globales.Sir;
using GlobalesClientes;
using Infragistics.Controls.Barcodes;
using Infragistics.Controls.Layouts;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.DataPresenter;
using Column = Infragistics.Windows.DataPresenter.Column;
using DataRecord = Infragistics.Windows.DataPresenter.DataRecord;
using MessageBox = System.Windows.MessageBox;
using UserControl = System.Windows.Controls.UserControl;

namespace Aplicacion
{
    public partial class ctlPersonas : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl, System.ComponentModel.INotifyPropertyChanged, IFormControlConMasivo, IActMasiva, IMenuAccesosDirectos, IMailing, IBotonExportarCombinarWord, IMailJet
    {
        /// <summary>
        /// Clears every bank account input field and unchecks the default-account box, so the next
        /// account is typed into blank inputs. Only the controls are changed here; accounts already
        /// attached to the person are not touched.
        /// </summary>
        private void LimpiaEntradaCuentaBancaria()
        {
            cboEntidades.SelectedItem = null;
            txtOficina.Text = "";
            txtDC.Text = "";
            txtCuenta.Text = "";
            txtIban.Text = "";
            txtBic.Text = "";
            chkCuentaPredeterminada.IsChecked = false;
        }


        /// <summary>
        /// Passes the page count and current page unchanged to the method of the same name on BB.
        /// </summary>
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Picks the grid on the selected tab of TabControlGrids; each of the seven branches is the
        /// same apart from the grid. A page of zero builds a count text such as "250 registros"
        /// from the grid's Records and passes it to BB.SetValueZero. Any other page is written to
        /// BB.PB.Value and then passed to SetStringEstado. When the selected tab is none of the
        /// seven, no value is written.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (TabControlGrids.SelectedItem == TabGridPersonasReducido)
            {
                if (nPag == 0)
                {
                    var s = DataGridPersonasReducido.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            else if (TabControlGrids.SelectedItem == TabGridPersonas)
            {
                if (nPag == 0)
                {
                    var s = xamDataGrid1.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            else if (TabControlGrids.SelectedItem == TabGridDirecciones)
            {
                if (nPag == 0)
                {
                    var s = xamDataGridDirecciones.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            else if (TabControlGrids.SelectedItem == TabGridPersonasGrupos)
            {
                if (nPag == 0)
                {
                    var s = DataGridPersonasGrupos.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            else if (TabControlGrids.SelectedItem == TabGridLibroSocios)
            {
                if (nPag == 0)
                {
                    var s = DataGridLibroSocios.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            else if (TabControlGrids.SelectedItem == TabGridPersonasCuentas)
            {
                if (nPag == 0)
                {
                    var s = DataGridPersonasCuentas.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            else if (TabControlGrids.SelectedItem == TabGridPersonasCuotas)
            {
                if (nPag == 0)
                {
                    var s = DataGridPersonasCuotas.Records.Count().ToString() + " registros";
                    BB.SetValueZero(s);
                }
                else
                {
                    BB.PB.Value = nPag;
                    SetStringEstado(nPag);
                }
            }
            // Runs after every branch, including when no tab matched.
            Funciones.DoEvents();
        }

        /// <summary>
        /// Passes the page to BB.SetStringEstado; SetBBValue calls it for every nonzero page.
        /// </summary>
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Acts only when the active record is a data row bound to a Liquidacione, so header, group
        /// or empty rows do nothing. The row's Serie and Numero select the liquidation to show.
        /// </summary>
        private void imprimirLiquidacionButton_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLiquidaciones.ActiveRecord is DataRecord && xamDataGridLiquidaciones.ActiveDataItem is Liquidacione)
            {
                var record = (DataRecord)xamDataGridLiquidaciones.ActiveRecord;
                if (record.DataItem is Liquidacione)
                {
                    var actual = (Liquidacione)record.DataItem;
                    showVisorLiquidacion(actual.Serie, actual.Numero);
                }
            }
        }

        /// <summary>
        /// Model.GetLiquidacionReport fills three lists through out parameters, so the empty lists
        /// created first are always replaced. The lists feed the header, lines and parameters of
        /// Liquidacion.rpt. Email name, subject and recipients are set only when NombreYAsuntoEnvio
        /// returns true. The viewer opens either way.
        /// </summary>
        private void showVisorLiquidacion(string serie, long numero)
        {
            var cabecera = new List<LiquidacionReport>();
            var lineas = new List<LiquidacionLineaReport>();
            var parametros = new List<LiquidacionParametroReport>();
            Model.GetLiquidacionReport(serie, numero, out cabecera, out lineas, out parametros);
            
            var miniVisor = new ReportLoader();
            // The report path is built by plain string concatenation, so PathAplicacion has to
            // return a path that ends in a separator.
            miniVisor.OpenReport(Funciones.PathAplicacion() + @"Listados\Liquidacion.rpt");
            // The index given with each list decides which of the report's data sources it feeds,
            // so header, lines and parameters must stay at 0, 1 and 2.
            miniVisor.SetDataSource(cabecera, 0);
            miniVisor.SetDataSource(lineas, 1);
            miniVisor.SetDataSource(parametros, 2);
            
            if (ReportLoader.NombreYAsuntoEnvio(TiposDocumento.Liquidaciones, serie, numero, out var nombrePdf,
                    out var asunto))
            {
                miniVisor.NombrePdfEmail = nombrePdf;
                miniVisor.AsuntoEmail = asunto;
                // Recipients are looked up by the active person's code; the null-conditional
                // passes null when no person is active.
                miniVisor.EmailsPara = ReportService.EmailsDePersona(DatoActivo?.Codigo);
            }
            miniVisor.MostrarEnVisor();

        }

        private void CodigoBarras_DataChanged(object sender, DataChangedEventArgs e)
        {
            // Hidden rather than Collapsed keeps the barcode's layout space, so nearby fields do
            // not move when the data turns invalid.
            if (CodigoBarras.IsValid)
                CodigoBarras.Visibility = Visibility.Visible;
            else
                CodigoBarras.Visibility = Visibility.Hidden;
        }

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
            // Sets only the image to null on the active person's image record; the record itself
            // is kept.
            DatoActivo.Personas_imagenes.Imagen = null;
        }

        /// <summary>
        /// Runs only when e.Tile.IsMaximized is true during the state change. It fills the comarca,
        /// country and province text of the address from the cached lists in OAS, matched by
        /// foreign key. Countries match on Id_isonum, the others on Codigo. Each lookup runs only
        /// when its related object (Comarca1, Pais1, Provincia1) is not null. A key missing from
        /// the cache leaves the existing text unchanged.
        /// </summary>
        private void FichasDirecciones_TileStateChanging(object sender, TileStateChangingEventArgs e)
        {
            if (e.Tile.IsMaximized)
            {
                // A direct cast, so the tile's item has to be a Personas_direcciones; any other
                // type throws InvalidCastException.
                var perdiraux = (Personas_direcciones) e.Item;
                if (perdiraux.Comarca1 != null)
                {
                    var comarca = OAS.colComarcas.FirstOrDefault(x => x.Codigo == perdiraux.fk_comarca);
                    if (comarca != null)
                    {
                        perdiraux.Comarca = comarca.Descripcion;
                    }
                }
                if (perdiraux.Pais1 != null)
                {
                    var pais = OAS.colPaises.FirstOrDefault(x => x.Id_isonum == perdiraux.fk_pais);
                    if (pais != null)
                    {
                        perdiraux.Pais = pais.Descripcion;
                    }
                }
                if (perdiraux.Provincia1 != null)
                {
                    var provincia = OAS.colProvincias.FirstOrDefault(x => x.Codigo == perdiraux.fk_provincia);
                    if (provincia != null)
                    {
                        perdiraux.Provincia = provincia.Descripcion;
                    }
                }
            }
        }

        #region Grupos
        /// <summary>
        /// Calls GuardarDato first when PuedeCerrar is false, then adds one link per selected group
        /// through AgregarGrupo using the person's code. Afterwards it clears the selection and
        /// reloads the person by code, so the screen shows the stored groups.
        /// </summary>
        private void btnGuardarGrupo_Click(object sender, RoutedEventArgs e)
        {
            if (!DatoActivo.PuedeCerrar)
            {
                GuardarDato();
            }
            foreach (var selectedItem in cboGrupoPersona.SelectedItems)
            {
                // Every selected item has to be a Personas_gruposDto, or the cast throws before
                // the remaining groups are added.
                var item = (Personas_gruposDto)selectedItem;
                OAS.Uow.PersonasFicha.AgregarGrupo(DatoActivo.Codigo, item.Codigo);
            }
            cboGrupoPersona.SelectedItems.Clear();
            EditarPorCodigo(DatoActivo.Codigo);
        }
        /// <summary>
        /// Follows the same steps as btnGuardarGrupo_Click, but uses article groups from
        /// cboGrupoArticulo and AgregarGrupoArticulo.
        /// </summary>
        private void btnGuardarGrupoArticulo_Click(object sender, RoutedEventArgs e)
        {
            if (!DatoActivo.PuedeCerrar)
            {
                GuardarDato();
            }
            foreach (var selectedItem in cboGrupoArticulo.SelectedItems)
            {
                var item = (Articulos_gruposDto)selectedItem;
                OAS.Uow.PersonasFicha.AgregarGrupoArticulo(DatoActivo.Codigo, item.Codigo);
            }
            cboGrupoArticulo.SelectedItems.Clear();
            EditarPorCodigo(DatoActivo.Codigo);
        }

        #endregion

        /// <summary>
        /// When the typed code exists, the person is loaded and checked against the screen's Tipo.
        /// A person without the matching flag triggers a message and a call to the Nuevo handler.
        /// When the code does not exist, BuscarCodigoPersona runs only if the code holds a dot
        /// after its first character. For example, "43.5" triggers the search, while ".5" and "435"
        /// do not.
        /// </summary>
        private void lngCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
            //BUSCAR POR CODIGO SOLO SI EL CONTROL DE TEXTO LNGCODIGO LE HA PERDIDO EL FOCO DEL TODO
            if (  ! lngCodigo.IsKeyboardFocusWithin && OAS.Uow.Personas.Exist(DatoActivo.Codigo))
            {
                EditarPorCodigo(DatoActivo.Codigo);
                var mostrarError = false;
                // Only the six listed types are checked; for any other Tipo, mostrarError stays
                // false and the loaded person is kept.
                switch (Tipo)
                {
                    case TipoPersona.Cliente:
                        if (!DatoActivo.Cliente.ToBool()) { mostrarError = true; }
                        break;
                    case TipoPersona.Proveedor:
                        if (!DatoActivo.Proveedor.ToBool()) { mostrarError = true; }
                        break;
                    case TipoPersona.Transportista:
                        if (!DatoActivo.Transportista.ToBool()) { mostrarError = true; }
                        break;
                    case TipoPersona.Representante:
                        if (!DatoActivo.Representante.ToBool()) { mostrarError = true; }
                        break;
                    case TipoPersona.ClienteSeccionCredito:
                        if (!DatoActivo.Cliente_seccion_credito.ToBool()) { mostrarError = true; }
                        break;
                    case TipoPersona.Socio:
                        if (!DatoActivo.Socio.ToBool()) { mostrarError = true; }
                        break;
                }
                if (mostrarError)
                {
                    MessageBox.Show(string.Format("El código que ha introducido pertenece a una persona de otro tipo.", DatoActivo.Codigo, DatoActivo.NombreCompletoRazonSocial));
                    // The Nuevo handler is called directly with null sender and arguments, so it
                    // must not depend on either.
                    Nuevo(null, null);
                }
            }
            else if ((DatoActivo.Codigo != null) && (DatoActivo.Codigo.IndexOf(".") > 0))
                Model.BuscarCodigoPersona();
            
        }

        #region Implementación de INotifyPropertyChanged


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising the event when there are no subscribers.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IActMasiva

        /// <summary>
        /// Opens the bulk update form for the grid on the selected tab. Both person grids update
        /// V_Personas and the address grid updates V_PersonasDirecciones. All three use one key
        /// field, Codigo, with an EnRango value. On any other tab nothing happens.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControlGrids.SelectedItem == TabGridPersonasReducido)
            {
                var act = new ActMasiva
                {
                    NombreTabla = "V_Personas",
                    NumeroCamposClave = 1,
                    CampoClave1 = "Codigo",
                    TipoValor1 = TipoValorEnum.EnRango
                };
                var frmActMasiva = new frmActualizacionMasiva();
                frmActMasiva.Mostrar(DataGridPersonasReducido, act);
            }
            else if (TabControlGrids.SelectedItem == TabGridPersonas)
            {
                var act = new ActMasiva
                {
                    NombreTabla = "V_Personas",
                    NumeroCamposClave = 1,
                    CampoClave1 = "Codigo",
                    TipoValor1 = TipoValorEnum.EnRango
                };
                var frmActMasiva = new frmActualizacionMasiva();
                frmActMasiva.Mostrar(xamDataGrid1, act);
            }
            else if (TabControlGrids.SelectedItem == TabGridDirecciones)
            {
                var act = new ActMasiva
                {
                    NombreTabla = "V_PersonasDirecciones",
                    NumeroCamposClave = 1,
                    CampoClave1 = "Codigo",
                    TipoValor1 = TipoValorEnum.EnRango
                };
                var frmActMasiva = new frmActualizacionMasiva();
                frmActMasiva.Mostrar(xamDataGridDirecciones, act);
            }
        }

        #endregion

        /// <summary>
        /// For periodic billing rows bound to a PatronDto, writes into the PeriodicidadString cell
        /// the description whose byteCodigo equals Periodicidad. A non-data row, another item type,
        /// a null periodicity, no matching entry or a layout without that field leaves the row
        /// unchanged.
        /// </summary>
        private void xamDataGridFacturacionesPeriodicas_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            var record = e.Record as DataRecord;
            if (record == null) return;
            if (!(record.DataItem is PatronDto))
                return;
            var pat = record.DataItem as PatronDto;
            if (pat.Periodicidad == null) return;
            var periodicidad =
                EnumColecciones.ColPeriodicidadEnum.FirstOrDefault(x => x.byteCodigo == pat.Periodicidad);

            if (periodicidad != null)
            {
                // The field is checked before the indexer is used, so layouts without
                // PeriodicidadString are skipped.
                if (record.Cells.Any(x => x.Field.Name == "PeriodicidadString"))
                {
                    record.Cells["PeriodicidadString"].Value = periodicidad.Descripcion;
                }
            }
        }

        /// <summary>
        /// The button's DataContext is the grid row it sits in. Answering anything but Yes returns
        /// before the refresh. When the row holds no PatronDto, nothing is deleted but the tab is
        /// still refreshed.
        /// </summary>
        private void deletePeriodicidadButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement fSender && fSender.DataContext is DataRecord record)
            {
                if (record.DataItem is PatronDto dto)
                {
                    if (MessageBox.Show("¿Seguro que desea eliminar el patrón?", "Borrar",
                            MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                        return;
                    Model.DeletePatron(dto.Codigo);
                }
                RefreshTabFacturacionPeriodica();
            }
        }

        #region Contacto
        /// <summary>
        /// The contact control raises this event with its contact link as the sender, and that link
        /// is removed from the active person's collection.
        /// </summary>
        private void UCContacto_BorrarContactoClick(object sender, EventArgs e)
        {
            DatoActivo.Personas_contactos.Remove(sender as Personas_contactos);
        }

        /// <summary>
        /// A new link starts with an inner Contacto of type "contacto". Unlike contacts picked
        /// through btnBuscarContacto, neither foreign key is set here.
        /// </summary>
        private void btnNuevoContacto_Click(object sender, RoutedEventArgs e)
        {
            var pc = new Personas_contactos
            {
                Contacto = new Contacto
                {
                    Tipo_contacto = "contacto"
                }
            };
            DatoActivo.Personas_contactos.Add(pc);
        }

        /// <summary>
        /// Shows a lookup over the Contacto table with seven columns and their headers, and takes
        /// the first returned value as the contact code. Nothing happens if the result is empty or
        /// its first value is empty or not an integer. Nothing happens either when that contact is
        /// already linked, which keeps duplicate links out. Otherwise the contact is loaded and
        /// linked with both keys set.
        /// </summary>
        private void btnBuscarContacto_Click(object sender, RoutedEventArgs e)
        {
            var frmConsultaContactos = new frmConsulta();
            var resultado = frmConsultaContactos.consulta(new[] { "Codigo", "Nombre_apellidos", "Telefono_profesional", "Telefono_particular", "Telefono_movil", "Email1", "Email2" },
                new[] { "Código", "Nombre", "Tel. profesional", "Tel. particular", "Movil", "Email 1", "Email 2" }, "Contacto", null);
            if (resultado.Any() && !string.IsNullOrEmpty(resultado[0]) && int.TryParse(resultado[0], out var id))
            {
                if (DatoActivo.Personas_contactos.Any(x => x.Fk_contacto == id))
                    return;
                var c = Model.GetContactoById(id);
                DatoActivo.Personas_contactos.Add(new Personas_contactos
                {
                    Fk_persona = DatoActivo.Codigo,
                    Fk_contacto = c.Codigo,
                    Contacto = c
                });

            }
        }

        /// <summary>
        /// Each contact control receives Model.ListCargosBeforeUpdate as its ListCargosBeforeModify
        /// once it loads; sources that are not a UCContacto are ignored.
        /// </summary>
        private void UCContacto_Loaded(object sender, RoutedEventArgs e)
        {
            if (e.Source is UCContacto uc)
            {
                uc.ListCargosBeforeModify = Model.ListCargosBeforeUpdate;
            }
        }
        #endregion

        /// <summary>
        /// When regeneration fails, its message is shown as an error and the handler stops, leaving
        /// the tag completion list and tab as they were. On success the completion list is rebuilt
        /// first, then the tags tab.
        /// </summary>
        private void btnRegenerarDescripciones_Click(object sender, RoutedEventArgs e)
        {
            var resultado = Model.RegenerarDescripcionesTags();
            if (!resultado.Estado)
            {
                var literal = new LiteralList();
                literal.AddError(resultado.Mensaje);
                MyAppCommands.ShowAllMessages(literal);
                return;
            }
            setCompletionListTags();
            RefreshTabTags(null);
        }

        #region Accesos Directos

        /// <summary>
        /// Identifies this screen as the Personas screen for shortcut options.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Personas;

        /// <summary>
        /// First works out a person code. On the detail tab (index 1) it uses the active person's
        /// code. Otherwise only the extended person grid is accepted, and it uses the active row's
        /// code, or an empty code when the active record is not a data row. Only actions that set
        /// debeProcesar reach OASView.principal.SetAction.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var debeProcesar = false;
            var oItem = new FiltroAccesoDirecto();

            var persona = "";
            if (TabControl1.SelectedIndex == 1)
                persona = DatoActivo.Codigo;
            else
            {
                if (TabControlGrids.SelectedItem != TabGridPersonas)
                {
                    MessageBox.Show("Esta opción solo es válida para el grid de Personas(Extendido).",
                        "Accesos directos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    persona = (xamDataGrid1.ActiveDataItem as V_PersonasDto).Codigo;
                }

            }
            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.PresupuestosVenta:
                case OpcionAccesoDirectoEnum.PedidosVenta:
                case OpcionAccesoDirectoEnum.AlbaranesVenta:
                case OpcionAccesoDirectoEnum.FacturasVenta:
                case OpcionAccesoDirectoEnum.PedidosCompra:
                case OpcionAccesoDirectoEnum.AlbaranesCompra:
                case OpcionAccesoDirectoEnum.FacturasCompra:
                case OpcionAccesoDirectoEnum.VerLiquidaciones:
                case OpcionAccesoDirectoEnum.VerPagosCuenta:

                            // Document and payment views get a 48-month window ending now; for
                            // example, a window opened on the 10th of a month starts on the 10th
                            // of that month four years earlier.
                            oItem.FechaFin = DateTime.Now;
                            oItem.FechaInicio = oItem.FechaFin.ToDateTime().AddMonths(-48);
                            oItem.Persona = persona;
                            debeProcesar = true;
                    break;
                case OpcionAccesoDirectoEnum.SituacionDocsPersona:

                            oItem.Persona = persona;
                            debeProcesar = true;
                    break;
                case OpcionAccesoDirectoEnum.Generar_usuarios_portal:

                        // Runs directly and leaves debeProcesar false, so SetAction is not called
                        // for this option.
                        GenerarUsuariosPortal();
                        break;

                case OpcionAccesoDirectoEnum.CambioCodigoPersona:
                    
                    // hay que fufilar algunos parámetros antes de envíarlos
                    var lista = xamDataGrid1.SelectedItems.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem)
                        .OfType<V_PersonasDto>().Select(x => x.Codigo).ToList();
                    if(lista == null || !lista.Any())
                    {
                        MessageBox.Show($"Seleccione una linea o varias del grid de Personas(Extendido) para poder hacer el cambio de código de cliente.", "Cambio de código de cliente",
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                    oItem = new FiltroAccesoDirecto();
                    // Two or more selected rows go as ListaStrings. With exactly one, Persona is
                    // the selected row.
                    if (lista.Any() && lista.Count > 1)
                    {
                        oItem.ListaStrings = lista;
                    }
                    else
                    {
                        oItem.Persona = lista[0];
                    }
                    // The screen itself travels with the filter as objetoGenerico.
                    oItem.objetoGenerico = this;
                    debeProcesar = true;
                    break;
                // These options are accepted on this screen but do nothing, since debeProcesar
                // stays false.
                case OpcionAccesoDirectoEnum.InventarioLotesArticulo:
                case OpcionAccesoDirectoEnum.InventarioSituacionArticulo:
                case OpcionAccesoDirectoEnum.Inventario:
                case OpcionAccesoDirectoEnum.Vencimientos:
                case OpcionAccesoDirectoEnum.VerDocumentacion:
                case OpcionAccesoDirectoEnum.VerTarifas:
                case OpcionAccesoDirectoEnum.VerEscandallos:
                case OpcionAccesoDirectoEnum.VerFichasTecnicas:
                    break;
            }

            if (debeProcesar)
            {
                OASView.principal.SetAction(tipoAccion, oItem);
            }
        }

        #endregion
    }
}
