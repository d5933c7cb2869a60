/*
 * Code-behind for a WPF screen that maintains company records (EmpresasDto). A grid lists the
 * records, and two field panels, grdCampos and grdCampos2, are bound to the one active record.
 * Toolbar commands lead into the private GuardarDato, NuevoDato and BorrarDato. All data access
 * goes through _restColModel, whose Entity and ColDatos back _DatoActivo and _colDatos, so every
 * handler works on whatever record that model holds now. Other handlers load and clear images,
 * pick certificate serials, and register the company and its certificate with VeriFactu;
 * RefrescaCamposVerifactu enables fields to match the registration state.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using Globales;
using Aplicacion.Extensions;

namespace Aplicacion.Views {
    
    
    /// <summary>
    /// ctlEmpresas
    /// </summary>
    public partial class ctlEmpresas : System.Windows.Controls.UserControl, Aplicacion.Interfaces.IMantenimientos, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl {
         
        #region IMantenimientos, Presentación

        /// <summary>
        /// Backing field for MenuName; the setter also notifies ESTADO, so assign through the
        /// property and not this field.
        /// </summary>
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // There is no equality check, so every assignment calls ESTADO.EstadoCambiado,
                // even when the name is unchanged.
                ESTADO.EstadoCambiado();
            }
        }
        
        /// <summary>
        /// Sets MenuName first, which raises a state-change notification, and then passes the same
        /// name to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        #region Necesarios inicialitzar en constructor

        /// <summary>
        /// The single data model of the screen: it holds the active entity and the loaded list, and
        /// every new, fetch, save and delete goes through it. It is created in the constructor and
        /// set to null in OnClose, so no handler that reads _DatoActivo may run after OnClose.
        /// </summary>
        private Aplicacion.Model.RestColModelV2<BelteFen.EmpresasDto> _restColModel;

        /// <summary>
        /// These read the model's current Entity and ColDatos on every access, so after NewEntity
        /// or GetEntity they return the new objects. The panels' DataContext must then be
        /// reassigned to follow them, as RefrescaContextos and the grid handler do.
        /// </summary>
        BelteFen.EmpresasDto _DatoActivo { get { return _restColModel.Entity; } }
        System.Collections.Generic.List<BelteFen.EmpresasDto> _colDatos { get { return _restColModel.ColDatos; } }

        #endregion
        #region internas
        /// <summary>
        /// State tracker shared by the handlers: they switch it between NUEVO and EDITANDO and
        /// notify it when the menu name changes or the control is activated.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        #endregion

        public ctlEmpresas()
        {
            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();

            cboViaPublica.ItemsSource = OAS.colViasPublicas;
            cboComarca.ItemsSource = OAS.colComarcas;
            cboProvincia.ItemsSource = OAS.colProvincias;
            cboPais.ItemsSource = OAS.colPaises;

            // The model must exist before RefrescaCamposVerifactu reads _DatoActivo two lines
            // below. That method accepts a null active record and treats it as unregistered, so
            // the CIF and name boxes stay enabled and the certificate controls disabled.
            _restColModel = new Aplicacion.Model.RestColModelV2<BelteFen.EmpresasDto>(BB, OAS.Uow.Empresas);
            btnRegistrarEmpresaVeriFactu.Visibility = OAS.VeriFactu_ACTIVADO ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            RefrescaCamposVerifactu();
        }

        #region IMantenimientos, Menú contextual

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Pasa el grid a edición, con los botones de aceptar y cancelar.
        /// </summary>
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Replaces the active record with a fresh one through NuevoDato; the current record is
            // not saved first.
            NuevoDato();
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No implementado");
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotSupportedException();
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // A company with a VeriFactu id cannot be deleted; the warning is shown here and
            // BorrarDato is not reached.
            if (_DatoActivo.Verifactu_empresa_id.HasValue)
            {
                System.Windows.MessageBox.Show("No se puede borrar una empresa que está registrada en la API VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            // BorrarDato calls NuevoDato only when the deletion went through, so a cancelled or
            // failed deletion leaves the current record on screen.
            var datoBorrado = _DatoActivo;
            BorrarDato();
            // The check compares references, not values. If the user answers No, or DeleteEntity
            // reports an error, NuevoDato does not run, the reference stays the same and the
            // status is left as it was.
            if (!ReferenceEquals(_DatoActivo, datoBorrado))
            {
                BB.MostrarEstado("NUEVO");
            }
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotSupportedException();
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            Aplicacion.Extensions.XamDataGridExtensores.ImprimirGrid(xamDataGrid1, "");
        }
        #endregion

        #region IMantenimientos

        public void Enfoca()
        {
            throw new System.NotSupportedException();
        }

        public void IniciaDatos()
        {
            // The screen opens on a blank new record; the grid is filled only by Busqueda, which
            // runs on BB_BusquedaClick and after a successful save or delete.
            NuevoDato();
        }
        #endregion
        #region IFormDatos, IControlBase, IControlPrincipal

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // The model's own OnClose runs while the field still holds it; the field is set to
            // null only after the handlers are detached and every DataContext is cleared.
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            grdCampos2.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }
        #endregion

        #region DataGrid
        /// <summary>
        /// Al acabar de seleccionar una row del datagrid, refrescamos los datos
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Only real data rows are loaded. For any other active record the panels keep the
            // previous record, but RefrescaCamposVerifactu still runs below.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var entidad = (BelteFen.EmpresasDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                //Refrescamos 
                _restColModel.GetEntity(entidad);
                // GetEntity makes the selected row the model's Entity, so the panels bind to that
                // model entity and not to the grid's DataItem directly.
                grdCampos.DataContext = _DatoActivo;
                grdCampos2.DataContext = _DatoActivo;
                grdCampos.IsEnabled = true;
                grdCampos2.IsEnabled = true;
                // The code is the key entered when the record is created, so it stays read-only
                // for an existing record; NuevoDato enables it again.
                txtCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
            RefrescaCamposVerifactu();
        }
        #endregion

        #region Metodos IBarraBusqueda

        public void Busqueda()
        {
            // WPF raises no change when DataContext is set to the same object. Setting it to null
            // first makes the grid rebind after RefreshColDatos, even if the model returns the
            // same list instance.
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            xamDataGrid1.DataContext = _colDatos;
        }
        #endregion
        #region IBarraPrincipal

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion
        #region Eventos internos

        /// <summary>
        /// Al realizar una búsqueda nueva, cambian otros datos de la barra de búsqueda
        /// </summary>      
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }
        #endregion
        #region IControlBarraEstado
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's record count in place of a page position; for example, 25
            // rows give "25 registros".
            if (nPag == 0)
            {
                string strReg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strReg);
                return;
            }
            // Any other page moves BB.PB to nPag and then updates the status text through
            // SetStringEstado.
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion
        #region Metodos Datos IFormDatos, CRUD

        /// <summary>
        /// GUARDA un "Data" con los datos de pantalla
        /// </summary>
        private void GuardarDato()
        {
            //Comprobamos datos correctos.            
            if (txtCodigo.Text == string.Empty)
            {
                // Validation adds errors to LiteralManager instead of returning, so every check
                // below runs and all messages appear together through ShowMessages at the end.
                LiteralManager.LiteralList.AddError("Inserte un código de Empresa");
            }
            else if (!short.TryParse(txtCodigo.Text, out _))
            {
                // short.TryParse fails on non-digits and on values outside the short range; for
                // example, "40000" and "12a" both fail, while "-5" passes.
                LiteralManager.LiteralList.AddError("El código de Empresa debe ser un número entre -32768 y 32767");
            }

            //Cif
            var cif= new String((_DatoActivo.CIF_SII ?? "").Where(Char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
            // The CIF is normalised by dropping every character that is not a letter or digit and
            // upper-casing the rest; for example, "b-12.345 678" becomes "B12345678". An empty
            // result is an error only when Activo is true.
            if (cif == "" && _DatoActivo.Activo == true) {
                LiteralManager.LiteralList.AddError("Indique el NIF fiscal de la empresa (grupo AEAT). Es obligatorio en una empresa activa.");
            }
            else if (cif != (_DatoActivo.CIF_SII ?? "")) {
                // The cleaned value is written back only when it differs, and an empty result is
                // stored as null. The write happens before the error check, so the entity changes
                // even if other errors block the save.
                _DatoActivo.CIF_SII = (cif == "" ? null : cif);
            }

            if (!LiteralManager.HasErrors())
            {
                // The code was validated above as a whole number within -32768..32767, so the
                // parse here succeeds.
                short.TryParse(txtCodigo.Text, out short result);
                // Codigo is taken from the text box only here, at save time; SaveEntity then
                // persists the whole active entity.
                _DatoActivo.Codigo = result;
                _restColModel.SaveEntity();
                // SaveEntity reports failures through LiteralManager as well. The companies list
                // is refreshed, the grid reloaded and a blank record started only on success; on
                // failure the same record stays on screen.
                if (!LiteralManager.HasErrors())
                {
                    OAS.colEmpresas.Refresh();
                    Busqueda();
                    NuevoDato();

                }
            }
            // Runs on every path, whether validation fails, the save fails or it succeeds.
            MyAppCommands.ShowMessages();
        }

        ///<sumary> Inicia dato nuevo</sumary>
        private void NuevoDato()
        {
            // NewEntity replaces the model's Entity, so _DatoActivo now refers to the new object
            // and the panels are rebound by RefrescaContextos below. New companies default to
            // Activo = true, which makes the CIF mandatory when saving.
            _restColModel.NewEntity();
            _DatoActivo.Activo = true;
            txtCodigo.Focus();//Esta línea tiene que estar antes de crear el contexto
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.IsEnabled = true;
            grdCampos2.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            RefrescaContextos();
            RefrescaCamposVerifactu();

        }

        /// <summary>
        /// Points both field panels at the current entity and the grid at the current list. This is
        /// needed after every NewEntity, because the DataContexts otherwise keep the old object.
        /// </summary>
        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            grdCampos2.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        /// <summary>
        /// Borra el dato actual (con confirmación)
        /// </summary>
        private void BorrarDato()
        {
            if (_DatoActivo.Verifactu_empresa_id.HasValue)
            {
                System.Windows.MessageBox.Show("No se puede borrar una empresa que está registrada en la API VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            // Any answer other than Yes skips the delete, but ShowMessages still runs.
            if (System.Windows.MessageBox.Show("Esta acción borrará también los almacenes asociados. ¿Continuar?", "Eliminar", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
            {
                // DeleteEntity reports errors through LiteralManager. Only on success do the
                // refresh and NuevoDato run, and that change of entity is what Borrar detects.
                _restColModel.DeleteEntity();
                if (!LiteralManager.HasErrors())
                {
                    OAS.colEmpresas.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowMessages();
        }
        #endregion

        #region visualización de combos



        private void cboViaPublica_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            //Lo recreamos cada vez por si algún nuevo registro.
            cboViaPublica.ItemsSource = OAS.colViasPublicas;
        }

        private void cboComarca_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            //Lo recreamos cada vez por si algún nuevo registro.
            cboComarca.ItemsSource = OAS.colComarcas;
        }

        /// <summary>
        /// As with the other combos, the source is reassigned on every focus so it reflects
        /// OAS.colProvincias as it is at that moment.
        /// </summary>
        private void cboProvincia_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            cboProvincia.ItemsSource = OAS.colProvincias;
        }

        private void cboPais_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            cboPais.ItemsSource = OAS.colPaises;
        }

        private void btnConsultaMunicipio_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            frmConsulta frmH = new frmConsulta();
            //El orden de los campos en cdGrid es relevante, según el orden que entran los datos en el datagrid
            string[] resValores = frmH.consulta(
                        new string[]{"Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id"},
                        new string[]{"Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id"},
                        "V_Municipios", "");
            // An empty Descripcion at index 0 counts as no selection and leaves both boxes
            // unchanged. Otherwise, following the order of the column array above, index 5 (Id)
            // goes to the code box and index 0 (Descripcion) to the name box.
            if (resValores[0].ToString() != "")
            {
                txtCodigoMunicipio.Text = resValores[5].ToString();
                txtNombreMunicipio.Text = resValores[0].ToString();
            }
        }

        private void btnBuscarCertificado_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only the certificate's serial number string is kept, in the text box; the
            // certificate object itself is discarded.
            var cert = global::CertSelect.SeleccionarCertificadoEmpresa(null);
            if (cert == null) {
                return;  // El usuario canceló.
            }

            // Obtener el número de serie del certificado.
            string serialNumber = cert.GetSerialNumberString();            
            txtNumSerieCertificado.Text = serialNumber.ToString();
        }

        private void btnBuscarCertificadoFace_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same selection as btnBuscarCertificado_Click, but the serial goes to
            // txtFaceNombreCertificado.
            var cert = global::CertSelect.SeleccionarCertificadoEmpresa(null);
            if (cert == null) {
                return;  // El usuario canceló.
            }

            // Obtener el número de serie del certificado.
            string serialNumber = cert.GetSerialNumberString();
            txtFaceNombreCertificado.Text = serialNumber.ToString();
        }

        private void txtNombreMunicipio_ValueChanged(object sender, System.EventArgs e)
        {
            // Clearing the name also clears the code, so a blanked municipality does not keep its
            // old Id.
            if (txtNombreMunicipio.Text == "")
            {
                txtCodigoMunicipio.Text = null;
            }
        }

        private void txtNombreMunicipio_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // F12 in the name box opens the same municipality lookup as the button.
            if (e.Key == System.Windows.Input.Key.F12)
            {
                btnConsultaMunicipio_Click(sender, e);
            }
        }


        #endregion

        #region Imagenes

        //Patch para esta aplicación. El builder de imágenes obliga a refrescar manualmente las imágenes que no tengan valor en el binding
        private void RefreshImageBinding(System.Windows.Controls.Image image)
        {
            // UpdateTarget reads the bound source property into the Image again, so a new or null
            // image shows at once. An Image without a Source binding has a null expression and is
            // skipped.
            var be = image.GetBindingExpression(System.Windows.Controls.Image.SourceProperty);
            be?.UpdateTarget();
        }

        /// <summary>
        /// Each image field is paired with one Image control: Logo with image1, Logo_largo with
        /// image2, Logo_pie_largo with image3, Logo_etiqueta_palet with image4, and Firma with
        /// imageFirma.
        /// </summary>
        private void btnBorrarImagenLogo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _DatoActivo.Logo = null;
            RefreshImageBinding(image1);
        }

        private void btnBuscarImagenLogo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var bytes=Globales.Funciones.BuscarImagenYRetornar();
            // If no bytes come back from BuscarImagenYRetornar, the current logo is kept.
            if(bytes == null) return;
            _DatoActivo.Logo = bytes;
            RefreshImageBinding(image1);
        }

        private void btnBuscarImagenLogoLargo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var bytes = Globales.Funciones.BuscarImagenYRetornar();
            if (bytes == null) return;
            _DatoActivo.Logo_largo = bytes;
            //imagen cabecera albaranes
            RefreshImageBinding(image2);
        }

        private void btnBuscarImagenLogoLargoPie_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var bytes = Globales.Funciones.BuscarImagenYRetornar();
            if (bytes == null) return;
            _DatoActivo.Logo_pie_largo = bytes;
            RefreshImageBinding(image3);
        }

        private void btnBorrarImagenLogoLargo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _DatoActivo.Logo_largo = null;
            RefreshImageBinding(image2);
        }

        private void btnBorrarImagenLogoLargoPie_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _DatoActivo.Logo_pie_largo = null;
            RefreshImageBinding(image3);
        }

        private void btnLogoCabeceraGuardar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Passes the field's current bytes, with its field name as the second argument, to
            // GuardarImagenEnDisco; every Guardar button below follows the same pattern.
            Globales.Funciones.GuardarImagenEnDisco(_DatoActivo.Logo_largo, "Logo_largo");
        }

        private void btnLogoPieGuardar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Globales.Funciones.GuardarImagenEnDisco(_DatoActivo.Logo_pie_largo, "Logo_pie_largo");
        }

        private void btnLogoPequeñoGuardar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Globales.Funciones.GuardarImagenEnDisco(_DatoActivo.Logo, "Logo");
        }

        private void btnBorrarImagenLogoEtiqPalet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _DatoActivo.Logo_etiqueta_palet = null;
            RefreshImageBinding(image4);
        }

        private void btnLogoEtiqPaletGuardar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Globales.Funciones.GuardarImagenEnDisco(_DatoActivo.Logo_etiqueta_palet, "Logo_etiqueta_palet");
        }


        //firma
        private void btnBuscarImagenFirma_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var bytes = Globales.Funciones.BuscarImagenYRetornar();
            if (bytes == null) return;
            _DatoActivo.Firma = bytes;
            RefreshImageBinding(imageFirma);
        }

        private void btnBorrarImagenFirma_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _DatoActivo.Firma = null;
            RefreshImageBinding(imageFirma);
        }

        private void btnFirmaGuardar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Globales.Funciones.GuardarImagenEnDisco(_DatoActivo.Firma, "Firma");
        }





        private void btnBuscarImagenLogoEtiqPalet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var bytes = Globales.Funciones.BuscarImagenYRetornar();
            if (bytes == null) return;
            _DatoActivo.Logo_etiqueta_palet = bytes;
            RefreshImageBinding(image4);
        }

        #endregion
        /// <summary>
        /// Checks its preconditions in order, and each failure returns with a warning: the company
        /// must be saved (Codigo not 0), with a CIF and a company name. The check at the end keeps
        /// an already registered company from being registered again.
        /// </summary>
        private void btnRegistrarEmpresaVeriFactu_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Codigo is 0 on a record never saved.
            if (this._DatoActivo.Codigo == 0)
            {
                System.Windows.MessageBox.Show("Debe guardar la empresa antes de registrarse en la API VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            if (this._DatoActivo.CIF_SII.IsNullOrEmptyOrWhiteSpace())
            {
                System.Windows.MessageBox.Show("Debe rellenar el CIF antes de registrarse en la API VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            if (this._DatoActivo.Razon_social_SII.IsNullOrEmptyOrWhiteSpace())
            {
                System.Windows.MessageBox.Show("Debe rellenar la razón social antes de registrarse en la API VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            if (this._DatoActivo.Verifactu_empresa_id == null)
            {
                // On success the returned id goes onto the entity and GuardarDato saves it. If
                // that save succeeds, GuardarDato also starts a blank record, so the screen leaves
                // this company once it is registered.
                var resp = OAS.Uow.VeriFactu.RegistraEmpresa(this._DatoActivo.Razon_social_SII, this._DatoActivo.CIF_SII);
                if (resp.ok)
                {
                    _DatoActivo.Verifactu_empresa_id = resp.empresaId;
                    GuardarDato();
                    System.Windows.MessageBox.Show("Empresa registrada correctamente en la API VeriFactu.", "ÉXITO", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                }
                else
                {
                    System.Windows.MessageBox.Show($"Error al registrar la empresa en VeriFactu: {resp.error}", "ERROR", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
            }
            else
            {
                System.Windows.MessageBox.Show("La empresa ya está registrada en VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
            // Runs after registration, whether it succeeded or failed. After a successful save
            // _DatoActivo is the new blank record, so the fields are set for that record.
            RefrescaCamposVerifactu();
        }

        private void RefrescaCamposVerifactu()
        {
            // CIF and company name stay editable only while there is no active record or it has no
            // VeriFactu id; these are the two values passed to RegistraEmpresa. The certificate
            // name box and the register-certificate button follow the opposite rule.
            this.txtCifSII.IsEnabled = this.txtRazonSocialSii.IsEnabled = (this._DatoActivo==null || this._DatoActivo.Verifactu_empresa_id == null);
            if (this._DatoActivo != null && this._DatoActivo.Verifactu_empresa_id != null)
            {
                this.txtNombreCertificadoPredeterminado.IsEnabled = true;
                this.btnRegistrarCertificadoVeriFactu.IsEnabled = true;
            }
            else
            {
                this.txtNombreCertificadoPredeterminado.IsEnabled = false;
                this.btnRegistrarCertificadoVeriFactu.IsEnabled = false;
            }
        }

        

        /// <summary>
        /// Needs a registered company and a certificate name, then a .pfx or .p12 file and a
        /// password. Cancelling the file dialog ends the handler without any message.
        /// </summary>
        private void btnRegistrarCertificadoVeriFactu_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if(this._DatoActivo.Verifactu_empresa_id == null)
            {
                System.Windows.MessageBox.Show("La empresa debe estar registrada en la API VeriFactu antes de registrar un certificado.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            if (this._DatoActivo.Verifactu_nombre_certificado_predeterminado.IsNullOrEmptyOrWhiteSpace())
            {
                System.Windows.MessageBox.Show("Debe poner un nombre de certificado antes de registrarlo en la API VeriFactu.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            var openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Selecciona un fichero",
                Filter = "Archivos de certificado (*.pfx;*.p12)|*.pfx;*.p12|Todos los archivos (*.*)|*.*"
            };
            if (openFileDialog.ShowDialog() == true)
            {
                var filePath = openFileDialog.FileName;
                // InputBox returns an empty string on Cancel, so Cancel and a blank or whitespace
                // password both stop here before RegistraCertificado is called.
                var contrase = Microsoft.VisualBasic.Interaction.InputBox("Introduce la contraseña del certificado:", "Contraseña del certificado");
                if (contrase.IsNullOrEmptyOrWhiteSpace())
                {
                    System.Windows.MessageBox.Show("Debe introducir la contraseña del certificado.", "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
                // The stored id is converted with ToGuid for the call. On success the default
                // certificate name is copied to Verifactu_nombre_certificado1 and saved through
                // GuardarDato, which again moves to a blank record if the save succeeds.
                var resp = OAS.Uow.VeriFactu.RegistraCertificado(this._DatoActivo.Verifactu_empresa_id.ToGuid(), this._DatoActivo.Verifactu_nombre_certificado_predeterminado, contrase, filePath);
                if (resp.ok)
                {
                    _DatoActivo.Verifactu_nombre_certificado1 = _DatoActivo.Verifactu_nombre_certificado_predeterminado;
                    GuardarDato();
                    System.Windows.MessageBox.Show("Certificado registrado correctamente en la API VeriFactu.", "ÉXITO", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                }
                else
                {
                    System.Windows.MessageBox.Show($"Error al registrar el certificado en VeriFactu: {resp.error}", "ERROR", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
            }

        }
    }
}

#pragma warning restore 1591
