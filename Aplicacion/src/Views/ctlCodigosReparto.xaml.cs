/*
 * Lets the user list, create, edit, save and delete Asientos_codigos_repartoDto records through a
 * grid and a bound form. Both are backed by one RestColModelV2 holding the grid collection
 * (ColDatos) and the record being edited (Entity). Toolbar commands delegate to private helpers:
 * NuevoDato opens an editable blank record, while NuevoDatoTotal (Cancelar) starts a blank entity
 * but leaves the form read-only. Saves and deletes that report no errors refresh the shared
 * OAS.colCodigosReparto list before reloading the grid. ESTADO tracks NULO, NUEVO, CARGANDO,
 * EDITANDO or CONSULTA, and OnClose must be the last call because it nulls the model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infragistics.Windows.DataPresenter;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using BelteFen;
using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Interfaces;
using Globales;
using GlobalesClientes;

namespace Aplicacion.Views
{
  /// <summary>
  /// Interaction logic for ctlCodigosReparto.xaml
  /// </summary>
  public partial class ctlCodigosReparto : UserControl, IMantenimientos, IFormControlBarraPrincipal
  {
    /// <summary>
    /// Built in the constructor and set to null by OnClose, so no member that uses it may run after
    /// OnClose.
    /// </summary>
    RestColModelV2<Asientos_codigos_repartoDto> _restColModel;
    private string _menuName;
    public string MenuName
    {
      get { return _menuName; }
      set
      {
        _menuName = value;
        ESTADO.EstadoCambiado();
      }
    }

    public void AplicaSeguridad(string menuName)
    {
      MenuName = menuName;
      ESTADO.AplicaSeguridad(menuName);
    }
    private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

    public ctlCodigosReparto()
    {
      // The screen starts in NULO before the XAML loads.
      ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
      this.ESTADO.EsMantenimientoSimple = true;
      // BB is created by InitializeComponent, so the model can only be built after it.
      this.InitializeComponent();
      _restColModel = new RestColModelV2<Asientos_codigos_repartoDto>(this.BB, OAS.Uow.AsientosCodigosReparto);
    }
    
    private Asientos_codigos_repartoDto _DatoActivo
    {
      get { return _restColModel.Entity; }
    }

    #region Implementación de Funciones de la barra de tareas
    public void Guardar(object sender, ExecutedRoutedEventArgs e)
    {
      GuardarDato();
    }
    public void Cancelar(object sender, ExecutedRoutedEventArgs e)
    {
      NuevoDatoTotal();
    }
    public void Nuevo(object sender, ExecutedRoutedEventArgs e)
    {      
      NuevoDato();
    }
    public void Duplicar(object sender, ExecutedRoutedEventArgs e)
    {
      MessageBox.Show("No implementado");
    }
    public void Editar(object sender, ExecutedRoutedEventArgs e)
    {
      MessageBox.Show("No implementado");
    }
    public void Borrar(object sender, ExecutedRoutedEventArgs e)
    {
      BorrarDato();
    }
    public void Imprimir(object sender, ExecutedRoutedEventArgs e)
    {
      MessageBox.Show("No hay nada que imprimir");
    }
    public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
    {
      this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
    }

    public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
    {
      this.xamDataGrid1.ExportaXPS();
    }
    public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
    {
	  this.xamDataGrid1.ImprimirGrid("");
    }

    #endregion

    public void Enfoca()
    {
    }

    /// <summary>
    /// Fills the combo's choices and binds the grid and form. The form stays disabled until Nuevo
    /// or a row activation enables it, and no blank record is started here.
    /// </summary>
    public void IniciaDatos()
    {
      this.cboTipoReparto.ItemsSource = OAS.colTiposReparto;
      this.grdCampos.IsEnabled = false;

      this.xamDataGrid1.DataContext = _restColModel.ColDatos;

      setDataContext();
    }
    /// <summary>
    /// Focus goes to the BB filter box before ESTADO is notified, so typing right after activation
    /// lands in the filter.
    /// </summary>
    public void ControlActivado()
    {
      this.BB.txtFiltro.Focus();
      ESTADO.EstadoCambiado();
    }


    /// <summary>
    /// Unhooks the grid and bar handlers and clears every binding before dropping the model.
    /// </summary>
    public void OnClose()
    {
      _restColModel.OnClose();
      this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
      this.BB.BusquedaClick -= BB_BusquedaClick;
      this.xamDataGrid1.ViewSettings = null;
      this.xamDataGrid1.DataContext = null;
      this.grdCampos.DataContext = null;
      this.DataContext = null;
      this._restColModel = null;
    }

    private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
    {
      // Only data records are handled, and the cast expects an Asientos_codigos_repartoDto item.
      // The code box is locked for a loaded record and only NuevoDato enables it again.
      if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
      {
        // The flag is CARGANDO while the entity loads and the form rebinds. It becomes
        // EDITANDO once the form is ready.
        this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
        var dato = (Asientos_codigos_repartoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
        _restColModel.GetEntity(dato);

        setDataContext();

        this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
        this.BB.MostrarEstado("EDITANDO");
        this.txtCodigo.IsEnabled = false;
        this.grdCampos.IsEnabled = true;
      }
    }

    /// <summary>
    /// Reloads ColDatos and rebinds the grid, then leaves the form disabled in CONSULTA.
    /// </summary>
    public void Busqueda()
    {
      _restColModel.RefreshColDatos(xamDataGrid1);

      this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
      this.BB.MostrarEstado("CONSULTA");
      this.grdCampos.IsEnabled = false;
      this.xamDataGrid1.DataContext = _restColModel.ColDatos;
    }
    public void ConfiguraBarraHerramientas()
    {
      MyAppCommands.ConfiguraBarraHerramientas(this);
    }
    void BB_BusquedaClick(object sender, EventArgs e)
    {
      Busqueda();
    }
    #region Funciones de la barra de filtro y tareas
    public void SetVisibilityBB(int nPags, ushort nPag)
    {
      this.BB.SetVisibilityBB(nPags, nPag);
    }
    public void SetBBValue(ushort nPag)
    {
      // A page of 0 shows the grid's record count, for example 8 rows give "8 registros"; any
      // other value moves the BB progress bar to that page.
      if (nPag == 0)
      {
        var sReg = this.xamDataGrid1.Records.Count().ToString() + " registros";
        this.BB.SetValueZero(sReg);
      }
      else
      {
        this.BB.PB.Value = nPag;
        this.SetStringEstado(nPag);
      }
    }
    public void SetStringEstado(ushort nPag)
    {
      this.BB.SetStringEstado(nPag);
    }
    #endregion
    void GuardarDato()
    {
      // IsNullOrEmpty treats a null text as missing too. On a save with no errors,
      // OAS.colCodigosReparto is refreshed so that shared list matches the saved data, then the
      // grid is reloaded and an editable blank record is started.
      if (string.IsNullOrEmpty(this.txtCodigo.Text))
      {
        LiteralManager.LiteralList.AddError("Inserte un código de reparto");
      }
      else
      {
        _restColModel.SaveEntity();
        if (!LiteralManager.HasErrors())
        {
          OAS.colCodigosReparto.Refresh();
          Busqueda();
          NuevoDato();
        }
      }
      MyAppCommands.ShowMessages();
    }
    /// <summary>
    /// Focuses the code box for typing a new key and binds the form to the fresh entity.
    /// </summary>
    void NuevoDato()
    {
      _restColModel.NewEntity();
      this.txtCodigo.IsEnabled = true;
      this.txtCodigo.Focus();
      this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
      this.grdCampos.DataContext = _DatoActivo;
      this.grdCampos.IsEnabled = true;
      this.BB.MostrarEstado("NUEVO");
    }
    void NuevoDatoTotal()
    {
      // Starts a blank entity but keeps the code box and form disabled in CONSULTA. The form is
      // not rebound here.
      _restColModel.NewEntity();
      this.txtCodigo.IsEnabled = false;
      this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
      this.BB.MostrarEstado("CONSULTA");
      this.grdCampos.IsEnabled = false;
      this.BB.MostrarEstado("NUEVO");
    }
    void BorrarDato()
    {
      // On success the shared list is refreshed and the grid reloaded; no blank record follows, so
      // Busqueda leaves the form disabled.
      _restColModel.DeleteEntity();
      if (!LiteralManager.HasErrors())
      {
        OAS.colCodigosReparto.Refresh();
        Busqueda();
      }
      MyAppCommands.ShowMessages();
    }

    void setDataContext()
    {
      this.grdCampos.DataContext = _DatoActivo;
    }

    private void cboTipoReparto_GotFocus(object sender, RoutedEventArgs e)
    {
      // Whenever focus enters the combo, its items are pointed again at OAS.colTiposReparto, the
      // same source IniciaDatos set.
      if (cboTipoReparto.IsFocusWithin)
        this.cboTipoReparto.ItemsSource = OAS.colTiposReparto;
    }

  }
}
