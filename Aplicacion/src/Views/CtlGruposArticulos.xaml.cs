/*
 * A WPF maintenance screen for article groups. A search through the bar BB reloads the group list
 * in xamDataGrid1 through a RestColModelV2. Activating a row loads that group into the detail
 * panel grdCampos for editing, and the Nuevo, Guardar and Borrar commands create, save or delete
 * the model's active entity. The ESTADO field tracks the screen mode: CONSULTA after a search,
 * then NUEVO or EDITANDO. When the check box is ticked, a second grid, GridArticulos, lists the
 * selected group's articles, and a button removes the filtered-in articles from that group.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Win32;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Flag = Globales.EnumFlagsEstadoMantenimiento;

namespace Aplicacion.Views
{
  /// <summary>
  ///   Lógica de interacción para CtlGruposArticulos.xaml
  /// </summary>
  public partial class CtlGruposArticulos : IMantenimientos, IFormDatos
  {
    private string _menuName;
    public string MenuName
    {
      get { return _menuName; }
      set
      {
        _menuName = value;
        // Changing the menu name tells ESTADO that its state changed, so its state is re-evaluated
        // for the new menu.
        ESTADO.EstadoCambiado();
      }
    }

    public void AplicaSeguridad(string menuName)
    {
      MenuName = menuName;
      ESTADO.AplicaSeguridad(menuName);
    }


    // Datos trabajo
    private RestColModelV2<Articulos_gruposDto> _restColModel;

    /// <summary>
    /// Always reads the model's current entity. After NewEntity or GetEntity it points at a
    /// different object, so grdCampos must be rebound, as setDataContext and NuevoDato do.
    /// </summary>
    private Articulos_gruposDto _DatoActivo => _restColModel.Entity;

    /// <summary>
    /// Mode state for the screen. Searches set its Flag to CONSULTA, and the CRUD paths move it to
    /// NUEVO or EDITANDO.
    /// </summary>
    private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

    #region Inicialización ----------------------

    public CtlGruposArticulos()
    {
      OAS.ColClasesGruposArticulos.Refresh();
      ESTADO.EsMantenimientoSimple = true;
      InitializeComponent();
      // The model is built after InitializeComponent because it is given the BB control, which
      // exists only once the XAML has loaded.
      _restColModel =
        new RestColModelV2<Articulos_gruposDto>(BB, OAS.Uow.ArticulosGrupos);
    }

    #endregion Inicialización -------------------

    #region imantenimiento -------------------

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
      BB.MostrarEstado("NUEVO");
    }

    public void Duplicar(object sender, ExecutedRoutedEventArgs e)
    {
    }

    public void Editar(object sender, ExecutedRoutedEventArgs e)
    {
    }

    public void Borrar(object sender, ExecutedRoutedEventArgs e)
    {
      // NuevoDato runs here even when BorrarDato reported errors, so the form always ends as a
      // blank new entry in NUEVO mode.
      BorrarDato();
      NuevoDato();
      BB.MostrarEstado("NUEVO");
    }

    public void Imprimir(object sender, ExecutedRoutedEventArgs e)
    {
    }

    public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
    {
      // Both the group list and the article list are exported, with the same Excel options.
      xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
      GridArticulos.ExportaExcel(OAS.OpcionesExcel);
    }

    public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
    {
      xamDataGrid1.ExportaXPS();
    }

    public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
    {
      xamDataGrid1.ImprimirGrid();
      GridArticulos.ImprimirGrid();
    }

    public void Enfoca()
    {
    }

    public void IniciaDatos()
    {
      // The detail panel stays locked until a record is activated or Nuevo is run.
      grdCampos.IsEnabled = false;
      xamDataGrid1.DataContext = _restColModel.ColDatos;
      setDataContext();
    }

    public void ControlActivado()
    {
      ESTADO.EstadoCambiado();
    }

    public void OnClose()
    {
      // The model is closed first, then both handlers are detached and every binding is cleared.
      // Because _restColModel is nulled at the end, any later call that uses the model fails.
      _restColModel.OnClose();
      xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
      BB.BusquedaClick -= BB_BusquedaClick;
      xamDataGrid1.ViewSettings = null;
      xamDataGrid1.DataContext = null;
      grdCampos.DataContext = null;
      DataContext = null;
      _restColModel = null;
        }

    #endregion imantenimiento ---------------

    #region Control de Busqueda ------------

        private void BB_BusquedaClick( object sender, EventArgs e )
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The grid is unbound while the model reloads its collection, then rebound to ColDatos
            // so that it shows the new contents.
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1);

            ESTADO.Flag = Flag.CONSULTA;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.IsEnabled = false;
        }

    #endregion Control de Busqueda ---------

    #region barra de herramientas -------------------

    public void ConfiguraBarraHerramientas()
    {
      MyAppCommands.ConfiguraBarraHerramientas(this);
    }

    #endregion barra de herramientas ----------------

    #region Controles Barra de busqueda ---------------

    public void SetVisibilityBB(int nPags, ushort nPag)
    {
      BB.SetVisibilityBB(nPags, nPag);
    }

    public void SetBBValue(ushort nPag)
    {
      // When nPag is 0, the bar shows the grid's record count instead of a page value. For
      // example, 25 rows give "25 registros".
      if (nPag == 0)
      {
        var val = $"{xamDataGrid1.Records.Count()} registros";
        BB.SetValueZero(val);
        return;
      }
      BB.PB.Value = nPag;
      SetStringEstado(nPag);
    }

    public void SetStringEstado(ushort nPag)
    {
      BB.SetStringEstado(nPag);
    }

    #endregion Controles Barra de busqueda ------------

    /// <summary>
    /// Se ha seleccionado un artículo del grid y se muestran sus datos en el detalle
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
    {
      // Only data records are handled. A null or non-data active record leaves the detail panel
      // and the mode unchanged.
      if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
      {
        ESTADO.Flag = Flag.CONSULTA;
        var datosGrid = (Articulos_gruposDto) ((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
        // GetEntity makes the selected DTO the model's entity, after which _DatoActivo returns it
        // and setDataContext rebinds the panel to it.
        _restColModel.GetEntity(datosGrid);
        setDataContext();
        // The code can be typed only for a new group. NuevoDato is the only place that enables it
        // again.
        txtCodigo.IsEnabled = false;
        grdCampos.IsEnabled = true;
        ESTADO.CambiaAEstado(Flag.EDITANDO);

        BB.MostrarEstado("EDITANDO");
        // Reloads the article grid for the newly selected group. The load happens only if the
        // check box is ticked.
        BusquedaArticulosGrupoSeleccionado();
      }
    }

    private void RefrescaCabecera()
    {
      if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
      {
        OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
      }
      else
      {
        OAS.BotonesBarraPrincipal(true);
      }
    }

    #region funcionalidad CRUD

    private void NuevoDato()
    {
      // NewEntity replaces the active entity. The panel is then rebound to it, and the article
      // grid is emptied because no existing group is selected.
      _restColModel.NewEntity();
      ESTADO.CambiaAEstado(Flag.NUEVO);
      txtCodigo.IsEnabled = true;
      grdCampos.IsEnabled = true;
      grdCampos.DataContext = _DatoActivo;
      txtDescripcion.Foco();
      GridArticulos.DataContext = null;
    }

    private void setDataContext()
    {
      grdCampos.DataContext = _DatoActivo;
    }

    /// <summary>
    ///   Función del boton guardar
    /// </summary>
    private void GuardarDato()
    {
      // An empty code stops the save and shows an error instead.
      if (txtCodigo.Text == string.Empty)
      {
        LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
        MyAppCommands.ShowAllMessages();
        return;
      }


      // Averiguar el código.
      int codigoInt;
      int.TryParse(txtCodigo.Text, out codigoInt);
      _DatoActivo.Codigo = codigoInt;

      _restColModel.SaveEntity();
      
      // Only a save without errors refreshes the shared group collection, reloads the list and
      // resets the form. Messages are shown in both cases.
      if (!LiteralManager.HasErrors())
      {
        OAS.ColArticulosGrupos.Refresh();
        Busqueda();
        NuevoDato();
      }
      MyAppCommands.ShowAllMessages();
    }

    private void BorrarDato()
    {
      _restColModel.DeleteEntity();

      // This follows the same success path as GuardarDato: refresh the shared collection, search
      // again, then start a blank entry.
      if (!LiteralManager.HasErrors())
      {
        OAS.ColArticulosGrupos.Refresh();
        Busqueda();
        NuevoDato();
      }
      MyAppCommands.ShowAllMessages();
    }

    #endregion    

    /// <summary>
    /// Se ha cambiado el check que activa o no la busqueda de articulos que tiene el grupo seleccionado
    /// Apaga o enciende el datagris para que busque lo que pertenece al grupo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkBuscarArticulos_Click(object sender, RoutedEventArgs e)
    {
        BusquedaArticulosGrupoSeleccionado();
    }

    private void BusquedaArticulosGrupoSeleccionado()
    {
        GridArticulos.DataContext = null;
        // Articles are loaded only when the box is ticked and an entity is active. Otherwise the
        // grid stays unbound and empty.
        if (chkBuscarArticulos.IsChecked.ToBool() && _DatoActivo != null)
        {
            GridArticulos.DataContext = OAS.Uow.ArticulosGrupos.GetArticulosPertenecientesAGrupo(_DatoActivo.Codigo);
        }
    }

    /// <summary>
    /// Removes from the active group every article that currently passes the article grid's filter.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
      // Comprobar si hay algún registro filtrado.
      var registrosAFiltrar = GridArticulos.RecordManager.GetFilteredInDataRecords().Count();
      // With no filtered-in rows, the user is told and nothing is removed.
      if (registrosAFiltrar == 0)
      {
        MessageBox.Show("No hay ningún registro filtrado.", "Sin registros.", MessageBoxButton.OK, MessageBoxImage.Information);
        return;
      }
      // Comprobar si está seguro de borrar esos registros.
      var res = MessageBox.Show($"¿Está seguro de quitar del grupo los {registrosAFiltrar} registros?", "Quitar del grupo",
        MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
      // Cancel is the default answer. Any answer other than OK aborts the removal.
      if (res != MessageBoxResult.OK)
      {
        return;
      }

      // The button is disabled while the removal loop runs, so it cannot be clicked again.
      // DoEvents lets the UI show the change first.
      btnDelRegsGrupo.IsEnabled = false;
      Funciones.DoEvents();
      // Each filtered-in article is removed with one call, using its own code and the active
      // group's code.
      foreach (var registro in GridArticulos.RecordManager.GetFilteredInDataRecords())
      {
        var filtrarArticulo = (ArticulosNombreDto)registro.DataItem;
        OAS.Uow.ArticulosGrupos.BorrarArticuloGrupo(filtrarArticulo.Codigo, _DatoActivo.Codigo);
      }

      Funciones.DoEvents();
      // Reloading the list makes the removed articles disappear from the grid.
      BusquedaArticulosGrupoSeleccionado();
      Funciones.DoEvents();
      btnDelRegsGrupo.IsEnabled = true;
    }

    private void cboGrupoArtFamilia_GotFocus(object sender, RoutedEventArgs e)
    {
      // The source is reassigned on every focus, so the combo shows whatever
      // ColClasesGruposArticulos holds at that moment.
      cboGrupoArtFamilia.ItemsSource = OAS.ColClasesGruposArticulos;
    }
  }
}
