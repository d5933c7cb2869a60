/*
 * Handles the button, grid and tab events of the ctlCopages editor, which holds origin lines and
 * destination lines inside _DatoActivo.Lineas. The central routine expands the origin lines
 * through their processed breakdowns (escandallos) into new destination and output lines. It
 * writes the Ids of the output lines it generates into _salidasEscandalloProcesado, so that a
 * later run can find and remove them. Other handlers open a quality-analysis panel for a line's
 * warehouse and pick a warehouse from a lookup form. Further handlers resolve the series and
 * number of the selected document for shortcut actions, print lot labels, and fill in a warehouse
 * automatically from a storage format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Controls;
using BelteFen;
using Aplicacion.Model;
using AutoMapper;
using Globales;
using GlobalesClientes;
using GalaSoft.MvvmLight.Messaging;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using System.Data;
using System.Windows.Controls;
using Infragistics.Windows.Editors.Events;
using Seagull.BarTender.Print;
using DataRecord = Infragistics.Windows.DataPresenter.DataRecord;
using System.Text.Json;
using System.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlCopages.xaml
    /// </summary>
    public partial class ctlCopages : IMantenimientosPagFiltrado, IFormDatos, IReportePdfPorEmail, IMenuAccesosDirectos, IGuardarContinuar, IFirmar, IExportarPdftoPath, IActMasiva
    {

        #region Botón Nuevo en DataGrid Origen y Destino
        /// <summary>
        /// Opens the "Calidad" panel for the active destination line, passing the document's
        /// centre, the line's warehouse and the general empty-warehouse template. A row that is not
        /// a Copages_lineasDto, such as no active row, does nothing.
        /// </summary>
        private void BotonAnalisisNuevoDestino_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridDestino.ActiveDataItem is Copages_lineasDto)
            {
                var linea = DataGridDestino.ActiveDataItem as Copages_lineasDto;

                OASView.principal.AddPanel(
                    "Calidad",
                    new ctlPlantillasCalidadEntrada(
                        "ALM",
                        null,
                        null,
                        null,
                        null,
                        _DatoActivo.Fk_centro,
                        linea.Fk_almacen,
                        null,
                        null,
                        null,
                        null,
                        null,
                        OAS.ParametrosGenerales.Fk_plantilla_almacenes_vacios
                    ),
                    "Calidad / Analíticas",
                    false
                );
            }
        }

        /// <summary>
        /// Same as the destination button, but takes the warehouse from the active row of the
        /// origin grid.
        /// </summary>
        private void BotonAnalisisNuevoOrigen_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridOrigen.ActiveDataItem is Copages_lineasDto)
            {
                var linea = DataGridOrigen.ActiveDataItem as Copages_lineasDto;

                OASView.principal.AddPanel(
                    "Calidad",
                    new ctlPlantillasCalidadEntrada(
                        "ALM",
                        null,
                        null,
                        null,
                        null,
                        _DatoActivo.Fk_centro,
                        linea.Fk_almacen,
                        null,
                        null,
                        null,
                        null,
                        null,
                        OAS.ParametrosGenerales.Fk_plantilla_almacenes_vacios
                        ),
                    "Calidad / Analíticas",
                    false
                );
            }
        }
        #endregion

        /// <summary>
        /// Sets the lot quantity to the litres of the registered outputs. This works only while the
        /// destination option is checked and at least one line has E_S "S". Every other case falls
        /// through to the explanatory message.
        /// </summary>
        private void btnVaciar_Click(object sender, RoutedEventArgs e)
        {
            if (rbDestino.IsChecked.ToBool())
            {
                if (_DatoActivo.Lineas.Any(x => x.E_S == "S"))
                {
                    dblCantidadLote.Value = Model.GetLitrosDeSalidas();
                    return;
                }
            }

            MessageBox.Show("Para utilizar el boton vaciar debe haber salidas registradas y estar editando la entrada.");
        }

        #region Funciones escandallos Procesado
        /// <summary>
        /// Rebuilds the lines generated by the processed breakdowns from the current origins.
        /// Quantities are summed per origin article, and each breakdown line is turned into an
        /// entry ("E") or output ("S") line. A breakdown line whose article already has a
        /// destination line adds to that line's quantity. With no origins nothing changes, but
        /// setDataContext still runs.
        /// </summary>
        private void btnProcesarSalidasEscandalloProcesado_Click(object sender, RoutedEventArgs e)
        {
            if (Origenes.Any())
            {
                #region Borrado previo de lineas de salida de escandallo procesado
                // Collects output lines generated by a previous run, found by the Ids kept in
                // _salidasEscandalloProcesado.
                var escandallosProcesadosEnPantalla =
                    _DatoActivo.Lineas.Where(x => _salidasEscandalloProcesado.Contains(x.Id)).ToList();

                // Asks for confirmation before discarding existing destinations and generated
                // outputs. Answering No leaves every line untouched.
                if (Destinos.Any() || escandallosProcesadosEnPantalla.Any())
                {
                    if (MessageBox.Show("Ya hay entradas (o salidas calculadas por el escandallo) en pantalla. Se borrarán y se volveran a calcular." +
                                        "¿Quiere continuar?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        return;
                    }
                    // Iterates over a snapshot list, because removing from _DatoActivo.Lineas
                    // while enumerating Destinos directly could change the sequence mid-loop.
                    foreach (var enPantalla in Destinos.ToList().Concat(escandallosProcesadosEnPantalla).ToList())
                    {
                        _DatoActivo.Lineas.Remove(enPantalla);
                    }
                    // The set is cleared after the removal, so only Ids from this run remain in
                    // it.
                    _salidasEscandalloProcesado.Clear();
                }
                #endregion

                // Breakdowns are fetched in one call for the distinct origin articles. An origin
                // article without a processed breakdown is skipped in the loop below.
                var lasOrigenes = Origenes.Select(x => x.Fk_articulo).Distinct().ToList();
                var escandallosProcesados = OAS.Uow.Escandallos.ProcesadoByListArticulos(lasOrigenes);

                if (escandallosProcesados.Any())
                {
                    // Groups origins by article, so two origin lines of 100 and 150 for the same
                    // article become one item with Cantidad 250.
                    foreach (var item in Origenes.GroupBy(x => x.Fk_articulo).Select(x => new
                    {
                        Fk_articulo = x.Key,
                        Cantidad = x.Sum(v => v.Cantidad)
                    }))
                    {
                        var escandalloProcesado = escandallosProcesados.FirstOrDefault(x => x.Fk_articulo == item.Fk_articulo);
                        if (escandalloProcesado != null)
                        {
                            foreach (var linEsc in escandalloProcesado.Escandallo_linea)
                            {

                                var articulo = OAS.Uow.Articulos.Get(linEsc.Fk_articulo_inferior);
                                // An existing destination line for the same lower-level article is
                                // reused, and the new quantity is added to it in the else branch
                                // below.
                                var lin = Destinos.FirstOrDefault(x => x.Fk_articulo == linEsc.Fk_articulo_inferior);
                                if (lin == null)
                                {
                                    lin = new Copages_lineasDto();
                                    lin.Id = Guid.NewGuid();
                                    lin.Fk_cabecera = _DatoActivo.Id;

                                    lin.Fecha_alta_lote = _DatoActivo.Fecha;
                                    lin.Fecha_lote_lote = _DatoActivo.Fecha;
                                    lin.Fecha_caducidad_lote = null;
                                    lin.Fecha_consumo_preferente_lote = null;
                                    lin.Fk_articulo = linEsc.Fk_articulo_inferior;

                                    // Warehouse fallback order: the article's usual warehouse for
                                    // this centre, then the article's general usual warehouse,
                                    // then the centre's usual warehouse. The first value that is
                                    // not null wins.
                                    lin.Fk_almacen = OAS.Uow.ArticulosCentros.GetListByArticulo(lin.Fk_articulo)?.ToList()
                                                         ?.FirstOrDefault(x => x.Fk_centro == _DatoActivo.Fk_centro)
                                                         ?.Fk_almacen_habitual ??
                                                     OAS.colArticulos
                                                         .FirstOrDefault(x => x.Codigo == lin.Fk_articulo)?.Almacen_habitual ??
                                                     OAS.colCentros.FirstOrDefault(x => x.Codigo == _DatoActivo.Fk_centro)
                                                         ?.Fk_almacen_habitual;


                                    lin.Grado = linEsc.Grado;
                                    lin.Grado_oficial = articulo.Grado_alcoholico;
                                    lin.Añada = null;

                                    // The line number comes from the line count at the moment of
                                    // creation. Clones made from this line below keep the same
                                    // number.
                                    lin.Numero_linea = (_DatoActivo.Lineas.Count + 1).ToShort();

                                    // Tipo_valor 0 is a quantity per unit of origin: 0.75 × 250 =
                                    // 187.50. Tipo_valor 1 is a percentage: 60 × 250 / 100 =
                                    // 150.00. Any other Tipo_valor leaves Cantidad at its default.
                                    if (linEsc.Tipo_valor == 0)
                                    {
                                        lin.Cantidad = Math.Round(linEsc.Cantidad.ToDecimal() * item.Cantidad.ToDecimal(), 2);
                                    }
                                    else if (linEsc.Tipo_valor == 1)
                                    {
                                        lin.Cantidad = Math.Round(linEsc.Cantidad.ToDecimal() * item.Cantidad.ToDecimal() / 100, 2);
                                    }

                                    if (linEsc.E_S == "S")
                                    {
                                        lin.E_S = "S";
                                        lin.Lote = null;
                                        lin.Lote_etiqueta = null;

                                        // Describes the output to be covered, so that BuscarLotes
                                        // can propose existing lots of this article in the chosen
                                        // warehouse for the required quantity.
                                        var linLoteGenerica = new LineaLoteGenerica
                                        {
                                            Centro = _DatoActivo.Fk_centro,
                                            Articulo = lin.Fk_articulo,
                                            Almacen = lin.Fk_almacen,
                                            Cantidad = lin.Cantidad.ToDecimal()
                                        };

                                        var lotesEncontrados = OAS.Uow.Lotes.BuscarLotes(OAS.Usuari.Id_usuario,
                                            BuscarLotesEnum.OrigenDestinoBlog,
                                            linLoteGenerica, _DatoActivo.Fecha.ToDateTime(),false);

                                        // When lots are found, one clone per lot replaces the
                                        // template line. Each clone takes the lot's quantity,
                                        // code, label and warehouse, and its Id is recorded for
                                        // removal on a rerun. The template itself is not added.
                                        if (lotesEncontrados != null && lotesEncontrados.Any())
                                        {
                                            foreach (var loteEncontrado in lotesEncontrados)
                                            {
                                                var clon = Funciones.Clone(lin);
                                                clon.Id = Guid.NewGuid();
                                                clon.Cantidad = loteEncontrado.Cantidad;
                                                clon.Lote = loteEncontrado.Lote;
                                                clon.Lote_etiqueta = loteEncontrado.Lote_etiqueta;
                                                clon.Fk_almacen = loteEncontrado.Almacen;

                                                _DatoActivo.Lineas.Add(clon);
                                                _salidasEscandalloProcesado.Add(clon.Id);
                                            }
                                            continue;
                                        }

                                        // With no lot found, the output line is added without a
                                        // lot, still at the quantity calculated from the
                                        // breakdown.
                                        _DatoActivo.Lineas.Add(lin);
                                        _salidasEscandalloProcesado.Add(lin.Id);
                                    }
                                    else
                                    {
                                        // Entry lines get a proposed lot and label. Their Ids are
                                        // not added to _salidasEscandalloProcesado, so a rerun can
                                        // clear them only through Destinos.
                                        lin.E_S = "E";

                                        lin.Lote = ProponerLote();
                                        lin.Lote_etiqueta = ProponerLoteEtiqueta();
                                        _DatoActivo.Lineas.Add(lin);
                                    }
                                }
                                else
                                {
                                    // Accumulates into the existing line with the same formulas as
                                    // above. Lot, warehouse and direction of the existing line
                                    // stay as they were.
                                    if (linEsc.Tipo_valor == 0)
                                    {
                                        lin.Cantidad = lin.Cantidad + Math.Round(linEsc.Cantidad.ToDecimal() * item.Cantidad.ToDecimal(), 2);
                                    }
                                    else if (linEsc.Tipo_valor == 1)
                                    {
                                        lin.Cantidad = lin.Cantidad + Math.Round(linEsc.Cantidad.ToDecimal() * item.Cantidad.ToDecimal() / 100, 2);
                                    }
                                }
                            }
                        }

                    }
                }
            }
            setDataContext();
        }
        #endregion

        #region BOTONES GRID PARA ABRIR CONSULTAS
        /// <summary>
        /// Shows the warehouse lookup and writes the chosen code into the line bound to the sender.
        /// The line is found through the sender's DataContext, which must be a grid DataRecord. An
        /// empty choice stores an empty string.
        /// </summary>
        private void BotonGridConsultaAlmacenes_Click(object sender, RoutedEventArgs e)
        {

            var drv = (Copages_lineasDto)(((FrameworkElement)sender).DataContext as DataRecord)?.DataItem;

            frmConsulta frm = new frmConsulta();

            string[] codigo = frm.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Almacenes", "");

            drv.Fk_almacen = !String.IsNullOrEmpty(codigo[0]) ? codigo[0] : string.Empty;

        }
        /// <summary>
        /// F12 in the grid's warehouse text box opens the same lookup, with the text box itself as
        /// the sender.
        /// </summary>
        private void txtAlmacenGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                BotonGridConsultaAlmacenes_Click(sender, null);
            }
        }
        #endregion

        /// <summary>
        /// Returns the documents to act on, each tagged with type "CP". In the query tab with the
        /// header list showing, several selected rows give one entry per row, ordered by grid
        /// position. Otherwise the active row gives one entry, but only if it has a series and a
        /// number above zero. In the editing tabs the document being edited is used under the same
        /// condition. Every other case returns null.
        /// </summary>
        private List<SerieNumero> GetListaSerieNumeroGridSelectedSegunTab()
        {
            if (TabGeneral.SelectedIndex == 0)
            {
                //Tab consulta albaranes
                if (TabCons.SelectedItem == TabItemConsCabeceras)
                {
                    if (xamDataGrid1.SelectedItems.Count() > 1)
                    {
                        // The DataItem of each selected record is assumed to be a V_CopagesDto.
                        return xamDataGrid1.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x => (x as DataRecord)?.DataItem as V_CopagesDto).Select(x => new SerieNumero
                        {
                            SerieTipoDoc = "CP",
                            Serie = x.Fk_serie,
                            Numero = x.Numero
                        }).ToList();
                    }

                    if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                    {
                        var dr = (xamDataGrid1.ActiveRecord as DataRecord)?.DataItem;
                        V_CopagesDto cabe = (V_CopagesDto)dr;

                        if (cabe.Fk_serie != "" && cabe.Numero > 0)
                        {
                            return new List<SerieNumero>
                            {
                                new SerieNumero
                                {
                                    SerieTipoDoc = "CP",
                                    Serie = cabe.Fk_serie,
                                    Numero = cabe.Numero
                                }
                            };
                        }

                        return null;
                    }
                }
            }
            else
            {
                //Tab Cabecera
                if (_DatoActivo.Fk_serie != "" && _DatoActivo.Numero > 0)
                {
                    return new List<SerieNumero>
                    {
                        new SerieNumero
                        {
                            SerieTipoDoc = "CP",
                            Serie = _DatoActivo.Fk_serie,
                            Numero = _DatoActivo.Numero
                        }
                    };
                }

                return null;
            }

            return null;
        }
        /// <summary>
        /// Single-document form of the method above, used by GetAction. It does not check which
        /// inner query tab is showing, and it leaves SerieTipoDoc unset.
        /// </summary>
        private SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            if (TabGeneral.SelectedIndex == 0)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    var dr = (xamDataGrid1.ActiveRecord as DataRecord)?.DataItem;
                    V_CopagesDto cabe = (V_CopagesDto)dr;

                    if (cabe.Fk_serie != "" && cabe.Numero > 0)
                    {
                        return new SerieNumero
                        {
                            Serie = cabe.Fk_serie,
                            Numero = cabe.Numero
                        };
                    }

                    return null;
                }
            }
            else
            {
                if (_DatoActivo.Fk_serie != "" && _DatoActivo.Numero > 0)
                {
                    return new SerieNumero
                    {
                        Serie = _DatoActivo.Fk_serie,
                        Numero = _DatoActivo.Numero.ToLong()
                    };
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Runs a shortcut-menu action on the current document. Both actions require a document
        /// with a series and a number, and do nothing otherwise.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            SerieNumero serieNumeroAccion = GetSerieNumeroGridSelectedSegunTab();
            bool limpiarFiltro = false;
            FiltroAccesoDirecto filtroAccionDirecta = null;

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.LibrosCrearOEditar:
                    if (serieNumeroAccion != null)
                    {
                        // Sends the document to the books under type "CP".
                        OAS.PasarDocumentoALibros("CP", serieNumeroAccion.Serie, serieNumeroAccion.Numero.ToLong());
                        limpiarFiltro = false;
                    }
                    break;
                case OpcionAccesoDirectoEnum.RecalcularRepartosVariedades:
                    if (serieNumeroAccion != null)
                    {
                        serieNumeroAccion.SerieTipoDoc = "CP";

                        // Recalculates the variety distribution on the server. On error, each
                        // returned literal goes to the LiteralManager list and is then shown all
                        // at once.
                        var resp = OAS.Uow.Copages.RecalcularRepartoVariedades(serieNumeroAccion.Serie, serieNumeroAccion.Numero.ToLong());
                        if (!resp.Error)
                        {
                            MessageBox.Show("Proceso realizado correctamente");
                        }
                        else
                        {
                            foreach (Literal lit in resp.LiteralList)
                            {
                                LiteralManager.LiteralList.Add(lit.LiteralMessage, lit.Type);
                            }

                            MyAppCommands.ShowAllMessages();
                        }
                        limpiarFiltro = false;
                    }
                    break;
            }

           if (limpiarFiltro) OASView.principal.SetAction(tipoAccion,filtroAccionDirecta);
        }
        #region FUNCION PARA IMPRIMIR ETIQUETAS DE LOTE EN BARTENDER MEDIANTE BOTON
        /// <summary>
        /// Prints a lot label for the active destination line. Lines not yet saved (EsNuevo) are
        /// refused with a message. The article description is looked up in the cached article list,
        /// and becomes null if the article is not in it.
        /// </summary>
        private void BotonImprimirLote_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridDestino.ActiveDataItem is Copages_lineasDto)
            {
                var linea = DataGridDestino.ActiveDataItem as Copages_lineasDto;

                if (linea.EsNuevo)
                {
                    MessageBox.Show("La linea todavía no ha sido guardada. Guarde el documento para poder imprimir etiquetas.");
                    return;
                }

                Aplicacion.Views.Impresion.DocPrinter.EtiquetasLote(
                    false,
                    linea.Fk_articulo,
                    (OAS.colArticulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo)?.Descripcion),
                    "",
                    linea.Lote,
                    linea.Fk_almacen,
                    linea.Cantidad.ToDecimal(),
                    linea.Fecha_hora.ToDateTime(),
                    linea.Observaciones,
                    linea.Fecha_consumo_preferente_lote,
                    ""
                    );
            }
        }
        #endregion

        #region ALMACEN AUTOMATICO

        /// <summary>
        /// Checking the box immediately proposes a warehouse.
        /// </summary>
        private void chkAlmacenAutomatico_Checked(object sender, RoutedEventArgs e)
        {
            RefrescaAlmacenAutomatico();
        }

        /// <summary>
        /// Writes the proposed code into the warehouse control. A null result leaves whatever code
        /// was already typed.
        /// </summary>
        private void RefrescaAlmacenAutomatico()
        {
            string codigoAlmacen = GetCodigoAlmacenAutomatico();
            if (codigoAlmacen != null)
            {
                UCAlmacen.txtAlmacen.Text = codigoAlmacen;
            }
        }

        /// <summary>
        /// Asks for a free warehouse of the selected storage format and excludes the distinct
        /// warehouses already used by entry lines. A null result comes back when no format is
        /// selected or the automatic option is off.
        /// </summary>
        private string GetCodigoAlmacenAutomatico()
        {
            string codigoAlmacen = null;
            if (cboFormatoAlmacen.SelectedItem != null)
            {
                if (chkAlmacenAutomatico.IsChecked == true)
                {
                    Globales.DTO_AlmacenVariable dato = new DTO_AlmacenVariable();
                    byte? codigo = ((BelteFen.ColCombo)cboFormatoAlmacen.SelectedItem).byteCodigo;

                    dato.FormatoAlmacen = codigo;
                    dato.ListaAlmacenesDescartar = Funciones.GetAggregateListSql(_DatoActivo.Lineas.Where(X => X.E_S == "E").Select(x => x.Fk_almacen).Distinct().ToList(), false, false);

                    codigoAlmacen = OAS.Uow.OperacionesEspeciales.GetAlmacenVariable(dato.FormatoAlmacen.GetValueOrDefault(), dato.ListaAlmacenesDescartar);
                }
            }

            return codigoAlmacen;
        }

        /// <summary>
        /// The proposal is refreshed on every focus. With the option on, this overwrites a manually
        /// typed code whenever a warehouse comes back.
        /// </summary>
        private void UCAlmacen_GotFocus(object sender, RoutedEventArgs e)
        {
            RefrescaAlmacenAutomatico();
        }

        #endregion

       
    }



}
