/*
 * Shows a modal window where the user either splits a harvest delivery note's gross quantity among
 * the articles of its breakdown (escandallo), or edits the prices of the note's existing lines.
 * Each Mostrar method loads lines into ListaLineas through the service proxy and overrides their
 * prices with campaign prices when Fk_campaña and FechaAlbaran are set. It then binds the grid and
 * blocks on ShowDialog. The accept button sends the lines and the operation type to the server,
 * sets varCorrecto on success, may upload the note's PDF to each participant's mailbox, and closes
 * the window, so the Mostrar method can return that result. The upload checkbox's state is kept in
 * user settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Globales;
using System.Security.Cryptography;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views

{
    /// <summary>
    /// Lógica de interacción para frmRepartirAlbaranCosecha.xaml
    /// </summary>
    public partial class frmRepartirAlbaranCosecha : UserControl
    {
        /// <summary>
        /// Set by each Mostrar method; it decides whether accepting checks the split total, and it
        /// is sent to the server as a number.
        /// </summary>
        public TipoRepartoCantidadesEnum TipoOperacion;
        public System.Nullable<int> Fk_seccion { get; set; }
        /// <summary>
        /// Both must be set before calling a Mostrar method for campaign prices to apply;
        /// FechaAlbaran also dates the uploaded document, falling back to the current time.
        /// </summary>
        public System.Nullable<int> Fk_campaña { get; set; }
        public System.Nullable<DateTime> FechaAlbaran { get; set; }

        public frmRepartirAlbaranCosecha()
        {
            InitializeComponent();
            // The saved value is restored before the handlers are attached, so this assignment
            // raises Checked with no handler yet and does not write the setting back.
            chkSubirWeb.IsChecked = Funciones.GetSetting("Solrelor", "frmRepartirAlbaranCosecha", "SubirDocWeb", "false").ToBool();
            chkSubirWeb.Checked += chkSubirWeb_Changed;
            chkSubirWeb.Unchecked += chkSubirWeb_Changed;
        }

        /// <summary>
        /// One window hosts this control for both modes; the Mostrar methods fill it and show it
        /// modally, and the buttons close it. A closed WPF Window cannot be shown again, so each
        /// instance serves one Mostrar call.
        /// </summary>
        Window w = new Window();
        ObjGlobal est = new ObjGlobal();

        /// <summary>
        /// Proxy for the special server operations; it is closed after the dialog returns.
        /// </summary>
        ServicioClase serv = new ServicioClase();

        /// <summary>
        /// Reset to false at the start of each Mostrar method and set to true only when the server
        /// accepts the save; it is returned once the dialog closes.
        /// </summary>
        public bool varCorrecto;
        public bool BusquedaParaLiquidar;

        /// <summary>
        /// Bound to the grid, so edits in the grid change these DTOs directly. The Mostrar methods
        /// add to it without clearing it first.
        /// </summary>
        public List<Globales.DTO_Repartir_albaran> _ListaLineas = new List<Globales.DTO_Repartir_albaran>();
        public List<Globales.DTO_Repartir_albaran> ListaLineas
        {
            get
            {
                return _ListaLineas;
            }
            set
            {
                _ListaLineas = value;
            }
        }

        /// <summary>
        /// Created lazily on first read. Only assigning a whole list triggers ErrorsChanged; adding
        /// to the list does not.
        /// </summary>
        protected List<string> errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new List<string>();
                }
                return _errors;
            }
            set
            {
                _errors = value;
                ErrorsChanged();
            }
        }

        public void ExportarExcel(Object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ExportarXPS(Object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ImprimirGrid(Object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
            // Disables all six buttons of the main toolbar while this control is active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        private void chkSubirWeb_Changed(object sender, RoutedEventArgs e)
        {
            // Runs on both check and uncheck and stores "True" or "False", which the constructor
            // reads back with ToBool and a default of "false".
            Funciones.SaveSetting("Solrelor", "frmRepartirAlbaranCosecha", "SubirDocWeb", chkSubirWeb.IsChecked.GetValueOrDefault().ToString());
        }

        private List<string> _errors;

        public void OnClose()
        {
            // Detaches the bound data when the control is closed.
            this.DataContext = null;
        }

        private void ErrorsChanged()
        {
            List<string> lstErrores;
            // With no errors, a single fixed success message is shown instead.
            if (errors.Count > 0)
                lstErrores = errors;
            else
            {
                lstErrores = new List<string>();
                lstErrores.Add("Facturas electrónicas generadas y enviadas correctamente");
            }

            MyAppCommands.ShowAllMessages(lstErrores);
        }

        /// <summary>
        /// Returns true only when the user accepts and the server saves the split. It returns false
        /// without showing the window if the note is already settled or already split, cannot be
        /// loaded, has no lines, or its article has no breakdown.
        /// </summary>
        public bool MostrarRepartirCantidades(BelteFen.SerieNumero sernum)
        {
            txtTitulo.Text = string.Format("REPARTIR CANTIDADES DEL ALBARÁN {0} - {1}",sernum.Serie, sernum.Numero);
            TipoOperacion = TipoRepartoCantidadesEnum.RepartirCantidades;
            varCorrecto = false;

            // If the validation call itself reports an error, the settled check is skipped and the
            // method carries on.
            BelteFen.ApiResp<BelteFen.AlbLiqEstadoValidacionDto> response = OAS.Uow.AlbaranesCosecha.GetEstadoValidacion(sernum.Serie, sernum.Numero);

            if (!response.Error && response.Value.YaLiquidado)
            {
                MessageBox.Show("Albarán liquidado, no se puede hacer el reparto");
                return false;
            }

            var cadena = serv.ProxiOperacionesEspeciales(OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_ESTA_REPARTIDO, new ObjGlobal(sernum));
            if (cadena.DeSerializa<bool>() == true)
            {
                MessageBox.Show(string.Format("El albarán {0}-{1} ya está repartido. Si tiene que modificar alguna cantidad concreta edité el albarán", sernum.Serie, sernum.Numero));
                return false;
            }

            ObjGlobal obj = serv.ProxiOperacionesEspeciales(OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_GET_DTO_BY_SERIE_NUMERO_ALB, new ObjGlobal(sernum));

            if (!obj.Estado)
            {
                MessageBox.Show(obj.Mensaje ?? "");
                return false;
            }
            // Only the first line of the note is used; its article and quantity drive the whole
            // split.
            var albaranLinea = obj.DeSerializa<List<DTO_Repartir_albaran>>().FirstOrDefault();
            if (albaranLinea == null)
            {
                MessageBox.Show("El albarán no tiene líneas para repartir");
                return false;
            }

            ucArticulo.ArticuloCodigo = albaranLinea.Articulo;
            dblCantidadBruta.Value = albaranLinea.Cantidad;
            // The breakdown is looked up by the source line's article.
            CalreNix.Escandallo_cabecera escCab = new CalreNix.Escandallo_cabecera { Fk_articulo = albaranLinea.Articulo };
            escCab = serv.ProxiOperacionesEspeciales(OperacionEspecial.GetOneEscandallo_Cabecera, new ObjGlobal(escCab)).DeSerializa<CalreNix.Escandallo_cabecera>();
            if (escCab != null && escCab.Escandallo_linea.Any())
            {
                foreach (var x in escCab.Escandallo_linea)
                {
                    // Each breakdown line becomes a row with the note's serie, number and line,
                    // the lower article and its replacement article, a quantity of zero for the
                    // user to fill in, and the breakdown's optimum price.
                    DTO_Repartir_albaran linea = new DTO_Repartir_albaran
                    {
                        Serie = albaranLinea.Serie,
                        Numero = albaranLinea.Numero,
                        Linea = albaranLinea.Linea,
                        Articulo = x.Fk_articulo_inferior,
                        Desc_articulo = OAS.GetNombreArticulo( x.Fk_articulo_inferior),
                        Articulo_cambio = x.Fk_articulo_cambio,
                        Desc_articulo_cambio = OAS.GetNombreArticulo(x.Fk_articulo_cambio),
                        Cantidad = 0,
                        Precio = x.Precio_optimo,
                        Km0 = albaranLinea.Km0
                    };
                    ListaLineas.Add(linea);
                }
                // Campaign prices, when found, replace the breakdown prices set just above.
                AplicarPreciosCampaña();
                DataGridRepartir.DataContext = ListaLineas;
                w.Width = 900;
                w.Height = 600;
                w.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                w.Content = this;
                // Once the window is first rendered, the first row's Cantidad cell enters edit
                // mode so the user can type at once. The null checks skip this if the record is
                // not a DataRecord.
                w.ContentRendered += (s, ev) =>
                {
                    if (DataGridRepartir.Records.Any())
                    {
                        CellValuePresenter.FromCell((DataGridRepartir.Records[0] as DataRecord)?.Cells["Cantidad"])?.StartEditMode();
                    }
                };
                // Colours the starting total: all quantities are 0, so it shows red unless the
                // gross quantity is also 0.
                ComprobarCantidadRepartida();
                // Blocks until a button closes the window.
                w.ShowDialog();
                serv.Close();
                return varCorrecto;
            }
            else
            {
                MessageBox.Show("No existe un escandallo para el artículo " + albaranLinea.Articulo + " - " + albaranLinea.Desc_articulo);
                return false;
            }
        }

        public void ComprobarCantidadRepartida()
        {
            // The sum of the quantities is compared with the gross quantity as decimals. For
            // example, with a gross of 1000 and rows of 600 and 300, the total 900 shows red;
            // changing 300 to 400 gives 1000 and black.
            dblCantidadRepartida.Value = ListaLineas.Sum(x => x.Cantidad).ToDecimal();
            if (dblCantidadRepartida.Value.ToDecimal() != dblCantidadBruta.Value.ToDecimal())
            {
                dblCantidadRepartida.Foreground = Brushes.Red;
            }
            else
            {
                dblCantidadRepartida.Foreground = Brushes.Black;
            }
        }

        /// <summary>
        /// In this mode the quantity panel is hidden, Cantidad is read-only, and the article and
        /// gross quantity are cleared, because only prices change. All of the note's lines are
        /// loaded, not just the first.
        /// </summary>
        public bool MostrarModificarPrecios(BelteFen.SerieNumero sernum)
        {
            stackRepartida.Visibility = Visibility.Collapsed;
            txtTitulo.Text = string.Format("MODIFICAR PRECIOS DEL ALBARÁN {0} - {1}", sernum.Serie, sernum.Numero);

            TipoOperacion = TipoRepartoCantidadesEnum.ModificarPrecios;
            varCorrecto = false;

            // Assumes the grid's first field layout exists and has a Cantidad field.
            DataGridRepartir.FieldLayouts[0].Fields["Cantidad"].AllowEdit = false;

            ucArticulo.ArticuloCodigo = null;
            dblCantidadBruta.Value = null;

            ObjGlobal obj = serv.ProxiOperacionesEspeciales(OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_GET_DTO_BY_SERIE_NUMERO_ALB, new ObjGlobal(sernum));

            if (!obj.Estado)
            {
                MessageBox.Show(obj.Mensaje ?? "");
                return false;
            }
            ListaLineas.AddRange(obj.DeSerializa<List<DTO_Repartir_albaran>>());
            AplicarPreciosCampaña();
            DataGridRepartir.DataContext = ListaLineas;
            w.Width = 900;
            w.Height = 600;
            w.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            w.Content = this;
            w.ShowDialog();
            serv.Close();
            return varCorrecto;
        }

        #region Ventas_v2 - SolrelorEF9

        /// <summary>
        /// Aplica los precios de campaña a las líneas del reparto según el artículo y la fecha del albarán.
        /// Usa OperacionesEspeciales.PreciosCampañas_GetPreciosByAlbaran que devuelve List&lt;Precios_campañas_lineasDto&gt;.
        /// </summary>
        private void AplicarPreciosCampaña()
        {
            try
            {
                // Without a campaign and a date, prices are left as loaded.
                if (!Fk_campaña.HasValue || !FechaAlbaran.HasValue)
                    return;

                // v2 - SolrelorEF9: Get Prices for Campaña and Date
                var preciosResponse = OAS.Uow.OperacionesEspeciales.PreciosCampañas_GetPreciosByAlbaran(
                    Fk_campaña.Value, FechaAlbaran.Value);

                if (preciosResponse == null || !preciosResponse.Any())
                    return;

                foreach (var linea in ListaLineas)
                {
                    // Matches by article and takes the first campaign line found. Rows without a
                    // match keep their current price.
                    var precioDto = preciosResponse.FirstOrDefault(x => x.Fk_articulo == linea.Articulo);
                    if (precioDto != null)
                    {
                        // A campaign line without a price does not overwrite the row's price.
                        if (precioDto.Precio.HasValue)
                        {
                            linea.Precio = precioDto.Precio;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Non-blocking - user can edit prices manually
            }
        }
        #endregion

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // The total check applies only in split mode, because in price mode both values are
            // empty.
            if (TipoOperacion == TipoRepartoCantidadesEnum.RepartirCantidades && dblCantidadRepartida.Value.ToDecimal() != dblCantidadBruta.Value.ToDecimal())
            {
                MessageBox.Show("La cantidad repartida no coincide con la cantidad bruta");
                return;
            }
            ObjGlobal obj = new ObjGlobal();
            // The operation type goes to the server as the numeric text of its byte value, with
            // the lines serialized alongside.
            obj.string1 = ((byte)TipoOperacion).ToString();
            obj.Serializa<List<DTO_Repartir_albaran>>(ListaLineas);
            var respuesta = serv.ProxiOperacionesEspeciales(OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS, obj);
            if (respuesta.Estado)
            {
                varCorrecto = true;

                // v2 - SolrelorEF9: Subir PDF del albarán al buzón digital de cada partícipe
                // Solo si el checkbox está marcado
                if (chkSubirWeb.IsChecked == true)
                {
                    try
                    {
                        SubirDocumentoWeb();
                    }
                    catch (Exception exWeb)
                    {
                        MessageBox.Show($"La operación se realizó correctamente pero hubo un error al subir el documento a la web: {exWeb.Message}");
                    }
                }

                MessageBox.Show("Operación realizada correctamente. Actualice para refrescar cambios.");
            }
            else
            {
                MessageBox.Show("ERROR: " + respuesta.Mensaje);
            }
            // The window closes on both success and failure, which ends ShowDialog in the Mostrar
            // method.
            w.Close();
        }

        /// <summary>
        /// Genera el PDF del albarán y lo sube al buzón digital de cada partícipe.
        /// </summary>
        private void SubirDocumentoWeb()
        {
            // Obtener serie, número y comprobar partícipes en DB
            var firstLinea = ListaLineas[0];
            // Every line belongs to the same note, so the first line supplies the serie and number
            // for the whole upload.
            string serieD = firstLinea.Serie;
            long numero = firstLinea.Numero;

            // Single quotes are doubled so the serie fits inside the SQL string literal.
            string serieSql = (serieD ?? "").Replace("'", "''");
            var ds = OAS.Uow.BasesDeDatos.GetDataSet($"SELECT DISTINCT a.Persona, p.Identificacion FROM Alb_liq_lin_part a LEFT JOIN Personas p ON a.Persona = p.Codigo WHERE a.Serie = '{serieSql}' AND a.Numero = {numero}");
            // Assumes the dataset's first table holds the query result; with no participant rows,
            // nothing is generated.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se han encontrado particiones para el albarán.");
                return;
            }

            // Rows with an empty Persona are dropped. Identificacion may be null because of the
            // LEFT JOIN.
            var participesDb = ds.Tables[0].Rows.Cast<DataRow>()
                .Where(r => !string.IsNullOrEmpty(r["Persona"]?.ToString()))
                .ToList();

            // Generar el PDF del albarán usando GeneradorAlbCosecha y GeneradorDocumentos
            var generadorAlb = new Clases.GeneradorAlbCosecha();
            var generador = new Clases.GeneradorDocumentos(generadorAlb);

            var sernumResp = new BelteFen.SerieNumeroRespDto
            {
                Serie = serieD,
                Numero = numero,
                Fecha = FechaAlbaran ?? DateTime.Now
            };

            // Returns the path of the generated PDF; an empty path stops the upload before any
            // document is created.
            string f = generadorAlb.GenerarFicherodoc(sernumResp);
            if (string.IsNullOrEmpty(f))
            {
                MessageBox.Show("No se ha podido generar el PDF del albarán para subirlo a la web.");
                return;
            }

            // The finally block deletes the temporary PDF even when an upload throws; the
            // exception still reaches the caller's handler.
            try
            {
                // Leer el PDF al byte array
                byte[] pdfBytes;
                using (System.IO.FileStream fs = new System.IO.FileStream(f, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.BinaryReader reader = new System.IO.BinaryReader(fs))
                {
                    // Reads the whole file into memory at once; the cast to int limits it to files
                    // under 2 GB.
                    pdfBytes = reader.ReadBytes((int)fs.Length);
                }

                // Subir el mismo PDF a cada partícipe del albarán
                foreach (var row in participesDb)
                {
                    // Each participant gets a separate mailbox document carrying the same PDF
                    // bytes.
                    string participePersona = row["Persona"].ToString();
                    string idParticipePersona = row["Identificacion"]?.ToString();

                    var docDto = new BelteFen.Doc_buzon_documentoDto
                    {
                        fk_tipo_documento = generador.IdTipo,
                        nombre = $"{serieD}-{numero} Reparto",
                        extension = "pdf",
                        fecha = FechaAlbaran ?? DateTime.Now,
                        Fecha_creacion = DateTime.Now,
                        Fecha_importacion = DateTime.Now,
                        fk_persona = participePersona,
                        Identificacion = idParticipePersona,
                        Doc_buzon_documento_contenido = new BelteFen.buzon_documento_contenidoDto { contenido = pdfBytes }
                    };

                    // A null result leaves that participant's document unlinked, and the loop
                    // moves on to the next participant.
                    var docResult = OAS.Uow.Doc_buzon_documento.Create(docDto);

                    // Enlazar el documento creado con el albarán del partícipe
                    if (docResult != null)
                    {
                        // The same request object is reused, with CodigoPersona replaced before
                        // each link so the document id is tied to this participant's note.
                        sernumResp.CodigoPersona = participePersona;
                        generadorAlb.ActualizarFicheroDoc(sernumResp, docResult.id);
                    }
                }
            }
            finally
            {
                // Limpiar archivo temporal
                if (System.IO.File.Exists(f)) System.IO.File.Delete(f);
            }
        }


        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Closing without accepting leaves varCorrecto false, so the Mostrar method returns
            // false.
            w.Close();
        }

        private void DataGridRepartir_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Key handling inside the grid, such as Enter, is passed to a shared helper.
            OAS.IntroEnDataGrid(DataGridRepartir, e);
        }

        private void DataGridRepartir_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Recomputes the total and its colour after every committed cell edit.
            ComprobarCantidadRepartida();
        }
    }
}
