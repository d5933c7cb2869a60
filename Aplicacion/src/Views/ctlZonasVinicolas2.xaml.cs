// ReSharper disable UnusedMemberInSuper.Global
// ReSharper disable ExpressionIsAlwaysNull
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static System.Windows.MessageBox;
using static Aplicacion.Extensions.LiteralManager;
using static Globales.Extensores;
using static Globales.EnumFlagsEstadoMantenimiento;
using static Aplicacion.MyAppCommands;
using static GlobalesClientes.ExtensoresUtiles;

namespace Aplicacion.Views
{
    public partial class ctlZonasVinicolas2 : IMantenimientos
    {
        /// <summary>
        /// The setter calls ESTADO.EstadoCambiado after every assignment, so the state flags are
        /// notified whenever the menu name changes, including from AplicaSeguridad.
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        private string _menuName;

        /// <summary>
        /// Stores the menu name first, which already fires EstadoCambiado, and then passes the same
        /// name to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The editing methods read the active zone through this property, so replacing _fullEntity
        /// changes what they all see.
        /// </summary>
        private Zonas_vinicolasFullDto _DatoActivo => _fullEntity;
        /// <summary>
        /// Supplies the rows of xamDataGrid1 and works with the BB bar. It is created in the
        /// constructor and set to null in OnClose, so Busqueda and _colDatos must not be used after
        /// closing.
        /// </summary>
        private RestColModelV2<Zonas_vinicolasDto> _restColModel;
        /// <summary>
        /// Reads through _restColModel on every access, so it reflects the list after
        /// RefreshColDatos has run.
        /// </summary>
        private System.Collections.Generic.List<Zonas_vinicolasDto> _colDatos => _restColModel.ColDatos;
        /// <summary>
        /// Holds the full zone being edited, including its Zonas_vinicolas_campanyas collection.
        /// NuevoDato, record activation and successful saves replace it.
        /// </summary>
        private Zonas_vinicolasFullDto _fullEntity;
        /// <summary>
        /// Stays true while the zone has not been created in the repository. It chooses between
        /// CreateFull and UpdateFull and is cleared after a successful create or reload.
        /// </summary>
        private bool _isNew;
        /// <summary>
        /// Holds the working copy bound to GridZonaCampanya. It is built as a separate object from
        /// the rows in the zone's collection, so its edits reach the collection only when
        /// GuardarZonaCampanya copies them in.
        /// </summary>
        private Zonas_vinicolas_campanyasDto _activeCampanya;
        /// <summary>
        /// Passes seven booleans whose meaning is defined by FlagEstadoMantenimiento.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new(true, true, false, false, true, false, false);

        public ctlZonasVinicolas2()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();            
            // The constructor needs BB, which the XAML creates in InitializeComponent, so this
            // line must stay after that call.
            _restColModel = new RestColModelV2<Zonas_vinicolasDto>(BB, OAS.Uow.ZonasVinicolas);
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
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            Show("No implementado");
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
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
            xamDataGrid1.ImprimirGrid("");
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Starts on a blank new zone. NuevoDato already calls setDataContext, so the second call
        /// rebinds the same objects.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Detaches both handlers and clears every DataContext before releasing the model and the
        /// entities, so the grids stop referring to the data once the view closes.
        /// </summary>
        public void OnClose()
        {
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            xamDataGridZonaCampanyas.DataContext = null;

            grdCampos.DataContext = null;
            GridZonaCampanya.DataContext = null;

            DataContext = null;

            _restColModel.OnClose();
            _restColModel = null;
            _fullEntity = null;
            _activeCampanya = null;            
        }

        /// <summary>
        /// Binds the four areas in one place: zone fields, zone list, the zone's campaign rows and
        /// the campaign edit panel. The campaign rows are null when no zone is loaded.
        /// </summary>
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            xamDataGridZonaCampanyas.DataContext = _DatoActivo?.Zonas_vinicolas_campanyas;
            GridZonaCampanya.DataContext = _activeCampanya;
        }

        /// <summary>
        /// Loads the full zone by the row's Codigo when a zone row is selected. The panels are
        /// switched to editing and rebound only when GetFull returns a record.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Returns early unless OAS.EsDataRecord accepts the active record, which keeps the
            // DataRecord cast below from running on other record kinds.
            if (!OAS.EsDataRecord(xamDataGrid1.ActiveRecord)) return;
            var row = (Zonas_vinicolasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
            _fullEntity = OAS.Uow.ZonasVinicolas.GetFull(row.Codigo);
            _isNew = false;
            if(_fullEntity != null)
            {
                PrepareNewCampanya();
                // Locks the code box because Codigo is the key that GetFull and UpdateFull use
                // once an existing zone is open.
                txtCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(EDITANDO);
                BB.MostrarEstado("EDITANDO");
                setDataContext();
            }            
        }

        /// <summary>
        /// Creates a blank campaign with a fresh Guid, tied to the current zone's Codigo, or null
        /// when no zone is loaded. GuardarZonaCampanya treats an Id it cannot find in the
        /// collection as a new row.
        /// </summary>
        private void PrepareNewCampanya()
        {
            _activeCampanya = new()
            {
                Id = Guid.NewGuid(),
                Fk_zona = _fullEntity?.Codigo
            };
        }

        /// <summary>
        /// Copies the selected row field by field instead of binding the row itself, so typing in
        /// the edit panel leaves the grid row unchanged until it is saved.
        /// </summary>
        private void xamDataGridZonaCampanyas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (!OAS.EsDataRecord(xamDataGridZonaCampanyas.ActiveRecord)) return;
            var row = (Zonas_vinicolas_campanyasDto)((DataRecord)xamDataGridZonaCampanyas.ActiveRecord).DataItem;
            _activeCampanya = new()
            {
                Id = row.Id,
                Fk_zona = row.Fk_zona,
                Fk_campanya = row.Fk_campanya,
                Grado_minimo = row.Grado_minimo,
                Factor_correccion = row.Factor_correccion
            };
            GridZonaCampanya.DataContext = _activeCampanya;
        }

        /// <summary>
        /// Clears the grid's DataContext before RefreshColDatos and sets it back afterwards so the
        /// grid rebinds to the refreshed list, then switches the flag to CONSULTA.
        /// </summary>
        public void Busqueda()
        {
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1,null);
            xamDataGrid1.DataContext = _colDatos;
            ESTADO.Flag = CONSULTA;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void SetVisibilityBB(Int32 nPags, UInt16 nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page 0 shows the number of records in xamDataGrid1 instead of progress; for example, 12
        /// records gives "12 registros". Any other value goes to the progress bar and the status
        /// text.
        /// </summary>
        public void SetBBValue(UInt16 nPag)
        {
            if (nPag == 0)
            {
                string s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #region Gestor de registros
        /// <summary>
        /// Starts a zone with an empty Codigo, which GuardarDato rejects until a code is typed. It
        /// also unlocks and focuses the code box.
        /// </summary>
        private void NuevoDato()
        {
            _fullEntity = new() { Codigo ="" };
            _isNew = true;
            PrepareNewCampanya();
            ESTADO.CambiaAEstado(NUEVO);
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            setDataContext();
        }

        /// <summary>
        /// Checks the code first, trimmed so "   " counts as empty, and then the description. Each
        /// failure shows the messages and stops before any repository call.
        /// </summary>
        private void GuardarDato()
        {
            if(string.IsNullOrEmpty(_DatoActivo?.Codigo?.Trim()))
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
                ShowMessages();
                return;
            } 
            else if(string.IsNullOrEmpty(_DatoActivo?.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
                ShowMessages();
                return;
            }

            // Before CreateFull, checks whether a zone with the same Codigo already exists,
            // because the code is the record's key.
            if (_isNew)
            {
                //Comprobación si existe con la misma clave (codigo)
                var parametres = OAS.Uow.ZonasVinicolas.GetCreadorFiltres();
                parametres.NewParameter(nameof(_DatoActivo.Codigo), _DatoActivo.Codigo);
                if (OAS.Uow.ZonasVinicolas.Exist(parametres))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una DO con el código seleccionado");
                    ShowMessages();
                    return;
                }
                if (OAS.Uow.ZonasVinicolas.CreateFull(_DatoActivo) != null)
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                else
                    LiteralManager.LiteralList.AddError("No se ha podido crear el registro.");
            }
            else
            {
                if (OAS.Uow.ZonasVinicolas.UpdateFull(_DatoActivo.Codigo, _DatoActivo))
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                else
                    LiteralManager.LiteralList.AddError("No se ha podido actualizar el registro.");
            }
            
            // Runs only when HasErrors reports nothing. It refreshes the shared zone collection,
            // reloads the saved zone so the form shows stored values, refreshes the list and
            // rebinds.
            if (!HasErrors())
            {
                OAS.ColZonasVinicolas.Refresh();
                _fullEntity = OAS.Uow.ZonasVinicolas.GetFull(_DatoActivo.Codigo);
                _isNew = false;
                PrepareNewCampanya();
                txtCodigo.IsEnabled = false;
                Busqueda();
                setDataContext();
            }
            // Shows the messages whether the save succeeded or failed.
            ShowMessages();
        }

        /// <summary>
        /// Does nothing when there is no zone, the code is empty or the zone has not been saved
        /// yet.
        /// </summary>
        private void BorrarDato()
        {
            if (_DatoActivo == null || string.IsNullOrEmpty(_DatoActivo.Codigo) || _isNew) return;
            var r = Show("¿Está seguro de eliminar la zona " + _DatoActivo.Codigo + " - " + _DatoActivo.Descripcion + "?", "Borrar", MessageBoxButton.YesNo);
            if (r == MessageBoxResult.Yes)
            {
                // Reports a false result from DeleteByCodigo as the zone being referenced by other
                // records.
                if (OAS.Uow.ZonasVinicolas.DeleteByCodigo(_DatoActivo.Codigo))
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    OAS.ColZonasVinicolas.Refresh();
                    Busqueda();
                    // Leaves the form on a blank new zone once the list has been refreshed after
                    // the delete.
                    NuevoDato();
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La DO tiene registros que la referencian y no puede ser eliminada");
                }
            }
            ShowMessages();
        }

        #endregion

        private void BtnGuardarZonaCampanyaClick(object sender, RoutedEventArgs e)
        {
            GuardarZonaCampanya();
            ShowMessages();
        }

        /// <summary>
        /// Validates the zone and campaign, then copies _activeCampanya into the zone's collection,
        /// updating by Id or appending. It then saves the whole zone, creating it if new and
        /// updating it otherwise. Messages are shown by the caller, BtnGuardarZonaCampanyaClick.
        /// </summary>
        private void GuardarZonaCampanya()
        {
            if (_DatoActivo == null || string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                LiteralManager.LiteralList.AddError("Seleccione una zona primero");
                return;
            }
            if(_activeCampanya.Fk_campanya == null)
            {
                LiteralManager.LiteralList.AddError("Indique campaña");
                return;
            }

            // Sets the zone key again, because _activeCampanya may have been prepared while Codigo
            // was still "", as happens right after NuevoDato.
            _activeCampanya.Fk_zona = _DatoActivo.Codigo;

            // Rows loaded through record activation or ComprobarZonaCampanya keep their stored Id
            // and are updated in place. A Guid from PrepareNewCampanya matches nothing, so a new
            // row is appended.
            var exists = _DatoActivo.Zonas_vinicolas_campanyas.FirstOrDefault(c => c.Id == _activeCampanya.Id);
            if(exists != null)
            {
                exists.Fk_campanya = _activeCampanya.Fk_campanya;
                exists.Grado_minimo = _activeCampanya.Grado_minimo;
                exists.Factor_correccion = _activeCampanya.Factor_correccion;
            } else
            {
                _DatoActivo.Zonas_vinicolas_campanyas.Add(new()
                {
                    Id = _activeCampanya.Id,
                    Fk_zona = _activeCampanya.Fk_zona,
                    Fk_campanya = _activeCampanya.Fk_campanya,
                    Grado_minimo = _activeCampanya.Grado_minimo,
                    Factor_correccion = _activeCampanya.Factor_correccion
                });
            }

            bool result;
            if (_isNew)
            {
                // A code made only of spaces passes the earlier IsNullOrEmpty check but stops
                // here, after the row has already been added to the in-memory collection.
                if (string.IsNullOrEmpty(_DatoActivo.Codigo?.Trim()))
                {
                    LiteralManager.LiteralList.AddError("Inserte un código de zona primero");
                    return;
                }
                // On success the returned entity replaces the working one, so later saves of this
                // zone go through UpdateFull.
                var nueva = OAS.Uow.ZonasVinicolas.CreateFull(_DatoActivo);
                result = nueva != null;
                if(result)
                {
                    _fullEntity = nueva;
                    _isNew = false;
                }
            } else
            {
                result = OAS.Uow.ZonasVinicolas.UpdateFull(_DatoActivo.Codigo, _DatoActivo);
                if (result)
                    _fullEntity = OAS.Uow.ZonasVinicolas.GetFull(_DatoActivo.Codigo);
            }
            if (result)
            {
                LiteralManager.LiteralList.Add("Guardado correctamente");
                // Prepares a blank campaign for the next entry and rebinds the grids to show the
                // saved rows.
                PrepareNewCampanya();
                setDataContext();                
            } else
                LiteralManager.LiteralList.AddError("No se ha podido guardar.");
        }

        /// <summary>
        /// Looks up a row of this zone with the same campaign as the combo selection, using Codigo
        /// converted by ToIntNullable and compared with Fk_campanya. If none exists, it starts a
        /// fresh row with a new Id and focuses the degree field. If one exists, it loads a copy, so
        /// saving updates that row by its Id.
        /// </summary>
        private void ComprobarZonaCampanya()
        {
            if (_DatoActivo == null || _activeCampanya == null) return;

            if (cboCampaña.SelectedItem == null) return;

            var fkcampanya = ((CampañasDto)cboCampaña.SelectedItem).Codigo.ToIntNullable();
            var exists = _DatoActivo.Zonas_vinicolas_campanyas.FirstOrDefault(x=> x.Fk_campanya == fkcampanya);
            if(exists == null)
            {                
                _activeCampanya = new()
                {
                    Id = Guid.NewGuid(),
                    Fk_zona= _DatoActivo.Codigo,
                    Fk_campanya = fkcampanya
                };
                dblGradoAlcoholico.Foco();
            } else
            {
                _activeCampanya = new()
                {
                    Id = exists.Id,
                    Fk_zona = exists.Fk_zona,
                    Fk_campanya = exists.Fk_campanya,
                    Grado_minimo = exists.Grado_minimo,
                    Factor_correccion = exists.Factor_correccion
                };
            }
            GridZonaCampanya.DataContext = _activeCampanya;
        }

        /// <summary>
        /// Removes the selected row from the zone's collection. For an unsaved zone the change
        /// stays in memory only; otherwise the whole zone is saved with UpdateFull and reloaded.
        /// </summary>
        private void BotonBorrarItemClick(object sender, RoutedEventArgs e)
        {
            if (!OAS.EsDataRecord(xamDataGridZonaCampanyas.ActiveRecord)) return;
            var selected = (Zonas_vinicolas_campanyasDto)((DataRecord)xamDataGridZonaCampanyas.ActiveRecord).DataItem;            
            MessageBoxResult r = Show("¿Está seguro de borrar la campaña para la zona seleccionada?", "Borrar", MessageBoxButton.YesNo);
            if (r == MessageBoxResult.Yes)
            {                
                _DatoActivo.Zonas_vinicolas_campanyas.Remove(selected);                
                //Guardado si la zona creada
                bool result;
                if (_isNew)
                    result = true;
                else
                {
                    result = OAS.Uow.ZonasVinicolas.UpdateFull(_DatoActivo.Codigo, _DatoActivo);
                    if (result)
                        _fullEntity = OAS.Uow.ZonasVinicolas.GetFull(_DatoActivo.Codigo);
                }
                if (result)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    PrepareNewCampanya();
                    setDataContext();
                }
                else
                    LiteralManager.LiteralList.AddError("No se ha podido eliminar la campaña.");
                ShowMessages();

            }
        }

        /// <summary>
        /// Assigns OAS.colCampañas as the combo's source each time it receives focus.
        /// </summary>
        private void cboCampaña_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCampaña.ItemsSource = OAS.colCampañas;
        }

        /// <summary>
        /// Each selection change goes through ComprobarZonaCampanya to load or start the matching
        /// campaign row.
        /// </summary>
        private void CboCampaña_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            ComprobarZonaCampanya();
        }
    }
}
