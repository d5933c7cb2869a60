/*
 * A maintenance screen for Denom_origen records. The presenter owns the active entity and the
 * collection: grdCampos is bound to the entity and xamDataGrid1 to the collection. IniciaDatos
 * loads data and starts a new record. Activating a grid row reloads that record by its code, locks
 * the code box and switches ESTADO to EDITANDO. Save and delete go through the presenter, and when
 * LiteralManager reports no errors they re-run the search and start a new record, with messages
 * shown either way. OnClose unhooks the grid and search handlers and clears bindings before
 * dropping the presenter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics;
using Aplicacion.Presenters;
using System.Windows.Forms.Integration;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Controls;
using System.Windows.Media.Effects;
using Aplicacion.Models;
using Microsoft.Win32;
using ClosedXML.Excel;
using DataTable = System.Data.DataTable;
using System.Data.Odbc;
using System.Data;
using Globales;
using GlobalesClientes;
using RestSharp;
using CalreNix;
using System.Windows.Controls.Primitives;
using Utilidades;
using Utilidades.Atributos;
using System.Windows.Threading;
using Newtonsoft.Json;
using MelvoTro.Properties;
using MelvoTro;


namespace Aplicacion.Views
{
	/// <summary>
	/// Lógica de interacción para ctlDenominacionOrigen_OLD.xaml
	/// </summary>
	public partial class ctlDenominacionOrigen_OLD : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
	{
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

		private DenominacionOrigenPresenter Presenter;

		/// <summary>
		/// Returns whatever entity the presenter holds at the moment of reading, so a DataContext
		/// set from it refers to that object until it is reassigned.
		/// </summary>
		private Denom_origen _DatoActivo
		{
			get { return Presenter.Entitat; }
		}

		private System.Collections.ObjectModel.ObservableCollection<Denom_origen> _colDatos
		{
			get { return Presenter.ColDatos; }
		}


		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false);

		/// <summary>
		/// The presenter is created after InitializeComponent, so handlers that use Presenter must
		/// not run while the XAML loads.
		/// </summary>
		public ctlDenominacionOrigen_OLD()
		{
			ESTADO.EsMantenimientoSimple = true;
			InitializeComponent();
			this.Presenter = new DenominacionOrigenPresenter(this);
		}

		#region Botones Barra Principal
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
		}

		public void Duplicar(object sender, ExecutedRoutedEventArgs e)
		{
			MessageBox.Show("No implementado");
		}

		public void Editar(object sender, ExecutedRoutedEventArgs e)
		{
		}

		/// <summary>
		/// BorrarDato already calls NuevoDato on success, and NuevoDato runs here again. The form
		/// therefore ends on a new record even when deletion failed or was skipped.
		/// </summary>
		public void Borrar(object sender, ExecutedRoutedEventArgs e)
		{

			BorrarDato();
			NuevoDato();
			BB.MostrarEstado("NUEVO");
		}

		public void Imprimir(object sender, ExecutedRoutedEventArgs e)
		{
		}

		public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
		{
			xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
		}

		public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
		{
			xamDataGrid1.ExportaXPS();
		}
		
		public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
		{
			XamDataGridExtensores.ImprimirGrid(xamDataGrid1);
		}
		#endregion
		public void Enfoca()
		{
		}

		/// <summary>
		/// The presenter loads first, then a new record is created, and only then are grdCampos and
		/// the grid bound, so both bind to the freshly prepared entity and collection.
		/// </summary>
		public void IniciaDatos()
		{
			Presenter.IniciaDatos();
			NuevoDato();
			grdCampos.DataContext = _DatoActivo;
			xamDataGrid1.DataContext = _colDatos;
		}

		public void ControlActivado()
		{
			ESTADO.EstadoCambiado();
		}

		public void OnClose()
        {
            Presenter.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            Presenter = null;
        }
        

		/// <summary>
		/// Runs only when the active record passes EsDataRecord. Its DataItem is cast to
		/// Denom_origen, and the presenter reloads the entity by Codigo. The code box is disabled
		/// because it holds the key of the record being edited.
		/// </summary>
		private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
		{
			if (xamDataGrid1.ActiveRecord.EsDataRecord())
			{
				Denom_origen _Entitat = (Denom_origen)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;

				Presenter.RefreshEntity(_Entitat.Codigo);

				grdCampos.DataContext = _DatoActivo;
				grdCampos.IsEnabled = true;
				txtCodigo.IsEnabled = false;
				ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
				BB.MostrarEstado("EDITANDO");
			}
		}

		/// <summary>
		/// The DataContext is set to null before the search and back to the collection after it.
		/// WPF ignores assigning the same object again, so this forces the grid to rebind.
		/// </summary>
		public void Busqueda()
		{
			xamDataGrid1.DataContext = null;
			Presenter.BusquedaTotal(BB.txtFiltro.Text);
			xamDataGrid1.DataContext = _colDatos;
			ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.BUSCANDO;
		}

		public void ConfiguraBarraHerramientas()
		{
			MyAppCommands.ConfiguraBarraHerramientas(this);
		}
		private void BB_BusquedaClick(object sender, EventArgs e)
		{
			Busqueda();
		}
		public void SetVisibilityBB(int nPags, ushort nPag)
		{
			BB.SetVisibilityBB(nPags, nPag);
		}

		/// <summary>
		/// A page of 0 shows the grid's record count, for example "12 registros". Any other value
		/// is set on the progress bar and in the status text.
		/// </summary>
		public void SetBBValue(ushort nPag)
		{
			if (nPag == 0)
			{
				string _strNRegs = xamDataGrid1.Records.Count().ToString() + " registros";
				BB.SetValueZero(_strNRegs);
				return;
			}
			BB.PB.Value = nPag;
			SetStringEstado(nPag);
		}

		public void SetStringEstado(ushort nPag)
		{
			BB.SetStringEstado(nPag);
		}
		#region Funciones Maestro
		/// <summary>
		/// Empty code text adds an error and stops before anything reaches the presenter.
		/// </summary>
		private void GuardarDato()
		{
			if (txtCodigo.Text == string.Empty)
			{
				LiteralManager.LiteralList.AddError("Inserte un código de reparto");
				MyAppCommands.ShowMessages();
				return;
			}
			Int16 _Codigo;
			// TryParse leaves _Codigo at 0 when the text is not a valid Int16, such as "abc" or
			// "40000", and that 0 is what Presenter.Guardar receives.
			Int16.TryParse(txtCodigo.Text, out _Codigo);

			Presenter.Guardar(_Codigo);

			if (!LiteralManager.HasErrors())
			{
				Busqueda();
				NuevoDato();
			}				
			MyAppCommands.ShowMessages();
		}

		private void NuevoDato()
		{
			Presenter.NuevoDato();
			txtCodigo.Focus();

			ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
			grdCampos.IsEnabled = true;
			txtCodigo.IsEnabled = true;
		}

		/// <summary>
		/// An entity in the Added state has never been stored, so it is not sent to the presenter
		/// and no messages are shown.
		/// </summary>
		private void BorrarDato()
		{		
			if (_DatoActivo.ChangeTracker.State != ObjectState.Added)
            {
                Presenter.Borrar();
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
                MyAppCommands.ShowMessages();
            }             
		}
		#endregion

	}
}
