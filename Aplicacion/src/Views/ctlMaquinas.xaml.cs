using BelteFen;
using GlobalesClientes;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using MilaRo.RepositoryV2;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlMaquinas.xaml
    /// </summary>
    public partial class ctlMaquinas : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        #region Propiedades

        private RestColModelV2<BelteFen.MaquinasDto> _restColModel;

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

        /// <summary>
        /// Read from the model on every access. NewEntity and GetEntity replace the entity, so
        /// grdCampos must be rebound after each of them.
        /// </summary>
        private MaquinasDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        #endregion

        public ctlMaquinas()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<BelteFen.MaquinasDto>(this.BB, OAS.Uow.Maquinas);
            // Export/import only makes sense for the administrator: these buttons are collapsed otherwise
            spXmlMaquina.Visibility = OAS.Usuari != null && OAS.Usuari.Administrador ? Visibility.Visible : Visibility.Collapsed;
        }

        #region Eventos IMantenimiento

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// Cancela la acción de nuevo, edición o inserción
        /// </summary>
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Clearing the active record leaves VISUALIZANDO, which also blocks XML export until a
            // record is activated again.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
        }

        /// <summary>
        /// Crea un nuevo registro de 0, limpia los controles, habilita el fromulario para entrar datos, habilita el botón Guardar y DESActiva  los botones de editar duplicar etc
        /// </summary>
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            txtCodigo.IsEnabled = true;

            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Borra el registro activo
        /// </summary>
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        /// <summary>
        /// Crea un Excell desde los datos del datagrid y abre el fichero resultante
        /// </summary>
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        /// <summary>
        /// Captura el Grid y lo transforma en un XPS, para el formato hojaA4 Página Horizontal
        /// </summary>
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        /// <summary>
        /// Imprime desde el datagrid
        /// </summary>
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        #endregion Eventos IMantenimiento

        #region Eventos IFormDatos

        /// <summary>
        /// Initialice los datos que necesite el control
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Para borrar binding y todos los objetos
        /// </summary>
        /// 
        public void OnClose()
        {
            // After this _restColModel is null, so no member that reads _DatoActivo can be called
            // again.
            _restColModel.OnClose();
            grdCampos.DataContext = null;
            xamDataGrid1.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
        #endregion Eventos IFormDatos

        #region Eventos IFormControlBarraPrincipal

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Sirve para aplicar un criterio de filtrado (filtros) al DataGrid y visualiza la lista de registros.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        /// <summary>
        /// Configura la barra de botones estandar
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag) 
        { 
            // Page 0 shows the total number of grid records instead of a page position, e.g. "25
            // registros".
            if (nPag == 0)
            {
                string s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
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

        #endregion Eventos IFormControlBarraPrincipal

        #region Eventos Objetos Visuales:

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Only records that OAS.EsDataRecord accepts load the form. Any other row, or no row,
            // only refreshes the toolbar buttons.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                MaquinasDto _historial = (MaquinasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(_historial);
                setDataContext();
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                grdCampos.DataContext = _DatoActivo; 
                // The code of a stored machine cannot be edited; only NuevoDato enables the field.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
            }
            RefrescaCabecera();
        }

        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, true, false, true, null);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false, null);
        }

        /// <summary>
        /// Crea un nuevo dato por defecto. Ponemos los campos obligatorios que siempre debe tener un dato grabado
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // Starts at the lowest value ValidateEntitat accepts.
            _DatoActivo.Num_muestras_minimo = 1;           

            grdCampos.DataContext = _DatoActivo;  //s'ha d'escriure expressament per actualitzar bé les dades
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
        }

        /// <summary>
        /// Fija el DataContext de los campos visuales
        /// </summary>
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }
        /// <summary>
        /// Valida que la entitad pueda ser grabada (Todos los datos obligatorios de la entidad están informados, validaciones, etc
        /// </summary>
        private bool ValidateEntitat()
        {
            if (string.IsNullOrEmpty(_DatoActivo.Codigo))  
            {
                LiteralManager.LiteralList.AddError("Indique un código");
            }
            if (string.IsNullOrEmpty(_DatoActivo.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");                
            }
            // A null count reads as 0 and is rejected; any value of 1 or more passes. Errors
            // accumulate, so every failed check is reported together.
            if (_DatoActivo.Num_muestras_minimo.GetValueOrDefault() < 1)
            {
                LiteralManager.LiteralList.AddError("Indique un número mínimo de muestras válido");
            }           
            return !LiteralManager.HasErrors();
        }
        /// <summary>
        /// GRABAR CAMBIOS
        /// </summary>
        private void GuardarDato()
        {

            // When the text box is empty, the entity checks are skipped and only this message is
            // added. ShowAllMessages below runs on every path.
            if (string.IsNullOrEmpty(txtCodigo.Text)) 
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
                if (ValidateEntitat())
                {
                    _restColModel.SaveEntity();
                    // The reset runs only when no error is registered after the save, so on error
                    // the entered data stays in the form.
                    if (!LiteralManager.HasErrors())
                    {
                        // Refreshed so the shared list, which the XML import uses to check codes,
                        // includes the saved machine.
                        OAS.colMaquinas.Refresh();
                        Busqueda(); // Refresca el datagrid con el filter
                        NuevoDato(); //deixa preparat per si es vol afegir dades
                    }
                }
            MyAppCommands.ShowAllMessages();
        }
        /// <summary>
        /// Esborra un dato 
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            // As in GuardarDato, the grid and form are reset only when no error is registered, so
            // a failed delete keeps the current record shown.
            if (! LiteralManager.HasErrors())
            {
                OAS.colMaquinas.Refresh();
                Busqueda(); // Refresca el datagrid amb les dades actuelitzades
                NuevoDato(); //deixa preparat per si es vol enga dades, al seu lloc, sempre preparat
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion

        #region Intercambio de máquinas en formato XML (exportar / importar)

        /// <summary>Campos que NO forman parte del intercambio XML: son características propias de cada instalación o de relaciones (departamento/centro) con ids de la base de datos de origen.</summary>
        private static readonly string[] _XmlCamposExcluidos = new[]
        {
            "Usuario",
            "Password",
            "Fk_centro",
            "Fk_departamento"
        };

        /// <summary>
        /// Built once and reused. The framework does not cache an XmlSerializer built with
        /// XmlAttributeOverrides, so creating one per call would generate and load a new
        /// serialization assembly each time.
        /// </summary>
        private static XmlSerializer _maquinasXmlSerializer;

        /// <summary>
        /// XmlSerializer de la MaquinasDto excluyendo los campos de relación y emitiendo siempre
        /// nillable los campos de texto y nullables.
        /// </summary>
        private static XmlSerializer CreateMaquinasXmlSerializer()
        {
            if (_maquinasXmlSerializer != null)
                return _maquinasXmlSerializer;

            var overrides = new XmlAttributeOverrides();
            foreach (var prop in typeof(MaquinasDto).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || !prop.CanWrite)
                    continue;
                // Ignored in both directions: these fields are never written, and if a file
                // contains them they are never read.
                if (_XmlCamposExcluidos.Contains(prop.Name))
                {
                    overrides.Add(typeof(MaquinasDto), prop.Name, new XmlAttributes { XmlIgnore = true });
                }
                else if (prop.PropertyType == typeof(string) || Nullable.GetUnderlyingType(prop.PropertyType) != null)
                {
                    var attrs = new XmlAttributes();
                    // Nillable makes a null value export as an empty element with xsi:nil="true"
                    // instead of leaving it out. On import, a null field therefore still counts as
                    // present and is not listed as missing.
                    attrs.XmlElements.Add(new XmlElementAttribute(prop.Name) { IsNullable = true });
                    overrides.Add(typeof(MaquinasDto), prop.Name, attrs);
                }
                // resto de propiedades (tipos base no nullables): comportamiento por defecto del serializador
            }
            // Non-nullable value types keep the default mapping, so they are always written under
            // their property name.
            _maquinasXmlSerializer = new XmlSerializer(typeof(MaquinasDto), overrides);
            return _maquinasXmlSerializer;
        }

        /// <summary>Exporta la máquina activa a un fichero XML</summary>
        private void btnExportarXml_Click(object sender, RoutedEventArgs e)
        {
            // VISUALIZANDO is only set when a grid record is activated, so a new or imported
            // machine that has not been saved yet cannot be exported.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CONSULTA || _DatoActivo == null || string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                MessageBox.Show("Seleccione una máquina de la lista para exportarla.", "Exportar máquina",
                                MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            var dlg = new SaveFileDialog
            {
                FileName = "Maquina_" + _DatoActivo.Codigo + ".xml",
                DefaultExt = ".xml",
                Filter = "Ficheros XML |*.xml"
            };
            if (dlg.ShowDialog() != true)
                return;
            try
            {
                var settings = new XmlWriterSettings
                {
                    Indent = true,
                    Encoding = new UTF8Encoding(false)  // UTF-8 sin BOM
                };
                using (var writer = XmlWriter.Create(dlg.FileName, settings))
                {
                    CreateMaquinasXmlSerializer().Serialize(writer, _DatoActivo);
                }
                MessageBox.Show("Máquina '" + _DatoActivo.Codigo + "' exportada correctamente a:\n" + dlg.FileName,
                                "Exportar máquina", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exportando la máquina:\n" + ex.Message,
                                "Exportar máquina", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>Importa una máquina desde un fichero XML: carga los campos en el formulario en modo NUEVO (no guarda automáticamente)</summary>
        private void btnImportarXml_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                DefaultExt = ".xml",
                Filter = "Ficheros XML |*.xml"
            };
            if (dlg.ShowDialog() != true)
                return;

            MaquinasDto importada;
            XDocument docImportada;
            try
            {
                // Parsing into an XDocument first lets one read of the file serve both the
                // deserializer and the element-name check below.
                docImportada = XDocument.Load(dlg.FileName);
                using (var reader = docImportada.CreateReader())
                {
                    // Throws when the root element is not a MaquinasDto. The catch below reports
                    // it, and the form is left untouched because NuevoDato has not run yet.
                    importada = (MaquinasDto)CreateMaquinasXmlSerializer().Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("El fichero seleccionado no es un XML de máquina válido:\n" + ex.Message,
                                "Importar máquina", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Campos con datos que realmente aporta el XML: con esto sabemos como aviso si el fichero viene de una
            // versión anterior del programa (con menos campos en la exportación), en lugar de asumir un conjunto fijo
            var camposXml = new HashSet<string>(docImportada.Root.Elements().Select(x => x.Name.LocalName));
            // Same filter as the serializer (readable, writable, not excluded), so the fields
            // compared and copied are exactly the properties the export writes.
            var campos = typeof(MaquinasDto).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                            .Where(p => p.CanRead && p.CanWrite && !_XmlCamposExcluidos.Contains(p.Name))
                            .ToList();
            // Properties with no element in the file. Non-nullable value types missing from the
            // file are neither copied nor overwritten, and are reported here.
            var camposOmitidos = campos.Where(p => !camposXml.Contains(p.Name)).Select(p => p.Name).ToList();

            // Se carga el formulario como en un "Nueva" y se vuelcan los valores: el usuario revisa el
            // código y los demás campos antes de pulsar Guardar (capa de depuración manual entre instalaciones)
            NuevoDato();
            // Same state as Nuevo, so the imported data is stored only when the user presses
            // Guardar.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            BB.MostrarEstado("NUEVO");
            // Only properties whose element appears in the file are copied. The rest keep the
            // defaults from NuevoDato; for example, Num_muestras_minimo stays at 1 when the file
            // has no such element. Codigo is left out here because it is checked for uniqueness
            // below.
            foreach (var prop in campos.Where(p => p.Name != "Codigo" && camposXml.Contains(p.Name)))
            {
                prop.SetValue(_DatoActivo, prop.GetValue(importada));
            }
            // El código solo se importa si está libre en esta base de datos; si no, se deja en blanco para que el usuario lo indique
            string avisoCodigo = null;
            // The match ignores case, so an imported "m01" is treated as taken when "M01" exists.
            // The check uses OAS.colMaquinas, which is refreshed after every successful save and
            // delete.
            if (!string.IsNullOrEmpty(importada.Codigo)
                && !OAS.colMaquinas.Any(x => string.Equals(x.Codigo, importada.Codigo, StringComparison.OrdinalIgnoreCase)))
            {
                _DatoActivo.Codigo = importada.Codigo;
            }
            else
            {
                // An empty imported code also ends up here, so Codigo is never copied from the
                // file in this branch and the user must type it.
                avisoCodigo = "El código '" + importada.Codigo + "' ya existe en esta base de datos. Indique un código nuevo.";
            }
            // Assigning the same object again raises no change, so the context is cleared first to
            // make the bindings read the values written by reflection above.
            grdCampos.DataContext = null;
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.Focus();

            var texto = new StringBuilder("Datos importados. Revise el código y asigne el centro/departamento si procede, y pulse Guardar para crear la máquina.");
            if (avisoCodigo != null)
                texto.Append("\n\n").Append(avisoCodigo);
            if (camposOmitidos.Count > 0)
            {
                texto.Append("\n\nEl XML no contiene estos campos (probablemente se exportó con una versión anterior del programa); se dejarán vacíos:\n- ")
                     .Append(string.Join("\n- ", camposOmitidos));
            }
            // Warning icon when the code was rejected or fields were missing; Information
            // otherwise.
            MessageBox.Show(texto.ToString(), "Importar máquina", MessageBoxButton.OK,
                            avisoCodigo != null || camposOmitidos.Count > 0 ? MessageBoxImage.Warning : MessageBoxImage.Information);
        }

        #endregion

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Multiselect = false;
            dlgOpen.DefaultExt = ".*";
            dlgOpen.Filter = "Todos los archivos |*.*";          

            // Display OpenFileDialog by calling ShowDialog method
            Nullable<bool> result = dlgOpen.ShowDialog();

            if (result == true)
            {
                // Multiselect is off, so FileNames holds the single chosen file.
                txtPath_archivo.Text = dlgOpen.FileNames.FirstOrDefault().ToString();
            }
        }

    }
}
