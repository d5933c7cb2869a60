/*
 * Handles events and helper steps for the purchase-invoice editor. It sets numeric edit masks from
 * the active line's article and the header currency, reacts to grid activation and focus changes,
 * and runs actions such as digital signing, PDF export and a Power BI export. Most handlers read
 * or write the shared fields _DatoActivo (the header being edited) and _LineaActiva (the current
 * line), and they call OAS for queries, service operations and exports. The document-opening
 * helpers lock series and number once the header is no longer in the Added state, and they reopen
 * an existing invoice by number after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.ViewModels;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Grids;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using ExcelUG;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    #region ctlFacturasCompra_Evenst
    public partial class ctlFacturasCompra : UserControl, IFacturas, IBotonPowerBI
    {
        #endregion

        #region Controles_Datos

        /// <summary>
        /// Sets the number of decimals in each mask. Quantity decimals come from the active line's
        /// article and default to 2. Price decimals come from the selected currency and default to
        /// 6. PVP decimals come from the currency, but the article overrides them when it defines
        /// Decimales_pvp. Example: a currency with 4 price decimals and an article with 3 quantity
        /// decimals give "{double:-15.3}" for quantities and "{double:-15.4}" for prices.
        /// </summary>
        private void ComprobarMascarasDecimales()
        {
            int intdecimalesprecio = 6;
            int intdecimalespvp = 2;
            byte btedecimaleslinea = 2;
            string Mascara = "";
            if (_LineaActiva != null && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Numero_decimales != null)
            {
                btedecimaleslinea = _LineaActiva.Articulo.Numero_decimales.ToByte();
            }
            // Only the decimals part of the mask varies; the same mask string is shared by the
            // line quantity and lot quantity editors.
            Mascara = "{double:-15." + btedecimaleslinea.ToString() + "}";
            dblCantidad.Mask = Mascara;
            dblCantidadLote.Mask = Mascara;

            Resources.Remove("MascaraCantidad");

            if (_DatoActivo != null && cboDivisa.SelectedItem != null)//busca las mascaras en la divisa seleccionada en la cabecera de la seguinda entrada o la ultima
            {
                // Reloads the header's currency entity from its Divisa code, but the decimals
                // below are read from the currency selected in cboDivisa.
                _DatoActivo.Divisa1 = OAS.GetDivisaEntity(_DatoActivo.Divisa);
                DivisasDto divisa = cboDivisa.SelectedItem as DivisasDto;
                if (divisa != null)
                {
                    // Each currency value is used only when it converts to an integer; otherwise
                    // the default set above is kept.
                    if (divisa.Decimales_precio.ToIntNullable().HasValue)
                    {
                        intdecimalesprecio = divisa.Decimales_precio.ToInt();
                    }

                    if (divisa.Decimales_pvp.ToIntNullable().HasValue)
                    {
                        intdecimalespvp = divisa.Decimales_pvp.ToInt();
                    }
                }
            }

            // Runs after the currency block, so an article with its own PVP decimals wins over the
            // currency.
            if (_LineaActiva != null && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Decimales_pvp != null)
            {
                intdecimalespvp = _LineaActiva.Articulo.Decimales_pvp.ToInt();
            }
            dblPrecioBruto.Mask = "{double:-15." + intdecimalesprecio.ToInt().ToString() + "}";

            dblPVP.Mask = "{double:-15." + intdecimalespvp.ToInt().ToString() + "}";

            // Removing first matters because a ResourceDictionary throws on Add with a key that
            // already exists, and this method runs repeatedly.
            Resources.Remove("MascaraPrecio");
            Style stylePrecio = new Style(typeof(XamNumericEditor));
            stylePrecio.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, "{double:-15." + intdecimalesprecio.ToInt().ToString() + "}"));
            Resources.Add("MascaraPrecio", stylePrecio);
            // Makes the grid's Precio_neto column edit as a double with the same price mask, so
            // editing in the grid and in dblPrecioBruto allows the same decimals.
            xamDataGridLineas.Campo("Precio_neto").Settings.EditorType = typeof(XamNumericEditor);
            xamDataGridLineas.Campo("Precio_neto").Settings.EditAsType = typeof(double);
            xamDataGridLineas.Campo("Precio_neto").Settings.EditorStyle = stylePrecio;
        }


        /// <summary>
        /// Hovering over the lines pane scrolls it into view and moves focus there.
        /// </summary>
        private void PaneLineasGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            paneLineasGrid.BringIntoView();
            paneLineasGrid.Focus();
        }

        #region Evento Firma Digital
        /// <summary>
        /// Signs the document of the selected grid row. It reloads the model entity by that row's
        /// series and number, then passes document type "FC", the total and the supplier's
        /// identification and name to the signing call. The object that call returns is disposed at
        /// once. When no row is selected, a message is shown instead.
        /// </summary>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {
            var Lineas = GetSerieNumeroGridSelectedSegunTab();
            if (Lineas != null)
            {
                // Only the first selected row is signed, even when several are selected.
                Model.RefreshEntitatById(Lineas.FirstOrDefault().Serie, Lineas.FirstOrDefault().Numero);
                OAS.FirmaDigitalmenteDocumento(
                    true,
                    "FC",
                    this.Model.Entitat.Serie,
                    this.Model.Entitat.Numero,
                    this.Model.Entitat.Total_factura,
                    this.Model.Entitat.Persona.Identificacion,
                    this.Model.Entitat.Persona.NombreCompletoRazonSocial,
                    null,
                    null,
                    null,
                    null,
                    true,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null).Dispose();
                return;
            }
            MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        #endregion

        #region Evento PowerBI


        /// <summary>
        /// Collects the ids of the records visible in the main grid and queries their headers and
        /// lines. It writes these with the article and person grouping views to Excel files in the
        /// application's Temp folder, then starts the FacturasCompra report through OAS.CargarBI.
        /// </summary>
        void IBotonPowerBI.PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            List<Guid> colCabeceras = new List<Guid>();
            List<Guid> colLineas = new List<Guid>();
            // Which grid is read, and which ids are collected, depends on the current main grid
            // type.
            Globales.TipoGridPrincipalEnum? _flgLast = this.TipoGridPrincipal;

            switch (_flgLast)
            {
                case TipoGridPrincipalEnum.Cabeceras:
                    {
                        // ViewableRecords means records hidden by grid filters are left out of the
                        // export.
                        colCabeceras = DataGridPrincipal.ViewableRecords.OfType<DataRecord>()
                        .Select(dataRecord => dataRecord.DataItem).OfType<FacturasCompraDto>().Select(x => x.Id).ToList();
                    }
                    break;

                case TipoGridPrincipalEnum.Lineas:
                    {
                        // In lines mode the header ids are the distinct Id_cabecera values of the
                        // visible lines, and the line ids are kept too, so both tables are
                        // narrowed.
                        colCabeceras = DataGridPrincipalLineas.ViewableRecords.OfType<DataRecord>()
                        .Select(dataRecord => dataRecord.DataItem).OfType<FacturasCompraLineasDto>().Select(x => x.Id_cabecera.ToGuid()).Distinct().ToList();
                        colLineas = DataGridPrincipalLineas.ViewableRecords.OfType<DataRecord>()
                        .Select(dataRecord => dataRecord.DataItem).OfType<FacturasCompraLineasDto>().Select(x => x.Id.ToGuid()).Distinct().ToList();
                    }
                    break;

                // Lot breakdown and header distribution views end the export with a message and
                // write no files.
                case TipoGridPrincipalEnum.Desglose_Lotes:
                    {
                        MessageBox.Show("Power BI habilitado unicamente en Cabeceras y lineas");
                        return;
                    }

                case TipoGridPrincipalEnum.Repartos_Cabecera:
                    {
                        MessageBox.Show("Power BI habilitado unicamente en Cabeceras y lineas");
                        return;
                    }

                // Any other grid type leaves both lists empty, so neither query gets a WHERE
                // clause and every row is exported.
                default:
                    break;
            }

            string idcabeceras = null;
            string idlineas = null;

            if (colCabeceras != null && colCabeceras.Any())
            {
                // Each Guid is quoted and the results are comma-joined for an SQL IN list, for
                // example two ids become "'id1','id2'".
                idcabeceras = string.Join(",", colCabeceras.Select(x => $"'{x}'"));
            }
            if (colLineas != null && colLineas.Any())
            {
                idlineas = string.Join(",", colLineas.Select(x => $"'{x}'"));
            }

            // In lines mode both conditions apply, joined with AND. In headers mode only the
            // header-id condition restricts the lines table.
            var wheresCab = new List<string>();
            if (idcabeceras != null) wheresCab.Add($"Id_cabecera IN ({idcabeceras})");
            if (idlineas != null) wheresCab.Add($"Id IN ({idlineas})");

            ///1? tabla CABECERAS, 2? tabla LINEAS filtradas
            DataSet datosAll = OAS.Uow.BasesDeDatos.GetDataSet(
                                                               "SELECT * FROM FacturasCompra" + (idcabeceras != null ? $" WHERE Id IN ({idcabeceras})" : "") + "; " +
                                                               "SELECT * FROM FacturasCompraLineas" + (wheresCab.Any() ? " WHERE " + string.Join(" AND ", wheresCab) : ""));

            // The batch returns two tables in statement order: index 0 holds headers and index 1
            // holds lines.
            datosAll.Tables[0].TableName = "FacturasCompra";

            DataSet dsCab = new DataSet();

            // Copies are needed because a DataTable can belong to only one DataSet, and adding the
            // original table would throw.
            dsCab.Tables.Add(datosAll.Tables[0].Copy());

            DataSet dsLin = new DataSet();

            dsLin.Tables.Add(datosAll.Tables[1].Copy());

            datosAll = null;

            OAS.CrearExelTmpGenericos();

            // File names are fixed, so each export overwrites the previous workbooks in Temp.
            CreateExcelFile.CreateExcelDocument(dsCab, $"{Funciones.PathAplicacion()}Temp\\FacturasCompra.xlsx");
            CreateExcelFile.CreateExcelDocument(dsLin, $"{Funciones.PathAplicacion()}Temp\\FacturasCompraLineas.xlsx");

            // Recogemos Grupos minimo articulos
            datosAll = OAS.Uow.BasesDeDatos.GetDataSet($"SELECT * FROM V_ArticulosAgrupaciones");
            // The grouping views are exported whole, with no id filter.
            CreateExcelFile.CreateExcelDocument(datosAll, $"{Funciones.PathAplicacion()}Temp\\GruposArticulos.xlsx");

            datosAll = OAS.Uow.BasesDeDatos.GetDataSet($"SELECT * FROM V_PersonasAgrupaciones");
            CreateExcelFile.CreateExcelDocument(datosAll, $"{Funciones.PathAplicacion()}Temp\\GruposPersonas.xlsx");


            // Called only after all four workbooks have been written.
            OAS.CargarBI("FacturasCompra");
        }
        #endregion

        #region Evento Actualizacion Repartos
        /// <summary>
        /// Sets the distribution status label from the account chosen in ucCuentaContable and the
        /// state of RepartosControl. With a mandatory account and no distributions it shows red
        /// "Falta reparto". With some but incomplete distributions it shows red "Repartos
        /// incompletos". With none on a non-mandatory account it shows white text. With complete
        /// distributions it shows green "Reparto correcto". When the account code is not in
        /// OAS.colCuentas, only the last check runs, so with no distributions the label stays
        /// empty.
        /// </summary>
        public void RefrescaLabelRepartos()
        {
            txtInfReparto.Text = "";
            txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);

            var _ctaactiva = OAS.colCuentas.FirstOrDefault(x => x.Codigo == this.ucCuentaContable.Codigo);

            if (_ctaactiva != null)
            {
                if (!RepartosControl.TieneAlgunReparto() && _ctaactiva.Reparto_obligatorio)
                {
                    //si la cuenta seleccionada marca el reparto obligatorio && no tienes repartos
                    txtInfReparto.Text = "Falta reparto";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                    return;
                }
                else if (RepartosControl.TieneAlgunReparto() && !RepartosControl.TieneRepartosCompletos())
                {
                    //si tienes al menos un reparto y los repartos no estan completos
                    txtInfReparto.Text = "Repartos incompletos";
                    // There is no return here, but none of the later conditions match this case,
                    // so the red text stays.
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                }
                if (!RepartosControl.TieneAlgunReparto() && !_ctaactiva.Reparto_obligatorio)
                {
                    //si no tienes ningun reparto && la cuenta no es obligatoria
                    txtInfReparto.Text = "Falta reparto (no obligatorio)";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.White);
                    return;
                }
            }

            if (RepartosControl.TieneAlgunReparto() && RepartosControl.TieneRepartosCompletos())
            {
                //si tienes repartos y los repartos estan completos
                txtInfReparto.Text = "Reparto correcto";
                txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            }
        }


        #endregion

        /// <summary>
        /// The header is reset to "Lineas" on each activation so the reference suffix does not pile
        /// up across records.
        /// </summary>
        private void xamDataGridLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            paneLineasGrid.Header = "Lineas";

            XamDataGridExtension xamdatagrid = sender as XamDataGridExtension;

            if (xamdatagrid != null && xamdatagrid.ActiveDataItem != null)
            {
                var dgactivo = xamdatagrid.ActiveDataItem as Fac_compra_lineas;
                if (dgactivo != null)
                {
                    // Only lines linked to another document query V_DocLinAsociados. The supplier
                    // reference of the linked header is appended only when a row comes back.
                    if (dgactivo.Id_doc_asociado.HasValue)
                    {

                        DataSet datos = OAS.Uow.BasesDeDatos.GetDataSet($"SELECT Su_referencia_cabecera FROM V_DocLinAsociados WHERE id='{dgactivo.Id_doc_asociado}'");
                        if (datos.Tables[0].Rows.Count != 0)
                        {
                            paneLineasGrid.Header += "    -->    Su referencia de la linea activa: " + datos.Tables[0].Rows[0].ItemArray[0].ToString();
                        }
                    }
                }
            }
        }

        private void dblBultos_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Skips the refresh while focus only moves between elements inside dblBultos.
            if (!dblBultos.IsKeyboardFocusWithin)
            {
                if (OAS.ParametrosGenerales.Tarifas_cantidad_compras.ToBool())
                {
                    // When quantity-based purchase rates are enabled, the rate is refreshed.
                    // Article/person discounts are applied only when RefrescaTarifa returns false.
                    if (!RefrescaTarifa())
                    {
                        AplicaDescuentosArticuloPersona();
                    }
                }
            }
        }


        private void RefrescaNFactSii(object sender, RoutedEventArgs e)
        {
            // Rebuilds the SII invoice number from the supplier's series and number each time the
            // event fires.
            _DatoActivo.Serie_numero_factura_sii = Funciones.NumeroFacturaSii(_DatoActivo.Serie_fac_proveedor, _DatoActivo.Numero_fac_proveedor);
        }
        private void btnBuscaRaiz_Click(object sender, RoutedEventArgs e)
        {
            // Acts only on a new, unsaved header that has a series, an editable number and an
            // active maintenance state.
            if (_DatoActivo.Serie.HasValue() && !lngNumero.IsReadOnly && ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.Ninguno && _DatoActivo.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                ObjGlobal LaSeriePorDefectoConCadena = new ObjGlobal();
                LaSeriePorDefectoConCadena.Serializa(_DatoActivo.Serie);
                LaSeriePorDefectoConCadena.SerializaAux(_DatoActivo.Numero.ToString());
                // Sends the series and the current number to the BuscaUltimoNumeroDoc service
                // operation. Numero is replaced only when the result reports success.
                ObjGlobal auxiliar = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.BuscaUltimoNumeroDoc, LaSeriePorDefectoConCadena);
                if (auxiliar.Estado)
                {
                    _DatoActivo.Numero = auxiliar.DeSerializa<long>();
                }

                // Propagates the possibly changed series and number to dependent data; the active
                // line is then set to match the header.
                _DatoActivo?.ActualizaSerieNumeroCascada();

                _LineaActiva.Numero = _DatoActivo.Numero;  //Sincronizamos los números también 
                _LineaActiva.Serie = _DatoActivo.Serie;
                Keyboard.Focus(lngNumero);
            }
        }

        #region Abrir Documento
        /// <summary>
        /// A header counts as saved once its tracker state is no longer Added. Saved documents lock
        /// the series combo, make the number read-only, enable the open button and show the creator
        /// and creation date. New documents get the opposite settings and a "new" status.
        /// </summary>
        private void RefrescaClaveYEstado()
        {
            if (_DatoActivo == null)
            {
                btnAbrirDocumento.IsEnabled = false;
                ucEstadoDocumento.Oculta();
                return;
            }

            var _estaguardado = _DatoActivo.ChangeTracker.State != CalreNix.ObjectState.Added;
            cboSerie.IsEnabled = !_estaguardado;
            lngNumero.IsReadOnly = _estaguardado;
            btnAbrirDocumento.IsEnabled = _estaguardado;

            if (_estaguardado)
            {
                ucEstadoDocumento.MuestraGuardado(_DatoActivo.Serie, _DatoActivo.Numero, _DatoActivo.Usuario_creacion, _DatoActivo.Fecha_creacion);
            }
            else
            {
                ucEstadoDocumento.MuestraNuevo();
            }
        }
        private void AbrirDocumentoPorNumero()
        {
            // Opening by number is allowed only while the number is editable and a maintenance
            // state is active, which by RefrescaClaveYEstado means an unsaved document.
            if (Model == null || _DatoActivo == null || lngNumero.IsReadOnly || ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.Ninguno)
                return;

            long numero = AbrirDocumentoUI.LeeNumero(this.lngNumero);
            string serie = this._DatoActivo.Serie;
            // True when the current document already has a supplier code or any article, on its
            // lines or on the active line. This tells Confirma whether data has been entered.
            bool _tienelinea = !string.IsNullOrEmpty(this._DatoActivo.Codigo_persona) || _DatoActivo.Fac_compra_lineas.Any(x => !string.IsNullOrEmpty(x.Fk_articulo)) || !string.IsNullOrEmpty(this._LineaActiva?.Fk_articulo);


            if (!AbrirDocumentoUI.Confirma("FC", serie, numero, _tienelinea))
                return;

            // Loads the document with the current series and the number typed by the user.
            EditarObjeto(serie, numero);
        }
        private void btnAbrirDocumento_Click(object sender, RoutedEventArgs e)
        {
            AbrirDocumentoPorNumero();
        }
        private void lngNumero_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only the shortcut recognized by AbrirDocumentoUI.EsAtajo opens a document. Marking
            // the event handled keeps that key from reaching the number editor.
            if (!AbrirDocumentoUI.EsAtajo(e)) return;
            e.Handled = true;
            AbrirDocumentoPorNumero();
        }
        #endregion

        private void cboSerie_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (cboSerie.IsKeyboardFocusWithin)
            {
                // New documents may pick only from the active series. Saved ones get the full
                // series list, which also covers series missing from the active list.
                if (_DatoActivo == null || _DatoActivo.ChangeTracker.State == CalreNix.ObjectState.Added)
                {
                    cboSerie.ItemsSource = OAS.colSeriesFacturasCompraActivas;
                }
                else
                {
                    cboSerie.ItemsSource = OAS.colSeriesFacturasCompra;
                }
            }
        }

        #region EXPORTAR A PDF ALMACEN
        public void ExportarPdftoPath(object sender, ExecutedRoutedEventArgs e)
        {
            // On the tab at index 1 the edited document is saved with Guardar(false) and then
            // exported, but only when it has a series and a nonzero number.
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    Guardar(false);
                    OAS.ExportarDocumentosPdftoPath("FC", _DatoActivo.Serie, _DatoActivo.Numero);

                }
            }
            else   //con el grid
            {
                // On any other tab, the rows selected in the grid for that tab are exported
                // instead.
                var Lineas = GetSerieNumeroGridSelectedSegunTab();
                OAS.ExportarDocumentosPdftoPath("FC", Lineas);
            }
        }
        #endregion

    }


}
#endregion
