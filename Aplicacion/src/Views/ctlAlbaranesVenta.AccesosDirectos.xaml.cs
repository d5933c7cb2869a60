/*
 * Handles shortcut-menu actions and transport-document generation for the albarán screen.
 * GetAction reads the first selected record through GetSerieNumeroGridSelectedSegunTab and builds
 * a FiltroAccesoDirecto from it. Some actions run here: printing, copying customers, and
 * generating documents. Others set tienefiltro, and the action and filter are then passed to
 * OASView.principal.SetAction. GenerarDocTransporte reads the selected headers from whichever of
 * two tabs is active. It maps them, in row order, to Dto_doc_transporte objects and hands the list
 * to Model.GenerarDocTransporte.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using EasySII;
using Infragistics.Controls.Menus;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Entiti = global::CalreNix;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlalbaranesventa.xaml
    /// </summary>
    public partial class ctlAlbaranesVenta : UserControl , IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IF11Lotes, IDocumentoConvertible, IMenuAccesosDirectos , IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI, IBotonDesAnularRestante, IBotonExportarCombinarWord, IBotonExportarCubo, IFirmarDigitalmente, IGuardarContinuar, IFirmar, IActMasiva, IDeca
    {
        #region IMenuAccesosDirectos

        /// <summary>
        /// Runs one shortcut action. Only actions that end with tienefiltro true are forwarded to
        /// the main window, carrying Param. All other actions are handled in this method or need no
        /// filter.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            List<FiltroAccesoDirecto> l = GetSerieNumeroGridSelectedSegunTab(false);
            // Fil is null when the helper returns null or an empty list, so every case that needs
            // a selection checks Fil first.
            FiltroAccesoDirecto Fil = (l == null ? null : l.FirstOrDefault());
            FiltroAccesoDirecto Param = new FiltroAccesoDirecto();
            // Param starts as a fresh filter holding only the customer, so actions that fill no
            // other field, such as Vencimientos, still carry the selected customer.
            Param.Persona = Fil?.Persona;

            bool tienefiltro = false;
            switch (tipoAccion)
            {
                #region Ver emcs
                case OpcionAccesoDirectoEnum.Ver_emcs:
                    // Param is replaced by the selected record itself, which discards the fresh
                    // filter. The action is forwarded even when nothing is selected, in which case
                    // Param is null.
                    Param = Fil;
                    tienefiltro = true;

                    break;
                #endregion

                #region TrazabilidadDocumento
                case OpcionAccesoDirectoEnum.TrazabilidadDocumento:
                case OpcionAccesoDirectoEnum.Generar_emcs:
                case OpcionAccesoDirectoEnum.Generar_dav:
                case OpcionAccesoDirectoEnum.Generar_edi:
                    if (Fil != null)
                    {
                        // These four actions share one filter built from the selected document,
                        // tagged with the "AV" document type.
                        Param.SerieTipoDoc = "AV";
                        Param.Serie = Fil.Serie;
                        Param.Numero = Fil.Numero;
                        Param.Centro = Fil.Centro;
                        Param.Empresa = Fil.Empresa;
                        Param.Persona = Fil.Persona;

                        // The action is forwarded only when the record has a series and a positive
                        // number. For example, a record with Numero 0 produces no action.
                        tienefiltro = !string.IsNullOrEmpty(Param.Serie) && Param.Numero > 0;
                    }

                    break;
                #endregion

                #region Vencimientos
                case OpcionAccesoDirectoEnum.Vencimientos:
                    // Builds a 24-month window ending at the current moment, so Vencimientos
                    // always has a date range even without a selection.
                    Param.FechaFin = DateTime.Now;
                    Param.FechaInicio = ((DateTime)Param.FechaFin).AddMonths(-24);
                    tienefiltro = true;
                    break;
                #endregion

                #region Imprimir PackckingList
                case OpcionAccesoDirectoEnum.ImprimirPakckingList:
                    // Printing happens here directly, and tienefiltro stays false, so nothing is
                    // forwarded.
                    if (Fil != null)
                        ImprimirDocumento(Fil.Serie, Fil.Numero, false, "", true, false);

                    break;
                #endregion

                #region Crear o Editar
                case OpcionAccesoDirectoEnum.LibrosCrearOEditar:
                    if (Fil != null)
                    {
                        // The document is sent to the books module directly and not through the
                        // main window.
                        OAS.PasarDocumentoALibros("AV", Fil.Serie, Fil.Numero);
                        tienefiltro = false;
                    }
                    break;

                #endregion

                #region ImprimirMarcaPaletsModelo1
                case OpcionAccesoDirectoEnum.ImprimirMarcaPaletsModelo1:
                    if (Fil != null)
                    {
                        ImprimirMarcaPaletsMod1(Fil.Serie, Fil.Numero);
                        tienefiltro = false;
                    }
                    break;
                #endregion

                #region Pantalla_imprimir_palets
                case OpcionAccesoDirectoEnum.Pantalla_imprimir_palets:
                    if (Fil != null)
                    {
                        // The label screen needs a line as well as the header, so the active row
                        // of the lines grid must be an Alb_venta_lineas. Otherwise the user is
                        // asked to pick a line.
                        if (xamDataGridLineas.ActiveDataItem is Alb_venta_lineas)
                        {
                            Alb_venta_lineas lin = (Alb_venta_lineas)(xamDataGridLineas.ActiveDataItem);

                            Param.SerieTipoDoc = "AV";
                            Param.Serie = Fil.Serie;
                            Param.Numero = Fil.Numero;
                            // The line number is cast to int, which assumes Linea has a value that
                            // fits.
                            Param.NumeroLinea = (int)lin.Linea;
                            Param.EtiquetasOrigenDoc = EtiquetasPaletsTipoDocumento.Albaranes_de_venta;

                            tienefiltro = true;
                        }
                        else
                        {
                            MessageBox.Show("Seleccione una linea del albarán");
                            tienefiltro = false;
                        }
                    }

                    break;
                #endregion

                #region Generar_albaranes_usando_patron
                case OpcionAccesoDirectoEnum.Generar_albaranes_usando_patron:
                    // This case depends on _DatoActivo rather than Fil, so it runs for the active
                    // record whatever the grid selection is.
                    if (_DatoActivo != null)
                    {
                        GenerarAlbaranesSegunPatron();
                        tienefiltro = false;
                    }
                    break;
                #endregion

                #region Generar_doc_transporte
                case OpcionAccesoDirectoEnum.Generar_doc_transporte:
                    // These transport and phytosanitary actions do not look at Fil and never
                    // forward, since tienefiltro stays false.
                    GenerarDocTransporte();
                    break;
                #endregion

                #region Imprimir_doc_transporte_olis
                case OpcionAccesoDirectoEnum.Imprimir_doc_transporte_olis:
                    ImprimirDocTransporte(true);
                    break;
                #endregion

                #region Imprimir_doc_transporte
                case OpcionAccesoDirectoEnum.Imprimir_doc_transporte:
                    ImprimirDocTransporte(false);
                    break;
                #endregion

                #region Fitosanitario
                case OpcionAccesoDirectoEnum.CartaPortesFitosanitarios:
                    ImprimirCartaPortesFitosanitarios();
                    break;
                #endregion

                #region Imprimir_documento_firmado
                case OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (Fil != null)
                    {
                        // The signed document is forwarded only when LanzaDocFirmadoDigitalmente
                        // reports success. At that point Param holds only the customer, because no
                        // other field was set in this case.
                        if (!OAS.LanzaDocFirmadoDigitalmente("AV", Fil.Serie, Fil.Numero))
                        {
                            MessageBox.Show("Este documento no está firmado");
                            tienefiltro = false;
                        }
                        else
                            tienefiltro = true;
                    }
                    break;
                #endregion

                #region Copiar_personas_filtradas
                case OpcionAccesoDirectoEnum.Copiar_personas_filtradas:
                    string mensaje = "Personas copias correctamente en memoria.\n\nAhora puede pegarlas en cualquier pantalla que disponga de un filtro de personas.";
                    List<V_PersonasNombreDto> personas = new List<V_PersonasNombreDto>();

                    // Every grid is rebound to its model collection before its records are read.
                    // This makes the rows read below come from the current collections.
                    DataGridPrincipal.DataContext = colDatosModel.ColDatos;
                    DataGridPrincipalLineas.DataContext = colDatosLineasModel.ColDatos;
                    DataGridPrincipalLotes.DataContext = colDatosV_AlbVentaLineasLotesDtoModel.ColDatos;
                    DataGridDocTransporte.DataContext = colDatosV_DocTransporteDtoModel.ColDatos;
                    DataGridReducido.DataContext = colDatosV_AlbaranesVentaModel.ColDatos;
                    DataGridLineasReducido.DataContext = colDatosV_AlbaranesVentaLineasModel.ColDatos;

                    // Tab index maps to grid as follows: 0 is the reduced headers, 1 the reduced
                    // lines, 2 the main headers, 3 the main lines and 4 the lots. ViewableRecords
                    // holds only rows that pass the grid's current filters. Any other index leaves
                    // the list empty and shows no message.
                    switch (TabCons.SelectedIndex)
                    {
                        case 0:
                            personas = DataGridReducido.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_AlbaranesVentaDto>().Select(x => new V_PersonasNombreDto() { Codigo = x.Codigo_cliente, NombreCompleto = x.NombreCompleto }).Distinct().ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 1:
                            personas = DataGridLineasReducido.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_AlbaranesVentaLineasDto>().Select(x => new V_PersonasNombreDto() { Codigo = x.Codigo_cliente, NombreCompleto = x.NombreCompleto }).Distinct().ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 2:
                            // The main header DTO exposes the name as Nombre_cliente, while the
                            // other grids use NombreCompleto.
                            personas = DataGridPrincipal.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<AlbaranesVentaDto>().Select(x => new V_PersonasNombreDto() { Codigo = x.Codigo_cliente, NombreCompleto = x.Nombre_cliente }).Distinct().ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 3:
                            personas = DataGridPrincipalLineas.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<AlbaranesVentaLineasDto>().Select(x => new V_PersonasNombreDto() { Codigo = x.Codigo_cliente, NombreCompleto = x.NombreCompleto }).Distinct().ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 4:
                            personas = DataGridPrincipalLotes.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_AlbVentaLineasLotesDto>().Select(x => new V_PersonasNombreDto() { Codigo = x.Codigo_cliente, NombreCompleto = x.NombreCompleto }).Distinct().ToList();
                            MessageBox.Show(mensaje);
                            break;
                    }

                    // The copy runs for every tab index, so an unmapped tab stores an empty list.
                    OAS.CopiaListPersonasMemoria(personas);
                    tienefiltro = false;
                    break;
                    #endregion

            }

            // Forwards the action only when a case has prepared a usable filter. Cases that acted
            // locally or failed validation stop here.
            if (tienefiltro)
                OASView.principal.SetAction(tipoAccion, Param); 
        }


        /// <summary>
        /// Works only on the main-header tab or the reduced-header tab. On any other tab it does
        /// nothing and shows no message.
        /// </summary>
        public void GenerarDocTransporte()
        {
            if (TabCons.SelectedItem == tabCabeceras)
            {
                // When nothing is selected but the active row is a data record, that row is
                // selected, so a single focused row counts as a selection.
                if (!this.DataGridPrincipal.SelectedItems.Any() && OAS.EsDataRecord(this.DataGridPrincipal.ActiveRecord))
                {
                    this.DataGridPrincipal.ActiveRecord.IsSelected = true;
                }

                if (DataGridPrincipal.SelectedItems.Count() > 0)
                {
                    List<Dto_doc_transporte> Albs = null;

                    // The grid's selection can hold cells or records, so the first item decides
                    // which mapping applies. In cell mode each cell is traced back to its record.
                    if (this.DataGridPrincipal.SelectedItems.FirstOrDefault() is Cell)
                    {
                        // Sorting by Record.Index sends the notes in grid row order rather than
                        // click order. For example, picking row 5 and then row 2 yields rows 2 and
                        // 5.
                        Albs = DataGridPrincipal.SelectedItems.Select(x => x as Cell).OrderBy(x => x.Record.Index).Select(x=> x.Record.DataItem as AlbaranesVentaDto).Select(x=>new Dto_doc_transporte() { Serie =x.Serie,Numero=x.Numero , Fk_persona=x.Codigo_cliente, Fk_doc_transporte = x.Fk_doc_transporte, Fk_centro = x.Fk_centro, Envio_direccion_completa = x.Envio_direccion_completa, Envio_codigo_postal = x.Envio_codigo_postal, Envio_municipio = x.Envio_municipio }).Distinct().ToList();
                    }
                    else
                    {
                        // In record mode each selected item is cast to DataRecord to reach its
                        // AlbaranesVentaDto. Unlike the cell branch, no Distinct is applied.
                        Albs = DataGridPrincipal.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x=>(x as DataRecord).DataItem as AlbaranesVentaDto).Select(x => new Dto_doc_transporte() { Serie = x.Serie, Numero = x.Numero, Fk_persona = x.Codigo_cliente, Fk_doc_transporte = x.Fk_doc_transporte, Fk_centro = x.Fk_centro, Envio_direccion_completa = x.Envio_direccion_completa, Envio_codigo_postal = x.Envio_codigo_postal, Envio_municipio = x.Envio_municipio }).ToList();
                    }

                    // The model receives the series, number, customer, current transport document,
                    // centre and delivery address of each note.
                    Model.GenerarDocTransporte(Albs);
                }else
                    MessageBox.Show("Seleccione 1 o mas albaranes para generar el documento de transporte.");
            }
            else if (TabCons.SelectedItem == tabAlbVentaReducido)
            {
                // Same auto-selection of the focused row, applied to the reduced grid.
                if (!this.DataGridReducido.SelectedItems.Any() && OAS.EsDataRecord(this.DataGridReducido.ActiveRecord))
                {
                    this.DataGridReducido.ActiveRecord.IsSelected = true;
                }

                if (DataGridReducido.SelectedItems.Count() > 0)
                {
                    List<Dto_doc_transporte> Albs = null;

                    // Same cell-or-record split, reading V_AlbaranesVentaDto items from the
                    // reduced view.
                    if (this.DataGridReducido.SelectedItems.FirstOrDefault() is Cell)
                    {
                        Albs = DataGridReducido.SelectedItems.Select(x => x as Cell).OrderBy(x => x.Record.Index).Select(x => x.Record.DataItem as V_AlbaranesVentaDto).Select(x => new Dto_doc_transporte() { Serie = x.Serie, Numero = x.Numero, Fk_persona = x.Codigo_cliente, Fk_doc_transporte = x.Fk_doc_transporte, Fk_centro = x.Fk_centro, Envio_direccion_completa = x.Envio_direccion_completa, Envio_codigo_postal = x.Envio_codigo_postal, Envio_municipio = x.Envio_municipio }).Distinct().ToList();
                    }
                    else
                    {
                        Albs = DataGridReducido.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x => (x as DataRecord).DataItem as V_AlbaranesVentaDto).Select(x => new Dto_doc_transporte() { Serie = x.Serie, Numero = x.Numero, Fk_persona = x.Codigo_cliente, Fk_doc_transporte = x.Fk_doc_transporte, Fk_centro = x.Fk_centro, Envio_direccion_completa = x.Envio_direccion_completa, Envio_codigo_postal = x.Envio_codigo_postal, Envio_municipio = x.Envio_municipio }).ToList();
                    }

                    // The reduced tab passes the same Dto_doc_transporte shape, so the model call
                    // does not depend on which tab was used.
                    Model.GenerarDocTransporte(Albs);
                }
                else
                    MessageBox.Show("Seleccione 1 o mas albaranes para generar el documento de transporte.");
            }
        }
        #endregion

    }
}
