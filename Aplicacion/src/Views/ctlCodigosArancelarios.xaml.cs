/*
 * Lets the user list, create, edit, save and delete Codigos_arancelariosDto records through a grid
 * and a bound form. Both are backed by one RestColModelV2, which holds the grid collection
 * (ColDatos) and the single record being edited (Entity). Toolbar commands arrive through the
 * IMantenimientos handlers, which delegate to the private NuevoDato, GuardarDato and BorrarDato,
 * and activating a grid row loads that record into the form. Each path moves the ESTADO flag
 * between NUEVO, EDITANDO and CONSULTA and shows the matching text on the BB bar. IniciaDatos must
 * run after construction, and OnClose must be the last call because it nulls the model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Extensions;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Views;
using Globales;
using GlobalesClientes;

namespace Aplicacion.Views
{
  /// <summary>
  /// Interaction logic for ctlCodigosArancelarios.xaml
  /// </summary>
  public partial class ctlCodigosArancelarios : UserControl, IMantenimientos, IFormControlBarraPrincipal
  {
    /// <summary>
    /// Owns the grid collection and the current record. It is built in the constructor and set to
    /// null by OnClose, so any later call that touches it fails.
    /// </summary>
    private RestColModelV2<BelteFen.Codigos_arancelariosDto> _restColModel;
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

    /// <summary>
    /// Assigning MenuName already raises EstadoCambiado; ESTADO then applies the security rules for
    /// the same menu.
    /// </summary>
    public void AplicaSeguridad(string menuName)
    {
      MenuName = menuName;
      ESTADO.AplicaSeguridad(menuName);
    }

    /// <summary>
    /// Read through on every access rather than cached, so each rebind uses whatever entity the
    /// model currently holds.
    /// </summary>
    private Codigos_arancelariosDto _DatoActivo
    {
      get { return _restColModel.Entity; }
    }

    private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

    public ctlCodigosArancelarios()
    {
      // Field initializers run before the constructor body, so ESTADO already exists here.
      this.ESTADO.EsMantenimientoSimple = true;
      this.InitializeComponent();
      // InitializeComponent creates the named XAML elements, so BB exists only after it; the model
      // is built afterwards so it can use that bar.
      _restColModel = new RestColModelV2<Codigos_arancelariosDto>(this.BB, OAS.Uow.CodigosArancelarios);
    }
      
    void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
    {
    }

    public void Guardar(object sender, ExecutedRoutedEventArgs e)
    {
      GuardarDato();
    }
    public void Cancelar(object sender, ExecutedRoutedEventArgs e)
    {
    }
    public void Nuevo(object sender, ExecutedRoutedEventArgs e)
    {
		NuevoDato();
      this.BB.MostrarEstado("NUEVO");
    }
    public void Duplicar(object sender, ExecutedRoutedEventArgs e)
    {
    }
    public void Editar(object sender, ExecutedRoutedEventArgs e)
    {
    }
    public void Borrar(object sender, ExecutedRoutedEventArgs e)
    {
      // BorrarDato already starts a blank record when the delete succeeds. The extra NuevoDato
      // below also leaves the form blank when the delete reports errors.
      BorrarDato();
      NuevoDato();
      this.BB.MostrarEstado("NUEVO");
    }
    public void Imprimir(object sender, ExecutedRoutedEventArgs e)
    {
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
    public void Enfoca()
    {
    }
    /// <summary>
    /// Starts a blank record first, then binds the grid to the model's collection and the form to
    /// the active entity.
    /// </summary>
    public void IniciaDatos()
    {
      NuevoDato();
      this.xamDataGrid1.DataContext = _restColModel.ColDatos;
      setDataContext();
    }
    public void ControlActivado()
    {
      this.ESTADO.EstadoCambiado();
    }

    /// <summary>
    /// Unhooks the grid and bar handlers and clears every binding; no other member may be called
    /// afterwards because the model becomes null.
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

    void BB_BusquedaClick(object sender, EventArgs e)
    {
      Busqueda();
    }

    /// <summary>
    /// Reloads ColDatos through the model and rebinds the grid. The form stays disabled in CONSULTA
    /// until a row is activated or a new record is started.
    /// </summary>
    public void Busqueda()
    {
      _restColModel.RefreshColDatos(xamDataGrid1);
      xamDataGrid1.DataContext = _restColModel.ColDatos;
      this.grdCampos.IsEnabled = false;
      this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
    }

    public void ConfiguraBarraHerramientas()
    {
      MyAppCommands.ConfiguraBarraHerramientas(this);
    }

    #region Funciones de la barra de filtro y tareas
    public void SetVisibilityBB(int nPags, ushort nPag)
    {
      this.BB.SetVisibilityBB(nPags, nPag);
    }
    public void SetBBValue(ushort nPag)
    {
      // A page of 0 shows the grid's record count instead of progress, for example 25 loaded rows
      // give "25 registros"; any other value moves the BB progress bar to that page.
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

    private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
    {
      // Only an active data record with a non-null item is loaded. The code box is then locked so
      // the loaded record's key can't be edited, and the form switches to EDITANDO.
      if (xamDataGrid1.ActiveRecord != null)
      {
        if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
        {
          var dato = (Codigos_arancelariosDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
          if (dato != null)
          {
            _restColModel.GetEntity(dato);
            setDataContext();
            this.txtCodigo.IsEnabled = false;
            this.grdCampos.IsEnabled = true;
            this.grdCampos.DataContext = _DatoActivo;
            this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            this.BB.MostrarEstado("EDITANDO");
          }
        }
      }
    }
    
    private void RefrescaCabecera()
    {
      if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
        OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
      else
        OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
    }
    /// <summary>
    /// Starts a blank entity in the model and binds the form to it. It also re-enables and focuses
    /// the code box, which row activation disables.
    /// </summary>
    private void NuevoDato()
    {
      _restColModel.NewEntity();
      this.grdCampos.DataContext = _DatoActivo;
      this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
      this.txtCodigo.IsEnabled = true;
      this.grdCampos.IsEnabled = true;
      this.txtCodigo.Focus();
    }

    void setDataContext()
    {
      this.grdCampos.DataContext = _DatoActivo;
    }

    void GuardarDato()
    {
      // An empty code only adds an error. Otherwise the entity is saved, and only if
      // LiteralManager reports no errors is the grid reloaded and a blank record started. The
      // queued messages are shown in every case.
      if (txtCodigo.Text == string.Empty)
      {
        LiteralManager.LiteralList.AddError("Inserte un código");
      }
      else
      {
        _restColModel.SaveEntity();
        if (!LiteralManager.HasErrors())
        {
          Busqueda();
          NuevoDato();
        }
      }
      MyAppCommands.ShowAllMessages();
    }

    private void BorrarDato()
    {
      // On a successful delete the grid is reloaded and a blank record started; the queued
      // messages are shown either way.
      _restColModel.DeleteEntity();
      if (!LiteralManager.HasErrors())
      {
        Busqueda();
        NuevoDato();
      }
      MyAppCommands.ShowAllMessages();
    }
  }
}
