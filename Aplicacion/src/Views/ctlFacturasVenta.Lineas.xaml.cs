/*
 * Handles the line side of the sales invoice control: tax and amount recalculation, commissions,
 * lot assignment, copying the header series and number into lines, and adding, editing, deleting
 * and text lines. The line being edited lives in _LineaActiva, a working line apart from the
 * stored lines in _DatoActivo.Facturas_venta_lineas. EditarLinea copies a stored line into it
 * through DocumentosGenerator. While a line is being loaded, EntraEnLinea is set, and handlers
 * such as IvaChangued, cambioValorOImporte and dblCantidad_ValueChanged skip or limit their
 * recalculations. Most business work is delegated to Model and OAS. Whenever the line's base
 * amount changes, RepartosControl is given the new total so the distribution lines follow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using NordeLin.Aplicacion.Model;
using SolrelorUowClient;
using BelteFen;
using CalreNix;
using Color = BelteFen.Color;
using Aplicacion.Extensions;
using Aplicacion.Models;
using Globales;
using NordeLin.Aplicacion.Extensions;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Printing;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Windows;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;
using Infragistics.Windows.DataPresenter;
using System.Windows.Forms;
using System.IO;
using System.Windows.Markup;
using Aplicacion.Interfaces;
using GlobalesClientes;
using System.Threading;
using Aplicacion.Views;
using NordeLin.Módulos;
using CrystalDecisions.Shared;
using Aplicacion.Controls;
using Aplicacion.Exceptions;
using Message = Aplicacion.Models.Message;
using Aplicacion.Auxiliares;
using Aplicacion.Extensiones;
using NordeLin.Aplicacion.Views;
using Infragistics.Windows.Helpers;
using Infragistics.Windows;
using Infragistics.Controls.Schedules;
using BelteFen.IProvider;

namespace Aplicacion.Views
{
  #region VARIABLES
  /// <summary>
  /// Lógica de interacción para ctlFacturasVenta.xaml
  /// </summary>
  public partial class ctlFacturasVenta : System.Windows.Controls.UserControl, IFacturas
  {
    #region Eventos

    /// <summary>
    /// Copies the IVA, IRPF and surcharge percentages of the line's tax code into the active line,
    /// then recalculates its amounts with the header's prompt-payment discount, special discount
    /// and currency. It does nothing while EntraEnLinea is set, so loading a stored line keeps its
    /// own values.
    /// </summary>
    private void IvaChangued()
    {
      if (EntraEnLinea)
        return;

      if (_DatoActivo != null)
      {
        // When the line has no tax code, a fresh IvasDto is used, so the percentages copied below
        // are that object's defaults.
        var iva = new IvasDto();
        if (_LineaActiva.Codigo_iva != null)
          iva = OAS.Uow.Ivas.Get(_LineaActiva.Codigo_iva.Value);

        _LineaActiva.Valor_iva = iva.Pc_iva;
        _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
        _LineaActiva.Valor_irpf = iva.Pc_irpf;
        _LineaActiva.Valor_recargo = iva.Pc_re; 
        _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
      }
     
    }

    /// <summary>
    /// Refreshes the header currency, then, outside line loading, recalculates the active line and
    /// hands its new base amount to RepartosControl. ImporteTotalLinea must be set before
    /// ModificaImportesPorCambioImporteTotalLinea runs, or the distributions would be rescaled
    /// against the old total.
    /// </summary>
    private void cambioValorOImporte()
    {
    
      // The currency entity is refreshed even while loading, so every later ActualizaImportes call
      // uses the header's current currency.
      _DatoActivo.Divisa1 = OAS.GetDivisaEntity(_DatoActivo.Divisa);
      if (EntraEnLinea == false)
      {
        // The "tariff includes VAT" checkbox changes how ActualizaImportes reads the price, so it
        // is copied into the line before the recalculation.
        _LineaActiva.Tarifa_iva_incluido = chkTarifaIvaIncluido.IsChecked.ToBool();
        _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
        RepartosControl.ImporteTotalLinea = _LineaActiva.Importe_base.GetValueOrDefault();
        RepartosControl.RefrescaLista();
        RepartosControl.ModificaImportesPorCambioImporteTotalLinea();
      }
    }
    /// <summary>
    /// Se actualizan las lineas de reparto de la linea activa.
    /// </summary>
    public void ActualizaPlantillasReparto()
    {
      //Puede que se haya cambiado la linea activa por comprobación de bloqueo de artículo por campaña, por eso se establece la RepartosControl
      Model.CompruebaPlantillaRepartos(_LineaActiva, activaActualizacion: true);
      // Rebuilds the distribution list from the line's stored distributions, using the base amount
      // as the total that each percentage applies to (0 when the base amount is null).
      RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Facturas_venta_repartos.ToList(), _LineaActiva.Importe_base.GetValueOrDefault()), _LineaActiva.Importe_base);
      RefrescaLabelRepartos();
    }
    #endregion

    #region USER PROCEDURES

    #region Eventos

    #region Lotes
    /// <summary>
    /// Adds lot quantity to the active line for the typed warehouse and lot, or replaces the
    /// quantity of an existing entry for that same pair, but only if it fits in the quantity still
    /// pending. Example: line quantity 10 and lots summing 6, of which 2 are this lot: pending is
    /// 10 - 6 + 2 = 6, so up to 6 is accepted.
    /// </summary>
    private void btnAñadirLote_Click(object sender, RoutedEventArgs e)
    {
      // A lot can only be recorded against a warehouse that exists locally.
      if (!OAS.ExisteAlmacenLocal(UCAlmacen.AlmacenCodigo))
      {
        System.Windows.MessageBox.Show("El almacén no existe. Indique un almacén válido.");
        return;
      }

      Facturas_venta_lineas_lotes linea = _LineaActiva.Facturas_venta_lineas_lotes.Where(x => x.Almacen == UCAlmacen.txtAlmacen.Text && x.Lote == txtLote.Text).FirstOrDefault();
      decimal? dif = null;
      decimal suma = _LineaActiva.Facturas_venta_lineas_lotes.Sum(s => s.Cantidad);
      // For a new lot, pending is the line quantity minus all lots; for an existing lot, its
      // current quantity is added back because it will be replaced, not summed.
      if (linea == null)
        dif = _LineaActiva.Cantidad - suma;
      else
        dif = _LineaActiva.Cantidad - suma + linea.Cantidad;

      // Absolute values are compared, so negative lines behave alike: pending -5 accepts a lot of
      // -3.
      if (Math.Abs(dif.GetValueOrDefault()) >= Math.Abs((decimal)dblCantidadLote.Value))
      {
        if (linea == null)
        {
          linea = new Facturas_venta_lineas_lotes();
          linea.Id = Guid.NewGuid();
          linea.Almacen = UCAlmacen.txtAlmacen.Text;
          linea.Lote = txtLote.Text;
          linea.Precio_coste_lote = 0;
          linea.Lote_etiqueta = txtLoteEtiqueta.Text;
          linea.Cantidad = (decimal)dblCantidadLote.Value;
          _LineaActiva.Facturas_venta_lineas_lotes.Add(linea);
          // A new lot also registers a temporary stock movement through the model, while an edited
          // lot updates its movement by Id with the "S" code and the new quantity.
          Model.AddMovimientoTemporal(_LineaActiva);
        }
        else
        {
          linea.Lote_etiqueta = txtLoteEtiqueta.Text;
          linea.Cantidad = (decimal)dblCantidadLote.Value;
          Model.ModifyMovimientoTemporal(linea.Id, "S", linea.Cantidad);
        }
      }
      else
        System.Windows.MessageBox.Show("La cantidad supera la cantidad pendiente de la linea\r\nLa cantidad pendiente es " + dif);
    }

    private void btnBorrarLote_Click(object sender, RoutedEventArgs e)
    {
      // The button's DataContext is the grid DataRecord, whose DataItem is the lot entity of that
      // row.
      Facturas_venta_lineas_lotes linea = (Facturas_venta_lineas_lotes)(((FrameworkElement)sender).DataContext as Infragistics.Windows.DataPresenter.DataRecord).DataItem;

      // The Id is kept before removal so the matching temporary movement can be removed
      // afterwards.
      var id = linea.Id;
      _LineaActiva.Facturas_venta_lineas_lotes.Remove(linea);
      this.Model.RemoveMovimientoTemporalById(id, "S");
    }

    /// <summary>
    /// File.Create overwrites any existing file with that name, and WriteTo writes the whole buffer
    /// of the stream whatever its current Position is.
    /// </summary>
    public static void SaveMemoryStream(MemoryStream ms, string FileName)
    {
      FileStream outStream = File.Create(FileName);
      ms.WriteTo(outStream);
      outStream.Flush();
      outStream.Close();
    }

    /// <summary>
    /// Opens the temporary lot query for the line's article, warehouse and centre, fills the
    /// warehouse and lot boxes from the chosen row and adds the lot. If the returned quantity is
    /// smaller than the quantity box, the box is first lowered to it; otherwise the typed quantity
    /// is added. The pending lot quantity is recomputed at the end.
    /// </summary>
    private void btnConsultaLotes_Click(object sender, RoutedEventArgs e)
    {
      frmConsulta cons = new frmConsulta();
      var resultados = cons.ConsultaLoteTemporal(TipoSerie.VentasFactura, OAS.Usuari.Id_usuario, UCAlmacen.txtAlmacen.Text, _LineaActiva.Articulo, _DatoActivo.Fk_centro);
      // Nothing happens when the query returns no row or an empty value in that column.
      if (resultados != null && resultados.Any() && resultados[1] != null && resultados[1].ToString() != "")
      {
        UCAlmacen.txtAlmacen.Text = resultados[3].ToString();
        txtLote.Text = resultados[5].ToString();
        if (resultados[7].ToDecimal() > dblCantidadLote.Value.ToDecimal())
        {
          btnAñadirLote_Click(sender, e);
        }
        else
        {
          dblCantidadLote.Value = resultados[7].ToDecimal();//Marca cantidad resultante del calculo de la cantidad pendiente de los lotes
          btnAñadirLote_Click(sender, e);
        }
        Funciones.Tabula();
        AsignarPendienteLoteLineaActiva();
      }

    }
    #endregion

    #region Pestañas

    /// <summary>
    /// The manual-edit flag is set before the totals are recomputed, so ActualizaTotalesFactura
    /// runs with it already on.
    /// </summary>
    private void DataGridIvas_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
    {
      //Indicador de que se ha modificado manualmente la tabla de impuestos
      _DatoActivo.Ivas_modificados = true;
      _DatoActivo.ActualizaTotalesFactura();
    }

    /// <summary>
    /// Same sequence as the tax grid, using the base-tax flag instead.
    /// </summary>
    private void DataGridImpuestosBase_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
    {
      //Indicador de que se ha modificado manualmente la tabla de impuestos
      _DatoActivo.Impuestos_modificados = true;
      _DatoActivo.ActualizaTotalesFactura();
    }

    #endregion

    #region Cabecera

    /// <summary>
    /// After the number changes, series and number are cascaded on the header and copied into the
    /// active line, so a line added afterwards carries the new values.
    /// </summary>
    private void lngNumero_ValueChanged(object sender, EventArgs e)
    {
      if (_DatoActivo == null)
        return;

      _DatoActivo?.ActualizaSerieNumeroCascada();//Actualiza serie y número segun la propiedad serie
      _LineaActiva.Serie = _DatoActivo.Serie;
      _LineaActiva.Numero = _DatoActivo.Numero;
    }

    /// <summary>
    /// Writes the header's number and series into every stored line, so none keeps the previous
    /// values after the header changes.
    /// </summary>
    private void ActualizaNumeroFacturaEnLineas()
    {
      for (int i = 0; i < _DatoActivo.Facturas_venta_lineas.Count; i++)
      {
        _DatoActivo.Facturas_venta_lineas[i].Numero = _DatoActivo.Numero;
        _DatoActivo.Facturas_venta_lineas[i].Serie = _DatoActivo.Serie;
      }
    }

    /// <summary>
    /// Focus is queued on the Dispatcher at Input priority so it runs after the current event
    /// handling, not in the middle of it; a null element is ignored.
    /// </summary>
    private void PutFocusOnControl(System.Windows.Controls.Control element)
    {
      if (element != null)
        Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new ThreadStart(delegate ()
        {
          element.Focus();
        }));
    }

    /// <summary>
    /// A free number is requested and the advance-payment flag is taken from the series only for a
    /// new invoice that is not in view mode. The company is taken from the series whenever one is
    /// selected, including on existing invoices.
    /// </summary>
    private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
    {
      var riga = (Series_facturas_ventaDto)cboSerie.SelectedItem;
      if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Visualizar && riga != null && _DatoActivo.ChangeTracker.State == ObjectState.Added)
      {
        SolicitarNumeroLibre();

        _DatoActivo.Factura_cobro_anticipado = OAS.EsSerieCobrosAnticipados(riga.Serie);

        this.Model.UpdateFacturasCobroAvanzadoPendientes();
      }

      if (riga != null)
        _DatoActivo.Fk_empresa = riga.Fk_empresa_habitual;
    }

    /// <summary>
    /// Envia la solicitud del siguiente no disponible teniendo mirar la serie del documento actual.
    /// </summary>
    private void SolicitarNumeroLibre()
    {
      var riga = (Series_facturas_ventaDto)cboSerie.SelectedItem;

      if (riga != null)
      {
        // The model fetches the next free number for the series; the cascade then updates the
        // header, and the result is copied into the active line.
        Model.GetNumeroLibreSeries(riga?.Serie, TipoSerie.VentasFactura);
        _DatoActivo?.ActualizaSerieNumeroCascada();
        _LineaActiva.Numero = _DatoActivo.Numero;
        _LineaActiva.Serie = _DatoActivo.Serie;
      }
    }

    #endregion Cabecera
    #endregion

  
    #region Domicilio de envío

    /// <summary>
    /// Empties the lot entry fields; the quantity is set to null rather than 0.
    /// </summary>
    private void LimpiaCampos()
    {

      UCAlmacen.txtAlmacen.Text = "";
      txtLote.Text = "";
      txtLoteEtiqueta.Text = "";
      dblCantidadLote.Value = null;
    }

    private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e)
    {
      // Passes the address combo and list along with the client code so the new address can be
      // shown there.
      OAS.NuevaDireccionPersona(cboDireccionEnvio, _DatoActivo.Codigo_cliente, ListDirecciones);
    }
    #endregion

    #region COMBOS en tabla
    /// <summary>
    /// The source is bound again on every focus, so the combo always shows the current OAS
    /// collection.
    /// </summary>
    private void cboIva_GotFocus(object sender, RoutedEventArgs e)
    {
      cboIva.ItemsSource = OAS.colIvasExpedidos;
    }

    private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
    {
      cboFormaPago.ItemsSource = OAS.colFormasPago;
    }

    private void cboFormaEnvio_GotFocus(object sender, RoutedEventArgs e)
    {
      cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
    }

    #endregion


    #region Métodos
    /// <summary>
    /// Al aceptar el cambio de articulo, comprueba se es necesario lanzar consultas para recalcular la cantidad en el caso de que cambie el porcentaje bruto.
    /// </summary>
    private void RefrescaCambioArticulo()
    {
      // Bulk quantity and the article-changed test are taken before Model refreshes the line,
      // because the quantity recalculation depends on the state before that refresh.
      if (Model == null)
        return;

      decimal bu = _LineaActiva.Bultos.ToDecimal();
      bool cambioArticulo = articleTracker.HasChanged(_LineaActiva, _LineaActiva.Articulo);

      RefrescaValoresComisiones();
      Model.RefrescaCambioArticulo(_LineaActiva, EntraEnLinea, false);

      // The quantity is recalculated from packages only outside loading, when the article really
      // changed and there are packages. Example: 3 packages and a new article trigger it; 0
      // packages do not.
      if (!EntraEnLinea & cambioArticulo && bu > 0)
        RecalculoCantidadPorCambioArticulo();
      RefrescaPesos();
      ComprobarMascarasDecimales();

      // Distribution templates are refreshed only when they depend on the article, and never while
      // a line is loading.
      if (!EntraEnLinea && BelteFen.DocModel.PlantillasDependenDelArticulo)
        ActualizaPlantillasReparto();
    }

    private void chkComisionesManuales_Click(object sender, RoutedEventArgs e)
    {
      // Unchecking manual commissions recalculates only the active line, leaving the stored lines
      // as they are.
      if (chkComisionesManuales.IsChecked != true)
        RefrescaValoresComisiones(true, recalculaTodasLasLineas: false);
    }

    /// <summary>
    /// Refresca los valores de las comsiones en todas las lineas deL documento
    /// </summary>
    /// <param name="buscaLineaActiva">Indique true si la linea activa debe ser considerada en este refresco</param>
    /// <param name="recalculaTodasLasLineas">Indique true, todas las lineas excepto la línea activa son recalculadas según los valores de comisiones actuales.</param>
    private void RefrescaValoresComisiones(bool buscaLineaActiva = true, bool recalculaTodasLasLineas = false)
    {
      // Without a client, no commission can be found, so nothing is changed.
      if (_DatoActivo == null || _DatoActivo.Codigo_cliente.IsNullOrEmptyOrWhiteSpace())
        return;

      //Refresca la comisión en la linea activa
      if (buscaLineaActiva)
      {
        if (_LineaActiva != null && !_LineaActiva.Articulo.IsNullOrEmptyOrWhiteSpace())
        {
          OAS.AplicarComisionesALinea(_LineaActiva,
             _DatoActivo.Codigo_cliente,
             _LineaActiva.Articulo,
             _DatoActivo.Representante1,
             _DatoActivo.Representante2,
             _DatoActivo.Representante3,
             _DatoActivo.Representante4,
             _DatoActivo.Representante5,
             VentaCompraEnum.Venta, _DatoActivo.Fk_empresa);

          _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
        }
      }

      //Recalcula todas las lineas menos la activa, esto es necesario cuando se modifica el representante a nivel de cabecera, pero no queremos que se refleje en la linea activa.
      if (recalculaTodasLasLineas.ToBool())
      {
        // Each stored line with an article gets commissions from the current header
        // representatives and company, and its amounts are recomputed.
        foreach (Facturas_venta_lineas lin in _DatoActivo.Facturas_venta_lineas)
        {
          if (!_DatoActivo.Codigo_cliente.IsNullOrEmptyOrWhiteSpace() &&
             !lin.Articulo.IsNullOrEmptyOrWhiteSpace())
          {
            OAS.AplicarComisionesALinea(lin,
                _DatoActivo.Codigo_cliente,
                lin.Articulo,
                _DatoActivo.Representante1,
                _DatoActivo.Representante2,
                _DatoActivo.Representante3,
                _DatoActivo.Representante4,
                _DatoActivo.Representante5,
                VentaCompraEnum.Venta,  _DatoActivo.Fk_empresa);

            lin.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
          }
        }


      }
    }

    /// <summary>
    /// Always true, so this control always offers adding documents.
    /// </summary>
    public bool AdmiteAñadirDocumento => true;
    /// <summary>
    /// Muestra la ventana de añadir documento.
    /// </summary>
    public void AñadirDocumento()
    {
      //Esto elimina el caracter '/' al principio de la serie si el foco estaba en la etiqueta para que éste no salga sellecionado en la busqueda de documento origen
      if (dteFecha.IsKeyboardFocusWithin)
      {
        // Focus is moved and pending events processed before the dialog opens.
        cboSerie.Foco();
        Funciones.DoEvents();
      }
      // The dialog is opened only when the invoice has a series and a number of at least 0.
      if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Serie) && _DatoActivo.Numero > -1)
      {
        var frmAñadirDocumento = new FrmAñadirDocumento(this.UCCliente.PersonaCodigo, "FV");
        frmAñadirDocumento.ShowDialog();
        var ListAlbaranesSelected = frmAñadirDocumento.ListAlbaranesSelected;
        var ListPedidosSelected = frmAñadirDocumento.ListPedidosSelected;
        var ListPresupuestosSelected = frmAñadirDocumento.ListPresupuestosSelected;
        var ListCantidadesPendientes = frmAñadirDocumento.ListCantidadesPendientes;

        // Lines are generated only when at least one delivery note, order or quote was picked. The
        // DataContext is cleared and set again to force the grid to rebind to the collection.
        if (ListAlbaranesSelected.Count > 0 || ListPedidosSelected.Count > 0 || ListPresupuestosSelected.Count > 0)
        {
          Model.GenerarLineas(ListPresupuestosSelected, ListPedidosSelected, ListAlbaranesSelected, ListCantidadesPendientes);
          xamDataGridLineas.DataContext = null;
          xamDataGridLineas.DataContext = _DatoActivo.Facturas_venta_lineas;
          // The client chosen in the dialog is used only if the invoice had none.
          if (!_DatoActivo.Codigo_cliente.HasValue())
            _DatoActivo.Codigo_cliente = frmAñadirDocumento.ClienteSelected;
        }

        // OnClose is called whether or not anything was selected.
        frmAñadirDocumento.OnClose();
      }
      else
      {
        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique primero una Serie y número de factura");
        MyAppCommands.ShowAllMessages();
      }
    }

    private void deleteLineaButton_Click(object sender, RoutedEventArgs e)
    {
      if (xamDataGridLineas.ActiveDataItem is Facturas_venta_lineas)
      {
        Facturas_venta_lineas linea = xamDataGridLineas.ActiveDataItem as Facturas_venta_lineas;

        //Si la linea activa es la que se pretende borrar, hay que eliminarla de la linea activa volviendo a crear una nueva
        if (_LineaActiva.Id == linea.Id)
          NuevaLinea(true);

        this.Model.DeleteLinea(linea.Id);
        // The grid is bound again to the collection after the model removes the line.
        xamDataGridLineas.DataContext = _DatoActivo.Facturas_venta_lineas;
      }
    }

    /// <summary>
    /// Text lines open their own editor and stop here. Otherwise a pending active line with an
    /// article (PuedeCerrar false) is validated and added first; if validation fails, the messages
    /// are shown and editing stops. A new active line is then created, the stored line copied into
    /// it with tracking stopped and EntraEnLinea on, and its distributions loaded.
    /// </summary>
    private void EditarLinea(Guid id)
    {
      var linEditable = _DatoActivo?.Facturas_venta_lineas.FirstOrDefault(x => x.Id == id);
      if (EditaLineaTextoSiLoEs(linEditable))
        return;

      PutFocusOnControl(dblPrecioBruto);

      if (_LineaActiva != null && !_LineaActiva.PuedeCerrar)
      {
        if (_LineaActiva.Articulo.HasValue())
        {
          if (Model.ValidaLineaParaAñadir(_LineaActiva))
          {
            Aplicacion.Extensions.LiteralManager.LiteralList.Clear();

            // Anular_restante is taken from the stored version of the line before adding it, so
            // the value on the stored line is kept.
            var lineaRef = _DatoActivo.Facturas_venta_lineas.SingleOrDefault(x => x.Id == _LineaActiva.Id);

            if (lineaRef != null)
              _LineaActiva.Anular_restante = lineaRef.Anular_restante;

            AñadirLinea();
          }
          else
          {
            MyAppCommands.ShowAllMessages();
            return;
          }
        }
      }

      // A pending active line without an article is dropped here, since only lines with an article
      // are added above.
      NuevaLinea(true);

      //Si se ha creado o añadido una nueva linea, hay que eliminar el StartTracking para que no salten otros ínidcios de actualización.
      _LineaActiva.StopTracking();

      var linea = _DatoActivo.Facturas_venta_lineas.Where(obj => obj.Id == id).FirstOrDefault();

      // EntraEnLinea keeps the value-changed handlers from recalculating while the stored values
      // are copied in.
      EntraEnLinea = true;
      Aplicacion.Model.DocumentosGenerator.CopyFacturaVentaLineaToLineaActiva_NUEVA(linea, _LineaActiva);

      //Comprueba que la entidad no esté a nulo si hay Id
      Model.RefrescaEntidadArticulo(_LineaActiva);
      ComprobarMascarasDecimales();
      EntraEnLinea = false;
      uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(false);

      //Se activa el tracking de nuevo porque ya no se va modificar la linea activa durante el resto de la aplicacion.
      _LineaActiva.StartTracking();


      RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Facturas_venta_repartos.ToList(),  _LineaActiva.Importe_base.ToDecimal()), _LineaActiva.Importe_base);
      // With PuedeCerrar set, the next EditarLinea call will not add this line again unless
      // something clears the flag.
      _LineaActiva.PuedeCerrar = true;
      EntraEnLinea = false;
      RefrescaLabelRepartos();
      RefrescaContextos();
    }

    private void UCArticulo_LineaTextoSolicitada(object sender, EventArgs e)
    {
      CrearLineaTexto();
    }

    private void BtnLineaTexto_Click(object sender, RoutedEventArgs e)
    {
      CrearLineaTexto();
    }

    private void CrearLineaTexto()
    {
      if (_DatoActivo == null)
        return;

      // The dialog adds the text line to the collection using the next free line number; when
      // Crear returns null, the active line is left as it was.
      var dlgCrearTextoClasico = Aplicacion.Model.LineasTextoClasico.Crear(_DatoActivo.Facturas_venta_lineas, _DatoActivo.Serie, _DatoActivo.Numero, _DatoActivo.GetNumeroLineaLibre(), Window.GetWindow(this));
      if (dlgCrearTextoClasico == null)
        return;

      NuevaLinea(true);
    }

    /// <summary>
    /// Returns true when the line was a text line and was opened in the text editor, which tells
    /// the caller to stop.
    /// </summary>
    private bool EditaLineaTextoSiLoEs(CalreNix.ILineaDocTexto lin)
    {
      if (lin == null || lin.EsTexto == false)
        return false;

      Aplicacion.Model.LineasTextoClasico.Editar(lin, Window.GetWindow(this));
      return true;
    }

    private void EditarLineaActivaGrid()
    {

      // Only a DataRecord carries a line in DataItem; any other active record is ignored.
      if (xamDataGridLineas.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord)
      {
        Facturas_venta_lineas item = (Facturas_venta_lineas)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGridLineas.ActiveRecord).DataItem;
        EditarLinea(item.Id);
      }
    }

    /// <summary>
    /// Convierte la <see cref="CalreNix.Facturas_venta_repartos" /> a <see cref="RepartosPorcentajeMultiple" />
    /// </summary>
    /// <param name="listaEntidadesRepartos">Lista de entidad a convertir</param>
    private List<RepartosPorcentajeMultiple> EntidadRepartosToListaRepartosMultiple(IEnumerable<Facturas_venta_repartos> listaEntidadesRepartos, decimal importeTotalLinea)
    {
      // A null list gives null; each distribution keeps its id, amount, code and percentage, with
      // the line total attached.
      if (listaEntidadesRepartos != null)

        return listaEntidadesRepartos.Select(x => new RepartosPorcentajeMultiple(x.id, x.importe, importeTotalLinea, x.fk_codigo_reparto.ToShort(), x.Porcentaje.ToDecimal())).ToList();

      return null;
    }
    #endregion

    #region LOL QUE NO SE ESTÁN USANDO
    private void button2_Click(object sender, RoutedEventArgs e)
    {
      BuscarLotes();
    }

    private void BuscarLotes()
    {
      if (_LineaActiva != null)
        this.Model.BuscaLotes(_LineaActiva);
    }


    #endregion

    /// <summary>
    /// Weights are not refreshed while loading, but the pending lot quantity and packages are
    /// recalculated every time.
    /// </summary>
    private void dblCantidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      if (!EntraEnLinea)
        RefrescaPesos();
      AsignarPendienteLoteLineaActiva();
      RecalculoBultosPorCambioCantidad();
    }

    public void AsignarPendienteLoteLineaActiva()
    {
      // Example: quantity 10 with lots of 4 and 3 leaves 3 in the lot quantity box.
      dblCantidadLote.Value = dblCantidad.Value.ToDecimal() - _LineaActiva.Facturas_venta_lineas_lotes.Sum(x => x.Cantidad);
    }

    /// <summary>
    /// LostKeyboardFocus also fires when focus moves between the editor's own parts, so the work
    /// runs only once focus has left the editor entirely.
    /// </summary>
    private void dblCantidad_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
    {
      if (!dblCantidad.IsKeyboardFocusWithin)
      {
        RecalculoBultosPorCambioCantidad();
        // When tariffs by quantity are off, no discounts are applied here at all.
        if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool() && !Model.RefrescaTarifa(_LineaActiva))//Si no se ha cambiado la tarifa, se aplican descuentos (auqne posteriormente, también se aplican en RefrescaTarifa)
          Model.AplicaDescuentosArticuloPersona(_LineaActiva);
        cambioValorOImporte();
        // Lots are rescaled only when the line quantity drops below their total, for example lots
        // of 6 against a new quantity of 4.
        if (_LineaActiva.Cantidad < _LineaActiva.Facturas_venta_lineas_lotes.Sum(x => x.Cantidad))
          _LineaActiva.RecalculaCantidadesLotesSegunCantidadPrincipal();
        BuscarLotes();
      }
    }

    private void uCArticuloDescripcion1_CodigoArticulo_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
    {
      if (_DatoActivo == null || _LineaActiva == null)
        return;

      // The article refresh runs only once focus has really left the article code editor.
      if (!uCArticuloDescripcion1.lngArticulo.IsKeyboardFocusWithin)
      {
        //Si el representante(s) son editables en la tabla, hay que actualizar sus valores dependiendo de cada línea del documento.
        //En caso contrario, no se refresca y hay que usar las comisiones del cliente
        RefrescaCambioArticulo();
      }
    }

    private void cboIva_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
    {
      IvaChangued();
    }

    private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false, string persona = "", bool esPackingList = false, bool obviarNoImprimir = false)
    {
      // This control's ToString() is passed along with the document key and options to the model's
      // print call.
      this.Model.ImprimirDocumento(serie, numero, enviarPorEmail, persona, esPackingList, this.ToString(), obviarNoImprimir);
    }

    private void ExportarFactura(string serie, long numero)
    {
      // A signed PDF is exported only when a certificate file path is set for this PC, using the
      // certificate password set there.
      if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica))
      {
        Aplicacion.Model.ImpresionDocumento.ExportarPdfFirmado(TipoDoc.CabeceraFacturasDeVenta, serie, numero, @"c:\BBDD", "hola", OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica,
            OAS.ParametrosGeneralesPorPC.CertificadoPasswordFirmaElectronica, null, this.ToString());
      }
    }

    private void txtObservaciones_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
    {
    }
    #endregion

    private void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
    {
      // Double-clicking the label moves keyboard focus to the first amount-discount field.
      System.Windows.Input.Keyboard.Focus(dblValorDtoImporte1);
    }

    private void tabLineaDescuentos_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
    {
      // Marking the event handled stops the routed GotKeyboardFocus from reaching parent elements.
      e.Handled = true;
    }
  }
  #endregion
}
