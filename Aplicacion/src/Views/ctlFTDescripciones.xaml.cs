/*
 * A maintenance screen for description records, each of which can link to one attached document
 * kept in a remote file store (through DocumentacionLocal) and described by a Documentacion
 * record. Activating a grid row loads that entity through _restColModel, fetches its linked
 * document and switches to editing, while Nuevo resets the form to a blank entity. Document
 * changes are only staged until GuardarDato or BorrarDato runs: choosing a file sets
 * _rutaFicheroNuevo, and marking the current document moves it into _colDocsDeleted. Errors
 * collect in LiteralList and are shown together, and each stage checks HasErrors so later stages
 * are skipped after a failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Win32;
using LiteralList = Aplicacion.Extensions.LiteralManager;

namespace Aplicacion.Views
{
	/// <summary>
	///     Lógica de interacción para ctlftdescripciones.xaml
	/// </summary>
	public partial class ctlFTDescripciones : IMantenimientos
	{
		/// <summary>
		/// Holds both the current entity and the collection the grid shows. OnClose sets it to
		/// null, so no member that uses it should run after OnClose.
		/// </summary>
		private RestColModelV2<FT_DescripcionDto> _restColModel;
		private string _menuName;

		public string MenuName
		{
			get => _menuName;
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

		/// <summary>
		/// Reads the model's current entity on each access, so it follows every GetEntity or
		/// NewEntity call.
		/// </summary>
		private FT_DescripcionDto _DatoActivo => _restColModel.Entity;
		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
		/// <summary>
		/// The document linked to the loaded record; null when there is none or after it has been
		/// marked for deletion.
		/// </summary>
		private DocumentacionDto _documentacionActual;
		/// <summary>
		/// Documents marked for deletion; their files and records are removed only when the user
		/// saves or deletes.
		/// </summary>
		private List<DocumentacionDto> _colDocsDeleted = new List<DocumentacionDto>();
		/// <summary>
		/// Local path of a chosen file that has not been uploaded yet; null means no upload is
		/// pending.
		/// </summary>
		private string _rutaFicheroNuevo;

		// ReSharper disable once InconsistentNaming
		public ctlFTDescripciones()
		{
			ESTADO.EsMantenimientoSimple = true;
			InitializeComponent();
			// Created after InitializeComponent because it needs BB, a control declared in the
			// XAML.
			_restColModel = new RestColModelV2<FT_DescripcionDto>(BB, OAS.Uow.FT_Descripcion);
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
			BorrarDato();
			// Runs whatever BorrarDato's outcome was, so the form resets even when the deletion
			// reported errors.
			NuevoDato();
			BB.MostrarEstado("NUEVO");
		}

		public void Imprimir(object sender, ExecutedRoutedEventArgs e)
		{
		}

		public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
		{
			ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
		}

		public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
		{
			ExtensoresUtiles.ExportaXPS(xamDataGrid1);
		}

		public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
		{
			xamDataGrid1.ImprimirGrid("");
		}

		#region Interfaz IFormControl

		public void IniciaDatos()
		{
			NuevoDato();
			// Binds the grid without querying, so the grid shows the collection's current contents
			// until Busqueda reloads it.
			xamDataGrid1.DataContext = _restColModel.ColDatos;
		}

		public void ControlActivado()
		{
			ESTADO.EstadoCambiado();
		}

		public void OnClose()
		{
			_restColModel.OnClose();
			// Detaches both event handlers and clears every binding, so the closed control stops
			// holding the model and its data.
			xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
			BB.BusquedaClick -= BB_BusquedaClick;
			xamDataGrid1.ViewSettings = null;
			xamDataGrid1.DataContext = null;
			grdCampos.DataContext = null;
			this.DataContext = null;
			_restColModel = null;
			_documentacionActual = null;
			_colDocsDeleted = null;
		}

		private void BB_BusquedaClick(object sender, EventArgs e)
		{
			Busqueda();
		}

		public void Busqueda()
		{
			// The grid is unbound while RefreshColDatos reloads the collection, then rebound to
			// ColDatos.
			xamDataGrid1.DataContext = null;
			_restColModel.RefreshColDatos(xamDataGrid1, null);
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
			xamDataGrid1.DataContext = _restColModel.ColDatos;
			// The edit fields stay disabled until a row is activated or Nuevo runs.
			grdCampos.IsEnabled = false;
		}

		#endregion Interfaz IFormControl

		#region Interfaz IFormControlBarraPrincipal

		public void ConfiguraBarraHerramientas()
		{
			MyAppCommands.ConfiguraBarraHerramientas(this);
		}

		#endregion Interfaz IFormControlBarraPrincipal

		#region IFormDatos

		public void SetVisibilityBB(int nPags, ushort nPag)
		{
			BB.SetVisibilityBB(nPags, nPag);
		}

		public void SetBBValue(ushort nPag)
		{
			// Page 0 shows the total instead of a page: with 25 rows the text is "25 registros".
			// Any other page moves the progress bar.
			if (nPag == 0)
			{
				var value = xamDataGrid1.Records.Count().ToString() + " registros";
				BB.SetValueZero(value);
			}
			else
			{
				BB.PB.Value = nPag;
				SetStringEstado(nPag);
			}
		}

		public void SetStringEstado(ushort nPag)
		{
			BB.SetStringEstado(nPag);
		}

		#endregion IFormDatos

		private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
		{
			if (xamDataGrid1.ActiveRecord == null)
				return;
			// Active records that are not DataRecords, such as group-by rows, are ignored.
			var record = xamDataGrid1.ActiveRecord as DataRecord;
			if (record == null)
				return;
			var dataItem = record.DataItem as FT_DescripcionDto;
			if (dataItem == null)
				return;

			_restColModel.GetEntity(dataItem);

			_documentacionActual = null;
			if (_DatoActivo?.Fk_documentacion != null)
			{
				_documentacionActual = OAS.Uow.Documentacion.Get(_DatoActivo.Fk_documentacion.Value.ToString());
			}

			// Staged deletions and uploads are discarded on a record switch, so they can never be
			// applied to a different record.
			_colDocsDeleted.Clear();
			_rutaFicheroNuevo = null;

			setDataContext();

			// The code stays locked while editing because it identifies an existing record.
			txtCodigo.IsEnabled = false;
			grdCampos.IsEnabled = true;
			ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
			BB.MostrarEstado("EDITANDO");
		}

		private void NuevoDato()
		{
			_restColModel.NewEntity();
			_documentacionActual = null;
			_colDocsDeleted.Clear();
			_rutaFicheroNuevo = null;

			ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
			txtCodigo.IsEnabled = true;
			grdCampos.IsEnabled = true;
			txtCodigo.Focus();

			setDataContext();
		}

		private void setDataContext()
		{
			grdCampos.DataContext = _DatoActivo;
			// Only the document's name is shown, or an empty text when no document is linked.
			txtRutaFichero.Text = _documentacionActual?.Nombre ?? string.Empty;
		}

		private void GuardarDato()
		{
			// The double negation is true when the code is blank: "  " adds an error and returns
			// before anything is saved.
			if (!string.IsNullOrWhiteSpace(txtCodigo.Text) == false)
			{
				LiteralList.LiteralList.AddError("Inserte un código");
				MyAppCommands.ShowAllMessages();
				return;
			}

			try
			{
				_DatoActivo.Codigo = txtCodigo.Text;
				// Adds an error without returning; the HasErrors check below then skips every
				// store and save step.
				if (string.IsNullOrEmpty(_DatoActivo.Descripcion))
				{
					LiteralList.LiteralList.AddError("Indique una descripción");
				}

				if (!LiteralList.HasErrors())
				{
					// Every marked file is tried even after one fails. DeleteFileFromFtp already
					// adds the store's own message, and this line adds a second message with the
					// path.
					foreach (var docDeleted in _colDocsDeleted)
					{
						if (!DeleteFileFromFtp(docDeleted.Ruta_parcial, docDeleted.Nombre))
						{
							LiteralList.LiteralList.AddError("Error al eliminar el documento " + docDeleted.Ruta_parcial + "\\" + docDeleted.Nombre + " del FTP");
						}
					}

					if (!string.IsNullOrEmpty(_rutaFicheroNuevo) && !LiteralList.HasErrors())
					{
						// Existing files are removed from the store before the upload, which runs only
						// when every removal succeeded. Marked records are deleted only when the upload
						// and record update succeed.
						if (UpdateDocumentacionIfChanged(_rutaFicheroNuevo))
						{
							foreach (var docDeleted in _colDocsDeleted)
							{
								OAS.Uow.Documentacion.Delete(docDeleted.Codigo.ToString());
							}
						}
					}
					else if (!LiteralList.HasErrors())
					{
						foreach (var docDeleted in _colDocsDeleted)
						{
							OAS.Uow.Documentacion.Delete(docDeleted.Codigo.ToString());
						}

						if (_colDocsDeleted.Any() && _documentacionActual == null)
						{
							_DatoActivo.Fk_documentacion = null;
						}
					}

					if (!LiteralList.HasErrors())
					{
						// Runs only when no earlier step failed; errors raised by SaveEntity are
						// detected by the check that follows.
						_restColModel.SaveEntity();
						if (!LiteralList.HasErrors())
						{
							LiteralList.LiteralList.Add("Guardado correctamente");
						}
					}

					// Staged changes are cleared even when saving failed, so the user must mark or
					// choose files again.
					_colDocsDeleted.Clear();
					_rutaFicheroNuevo = null;

					if (!LiteralList.HasErrors())
					{
						Busqueda();
						NuevoDato();
					}
				}
			}
			catch (Exception ex)
			{
				LiteralList.LiteralList.AddError(ex.Message);
			}

			// Reached on every path, including after an exception, so collected messages are
			// always shown.
			MyAppCommands.ShowAllMessages();
		}

		#region Actualiza documentación

		private bool UpdateDocumentacionIfChanged(string rutaFichero)
		{
			if (string.IsNullOrEmpty(rutaFichero))
				return true;
			var fileInfo = new FileInfo(rutaFichero);
			// Also true after the old document was marked for deletion; in that case a new record
			// is created instead of reusing the old one.
			bool isNew = _documentacionActual == null;
			if (isNew)
			{
				// The file goes into a folder under the database name: with BaseDatos "EMP1" the
				// folder is "EMP1\FTDescripciones".
				_documentacionActual = new DocumentacionDto
				{
					Descripcion = fileInfo.Name,
					Nombre = fileInfo.Name,
					Ruta_parcial = $"{OAS.BaseDatos}\\FTDescripciones"
				};

				// Uses the first document type whose short description is "FTD"; if there is none,
				// the type is left unset.
				var tipo = OAS.colDocumentacionTipos.FirstOrDefault(x => x.Desc_corta == "FTD");
				if (tipo != null)
					_documentacionActual.Fk_tipo_documento = tipo.Codigo;
			}
			else
			{
				// An existing record keeps its Codigo and Ruta_parcial, and only its name and
				// description take the new file's name.
				_documentacionActual.Nombre = fileInfo.Name;
				_documentacionActual.Descripcion = fileInfo.Name;
			}

			_documentacionActual.Fecha_subida = DateTime.Now;

			if (!UploadFile(rutaFichero, _documentacionActual.Ruta_parcial))
			{
				// On a failed upload the link is dropped from the form, even for a document that
				// already existed.
				_documentacionActual = null;
				return false;
			}

			if (isNew)
			{
				// Create returns the stored record with its assigned Codigo, which becomes the
				// entity's link. On a null result the link is left unset.
				var dtoCreated = OAS.Uow.Documentacion.Create(_documentacionActual);
				if (dtoCreated == null)
				{
					return false;
				}

				_documentacionActual = dtoCreated;
				_DatoActivo.Fk_documentacion = dtoCreated.Codigo;
			}
			else
			{
				OAS.Uow.Documentacion.Update(_documentacionActual.Codigo.ToString(), _documentacionActual);
			}

			return true;
		}

		private bool UploadFile(string rutaFichero, string rutaParcial)
		{
			// SubirFichero returns null on success, otherwise an error text.
			var result = DocumentacionLocal.SubirFichero(rutaFichero, rutaParcial, null);
			if (result != null)
			{
				LiteralList.LiteralList.AddError(result);
				return false;
			}

			return true;
		}
		#endregion Actualiza documentación

		#region Borrar documentacion

		private bool DeleteFileFromFtp(string rutaParcial, string nombre)
		{
			// BorrarFichero reports the same way: null on success, otherwise an error text.
			var result = DocumentacionLocal.BorrarFichero(rutaParcial, nombre);
			if (result != null)
			{
				LiteralList.LiteralList.AddError(result);
				return false;
			}

			return true;
		}

		#endregion Borrar documentacion

		private void BorrarDato()
		{
			// A new record with no code has nothing to delete, so this returns without showing any
			// message.
			if (_DatoActivo == null || string.IsNullOrEmpty(_DatoActivo.Codigo))
			{
				return;
			}

			try
			{
				// Deletion is refused while any technical sheet still references this code.
				if (OAS.Uow.FTArticulos.ExistByFkDescripcion(_DatoActivo.Codigo))
				{
					LiteralList.LiteralList.AddError("No se puede eliminar: existen fichas técnicas que la referencian");
				}
				else
				{
					foreach (var docDeleted in _colDocsDeleted)
					{
						if (!DeleteFileFromFtp(docDeleted.Ruta_parcial, docDeleted.Nombre))
						{
							LiteralList.LiteralList.AddError("Error al eliminar el documento " + docDeleted.Ruta_parcial + "\\" + docDeleted.Nombre + " del FTP");
						}
					}

					// The linked document's file is removed as well as any marked files.
					if (_documentacionActual != null && !DeleteFileFromFtp(_documentacionActual.Ruta_parcial, _documentacionActual.Nombre))
					{
						LiteralList.LiteralList.AddError("Error al eliminar el documento " + _documentacionActual.Ruta_parcial + "\\" + _documentacionActual.Nombre + " del FTP");
					}

					if (!LiteralList.HasErrors())
					{
						// The entity is deleted before the document records it pointed to.
						_restColModel.DeleteEntity();

						foreach (var docDeleted in _colDocsDeleted)
						{
							OAS.Uow.Documentacion.Delete(docDeleted.Codigo.ToString());
						}

						if (_documentacionActual != null)
						{
							OAS.Uow.Documentacion.Delete(_documentacionActual.Codigo.ToString());
						}


						if (!LiteralList.HasErrors())
						{
							LiteralList.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LiteralList.LiteralList.AddError(ex.Message);
			}

			_colDocsDeleted.Clear();
			_documentacionActual = null;

			if (!LiteralList.HasErrors())
			{
				Busqueda();
				NuevoDato();
			}

			MyAppCommands.ShowAllMessages();
		}

		private void btnBuscarFichero_Click(object sender, RoutedEventArgs e)
		{
			btnBuscarFichero.IsEnabled = false;
			// Lets the disabled button render before the modal dialog opens.
			Funciones.DoEvents();
			var openFileDialog = new OpenFileDialog { DefaultExt = ".pdf", Filter = "Archivos de texto |*.doc;*.docx;*.pdf;*.txt" };
			if (openFileDialog.ShowDialog() == true)
			{
				// The file is only staged here; it is uploaded when the user saves.
				_rutaFicheroNuevo = openFileDialog.FileName;
				txtRutaFichero.Text = Path.GetFileName(openFileDialog.FileName);
			}

			txtDescripcion.Focus();
			Funciones.DoEvents();
			btnBuscarFichero.IsEnabled = true;
		}

		private void btnDescargarFicheroActual_Click(object sender, RoutedEventArgs e)
		{
			btnDescargarFicheroActual.IsEnabled = false;
			Funciones.DoEvents();

			if (_documentacionActual == null)
			{
				btnDescargarFicheroActual.IsEnabled = true;
				return;
			}
			try
			{
				// Downloads by the record's Codigo and opens the file under its stored name.
				DocumentacionLocal.DescargarYAbrir(_documentacionActual.Codigo, _documentacionActual.Nombre);
			}
			catch (Exception exc)
			{
				LiteralList.LiteralList.AddError(exc.Message);
				MyAppCommands.ShowAllMessages();
			}

			Funciones.DoEvents();
			btnDescargarFicheroActual.IsEnabled = true;
		}

		private void btnBorrarFichero_Click(object sender, RoutedEventArgs e)
		{
			btnBorrarFichero.IsEnabled = false;
			Funciones.DoEvents();

			// Acts only when a document is linked; the confirmation defaults to Cancel.
			if (_documentacionActual != null && MessageBox.Show("No se borrará el documento del FTP hasta que se guarden los datos ¿Está completamente seguro de marcar el documento para borrar?", "Atención", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
			{
				_colDocsDeleted.Add(_documentacionActual);
				_documentacionActual = null;
				// The link is cleared on the entity at once, but it is stored only when
				// GuardarDato runs.
				_DatoActivo.Fk_documentacion = null;
				setDataContext();
			}

			Funciones.DoEvents();
			btnBorrarFichero.IsEnabled = true;
		}
	}
}
