/*
 * A WPF screen for maintaining records that pair a person group and an article group with an iva
 * code. A RestColModelV2 holds both the record being edited (bound to grdCampos) and the list
 * shown in xamDataGrid1. When the user activates a grid row or leaves either group field, the pair
 * is looked up in that list; a match loads the stored record for editing and locks both group
 * fields. Saving, deleting and creating all end by resetting the form to a fresh entity, and
 * saving and deleting also reload the list. ESTADO is the shared state flag that NuevoDato and
 * ComprobarExistente switch between CARGANDO and EDITANDO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using MilaRo.RepositoryV2;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Globales;
using GlobalesClientes;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para CtlIvasPersonasArticulos.xaml
    /// </summary>
    public partial class CtlIvasPersonasArticulos : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        private string _menuName;
        /// <summary>
        /// Every assignment, including the one made by AplicaSeguridad, asks ESTADO to re-evaluate
        /// its state.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared screen state: NuevoDato moves it to CARGANDO, ComprobarExistente moves it to
        /// EDITANDO, and ControlActivado and MenuName ask it to re-evaluate.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public CtlIvasPersonasArticulos()
        {
            InitializeComponent();
            // The model wraps the search bar BB and the repository, so it must exist before any
            // handler runs; OnClose sets it to null, after which no other member may be used.
            _restColModel = new RestColModelV2<Ivas_personas_articulosDto, V_IvasPersonasArticulosDto>(this.BB, OAS.Uow.IvasPersonasArticulos);
        }

        /// <summary>
        /// Both properties read through the model on each access, so after NewEntity or GetEntity
        /// replaces the entity the bindings must be reassigned, which Refresca does.
        /// </summary>
        private Ivas_personas_articulosDto _DatoActivo => _restColModel.Entity;
        private List<V_IvasPersonasArticulosDto> _colDatos => _restColModel.ColDatosView;
        private RestColModelV2<Ivas_personas_articulosDto, V_IvasPersonasArticulosDto> _restColModel;
        public bool IsSearching => BB.FLAG_BUSCANDO;

        #region IFormControl

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // GuardarDato already resets and reloads on success; Refresca rebinds in the failure
            // case as well.
            GuardarDato();
            Refresca();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            Refresca();
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        /// <summary>
        /// Pone a disposición del formulario los datos para su iniciación
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            // Binds the edit fields to the active entity and the grid to the list view.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        #endregion
        public void OnClose()
        {
            // Releases the model first, then unhooks the two handlers and clears every binding so
            // the control holds no data after closing.
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
        #region "Eventos de los controles"

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #endregion

        public void Busqueda()
        {
            // Reloads the list through the model, passing the grid so the model can fill it.
            _restColModel.RefreshColDatosView(xamDataGrid1);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The cast to DataRecord is attempted only when OAS.EsDataRecord accepts the active
            // record.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var record = (V_IvasPersonasArticulosDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                ComprobarExistente(record.Grupo_articulo, record.Grupo_persona);
            }
        }

        private void GuardarDato()
        {
            // The code is copied into the entity before the blank check, so an empty editor only
            // queues an error; HasErrors then stops SaveEntity from running.
            _DatoActivo.Codigo_iva = lngCodigo_iva.Value.ToShort();
            if (lngCodigo_iva.Value == null) LiteralManager.LiteralList.AddError("El codigo de iva no puede estar en blanco");

            if (!LiteralManager.HasErrors())
            {
                _restColModel.SaveEntity();
                // The grid is re-sorted only when the save produced information messages.
                if (LiteralManager.HasInformation())
                {
                    xamDataGrid1.Records.RefreshSort();
                }
                // On success the form starts a new record and the list is reloaded; messages are
                // shown whether or not the save ran.
                NuevoDato();
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            // NewEntity replaces the entity, so the form is rebound. Both group fields are
            // re-enabled because ComprobarExistente may have locked them. Focus goes to the person
            // group field, so leaving it triggers the existence check.
            _restColModel.NewEntity();
            grdCampos.DataContext = _DatoActivo;
            Refresca();
            lngGrupo_persona.IsEnabled = true;
            lngGrupo_articulo.IsEnabled = true;
            lngGrupo_persona.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CARGANDO);
        }

        private void BorrarDato()
        {
            // Deletes the current entity, then resets the form and reloads the list, just as a
            // successful save does.
            _restColModel.DeleteEntity();
            NuevoDato();
            Busqueda();
            MyAppCommands.ShowMessages();
        }

        public void CancelarBusqueda()
        {
            BB.CancelarBusqueda();
        }

        public void AvanzaUna()
        {
            BB.AvanzaUna();
        }

        public void SetNumeroRegistros()
        {
            // Shows the number of records currently in the grid, for example "12 registros".
            BB.PBNumReg.Text = xamDataGrid1.Records.Count().ToString() + " registros";
        }

        public void IniciaBusqueda(long min, long max)
        {
            BB.IniciaBusqueda(min, max);
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void Refresca()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        private void lngGrupo_articulo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            txtNombreGrupoArticulo.Text = "";
            if (lngGrupo_articulo.Value != null)
            {
                // Looks the code up in the cached groups from OAS; an unknown code leaves the name
                // blank.
                var ga = OAS.colIvasGruposArticulos.FirstOrDefault(x => x.Codigo == lngGrupo_articulo.Value.ToShort());
                if (ga != null) txtNombreGrupoArticulo.Text = ga.Descripcion;                
            }
        }

        private void ComprobarExistente(short? grupo_articulo, short? grupo_persona)
        {
            // Both codes must be non-zero. For example, article group 3 with person group 0 does
            // nothing, and both fields keep their current enabled state.
            if (grupo_articulo.ToShort() != 0 && grupo_persona.ToShort() != 0)
            {
                // Only the loaded list is searched, so a pair that is not in the current result
                // set is treated as a new record.
                var registro = _colDatos.FirstOrDefault(x => x.Grupo_articulo == grupo_articulo.ToShort() && x.Grupo_persona == grupo_persona.ToShort());
                if (registro != null)
                {
                    // Filters on both key values so that GetEntity loads that stored record into
                    // the entity. The group fields are then locked so the key cannot change while
                    // editing.
                    var filtres = _restColModel.GetFiltres();
                    filtres.NewParameter("Grupo_persona", registro.Grupo_persona.ToString());
                    filtres.NewParameter("Grupo_articulo", registro.Grupo_articulo.ToString());

                    _restColModel.GetEntity(filtres);
                    grdCampos.DataContext = _DatoActivo;

                    lngGrupo_persona.IsEnabled = false;
                    lngGrupo_articulo.IsEnabled = false;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    Refresca();
                }
                else
                {
                    // No match was found, so the typed pair stays in the entity as a new record
                    // and both fields remain editable.
                    lngGrupo_persona.IsEnabled = true;
                    lngGrupo_articulo.IsEnabled = true;
                }
            }

        }

        private void lngGrupo_persona_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            txtNombreGrupoPersona.Text = "";
            if (lngGrupo_persona.Value != null)
            {
                var ga = OAS.colIvasGruposPersonas.FirstOrDefault(x => x.Codigo == lngGrupo_persona.Value.ToShort());
                if (ga != null) txtNombreGrupoPersona.Text = ga.Descripcion;
            }
        }

        private void lngCodigo_iva_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Unlike the two group handlers, this one sets the name inside the branch and returns
            // early; a null value falls through and clears the name.
            if (lngCodigo_iva.Value != null)
            {
                var ga = OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == lngCodigo_iva.Value.ToShort());
                txtNombreIva.Text = ga != null ? ga.Descripcion : "";
                return;
            }
            txtNombreIva.Text = "";
        }

        private void btnConsultaIva_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consulta = new frmConsulta();
            // The first column requested is the code and the second is the description. An empty
            // result clears the code, and a result with fewer than two entries leaves the name
            // empty.
            var retorno = consulta.consulta(new string[] { "codigo", "descripcion" }
                                            , new string[] { "Código", "Descripción" }
                                            , "Ivas", "");
            lngCodigo_iva.Value = retorno.Any() ? retorno[0] : null;
            txtNombreIva.Text = retorno.Count() > 1 ? retorno[1] : string.Empty;

        }

        private void btnConsultaGrupoPersona_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consulta = new frmConsulta();
            var retorno = consulta.consulta(new string[] { "codigo", "descripcion" }
                                            , new string[] { "Grupo", "Descripción" }
                                            , "Ivas_grupos_personas", "");
            lngGrupo_persona.Value = retorno.Any() ? retorno[0] : null;
            txtNombreGrupoPersona.Text = retorno.Count() > 1 ? retorno[1] : string.Empty;

        }

        private void btnConsultaGrupoArticulo_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consulta = new frmConsulta();
            var retorno = consulta.consulta(new string[] { "codigo", "descripcion" }
                                            , new string[] { "Grupo", "Descripción" }
                                            , "Ivas_grupos_articulos", "");
            lngGrupo_articulo.Value = retorno.Any() ? retorno[0] : null;
            txtNombreGrupoArticulo.Text = retorno.Count() > 1 ? retorno[1] : string.Empty;
        }

        public void SetBBValue(ushort nPag)
        {
            // A page number of 0 shows the grid record count on the bar. Any other value advances
            // the progress bar and updates the state text.
            if (nPag == 0)
            {
                var Reg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(Reg);
                return;
            }

            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
                BB.SetVisibilityBB(nPags, nPag);
        }

        private void lngGrupo_persona_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The check is skipped while focus stays inside the editor's own parts. It reads the
            // bound values from the entity, so whichever group field is left with both codes set
            // triggers the lookup.
            if (!lngGrupo_persona.IsKeyboardFocusWithin)
            {
                ComprobarExistente(_DatoActivo.Grupo_articulo, _DatoActivo.Grupo_persona);
            }
        }

        private void lngGrupo_articulo_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!lngGrupo_articulo.IsKeyboardFocusWithin)
            {
                // Same check as for the person group, so the pair is verified no matter which
                // field the user fills in last.
                ComprobarExistente(_DatoActivo.Grupo_articulo, _DatoActivo.Grupo_persona);
            }
        }
    }
}
