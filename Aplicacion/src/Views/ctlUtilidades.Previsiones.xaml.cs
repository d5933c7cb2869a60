/*
 * Hosts the handlers of the utilities tab of ctlUtilidades. One group brings forecasts from the
 * old forecast screen into forecast versions, either one chosen version or every official version
 * at once. The other handlers run one-off maintenance jobs through Presenter or the unit of work
 * and report the ObjGlobal result in a message box. The import group shares the
 * _cargandoPrevisionImportar flag, which stops the filter-change handlers from reloading versions
 * while PreparaPrevisionImportar fills the combos; that method does its work only on the first
 * call, and both import buttons call it first so the combos are loaded.
 */
using Aplicacion.Presenters;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Helpers;
using Infragistics.Reporting;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Globales;
using BelteFen;
using CalreNix;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlUtilidades.xaml
    /// </summary>

    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {

        #region Pantalla antigua de previsiones
        // Trae a una versión de previsión las previsiones que se escribieron en la
        // pantalla antigua, cogiendo de cada serie la última revisión.

        /// <summary>Carga los combos la primera vez que se usa la pestaña.</summary>
        private void PreparaPrevisionImportar()
        {
            // A non-null ItemsSource marks the tab as already prepared, so later calls return at
            // once and keep whatever exercise, type and version the user has chosen.
            if (cboEjercicioPrevisionImportar.ItemsSource != null) return;
            // The flag is raised before items and selections are assigned so each intermediate
            // assignment does not fire a version reload; the finally clears it even if loading
            // throws, leaving the single reload to the call after the block.
            _cargandoPrevisionImportar = true;
            try
            {
                // Exercises are listed with the highest codigo first.
                cboEjercicioPrevisionImportar.ItemsSource = OAS.colEjercicios
                    .OrderByDescending(x => x.codigo).ToList();

                // El ejercicio en curso; si no lo hay, el último que haya.
                var hoy = DateTime.Today;
                // An exercise whose fecha_inicio..fecha_fin covers today is chosen; if none does,
                // the highest codigo is chosen; if there are no exercises the selection is null
                // and the version reload returns without loading. An exercise with a null date
                // never matches the first test, because lifted comparisons with null are false.
                cboEjercicioPrevisionImportar.SelectedItem =
                    OAS.colEjercicios.FirstOrDefault(x => x.fecha_inicio <= hoy && x.fecha_fin >= hoy) ??
                    OAS.colEjercicios.OrderByDescending(x => x.codigo).FirstOrDefault();

                // Keys are the enum values cast to byte, which TipoPrevisionImportarDe converts
                // back.
                cboTipoPrevisionImportar.ItemsSource = new List<ColCombo>
                {
                    new ColCombo((byte)PrevisionTipoEnum.Ventas,  TipoClaveColCombo.NUMERICO, "Ventas"),
                    new ColCombo((byte)PrevisionTipoEnum.Compras, TipoClaveColCombo.NUMERICO, "Compras")
                };
                cboTipoPrevisionImportar.Value = (byte)PrevisionTipoEnum.Ventas;
            }
            finally { _cargandoPrevisionImportar = false; }

            // Runs after the flag is cleared, so this is the one load of the version list during
            // preparation.
            CargarVersionesPrevisionImportar();
        }

        /// <summary>
        /// Recarga las revisiones del filtro y deja la selección vacía. Se llama al
        /// cambiar el ejercicio o el tipo.
        /// </summary>
        private void CargarVersionesPrevisionImportar()
        {
            // With no exercise selected the version list is left as it was.
            if (cboEjercicioPrevisionImportar.SelectedItem is not Asientos_ejercicio_contableDto ej) return;

            // Versions in the Generada state are excluded, so they can never be chosen as an
            // import target. The rest are grouped by class, then filter, with the newest version
            // of each filter first.
            var versiones = OAS.Uow.PrevisionesVersiones
                .Versiones(TipoPrevisionImportar(), ej.codigo)
                .Where(v => v.Estado != (byte)PrevisionEstadoEnum.Generada)   // las generadas no se tocan
                .OrderBy(v => v.Clase).ThenBy(v => v.Id_filtro).ThenByDescending(v => v.Version)
                .ToList();

            cboVersionPrevisionImportar.ItemsSource = versiones;
            // Leaving nothing selected means an import with no explicit choice falls back to the
            // exercise's official version.
            cboVersionPrevisionImportar.SelectedItem = null;
        }

        /// <summary>
        /// A null combo value counts as Ventas; any other value goes through Convert.ToByte and is
        /// cast to the enum, matching the byte keys given to the combo.
        /// </summary>
        private static PrevisionTipoEnum TipoPrevisionImportarDe(object valor) =>
            valor == null ? PrevisionTipoEnum.Ventas : (PrevisionTipoEnum)Convert.ToByte(valor);

        private PrevisionTipoEnum TipoPrevisionImportar() => TipoPrevisionImportarDe(cboTipoPrevisionImportar.Value);

        /// <summary>
        /// Skipped while the combos are being filled; otherwise any change of exercise or type
        /// reloads the version list.
        /// </summary>
        private void PrevisionImportarFiltroCambiado(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoPrevisionImportar) return;
            CargarVersionesPrevisionImportar();
        }

        /// <summary>
        /// Same guard and reload as the handler above, for controls that raise this event with the
        /// same argument type.
        /// </summary>
        private void PrevisionImportarFiltroCambiadoValor(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoPrevisionImportar) return;
            CargarVersionesPrevisionImportar();
        }

        /// <summary>
        /// On the first click preparation already loads the list, so it is loaded twice; on later
        /// clicks preparation returns at once and only the explicit reload runs.
        /// </summary>
        private void btnCargarVersionesPrevision_Click(object sender, RoutedEventArgs e)
        {
            PreparaPrevisionImportar();
            CargarVersionesPrevisionImportar();
        }

        /// <summary>
        /// La oficial del ejercicio. Si no existe, se crea automáticamente. Si ya hay
        /// una oficial, se encuentra y se reutiliza: aquí no se pregunta nada.
        /// </summary>
        private Previsiones_versionesDto OficialDelEjercicio(Asientos_ejercicio_contableDto ejercicio)
        {
            // The type comes from the type combo, not from the exercise.
            var tipo = TipoPrevisionImportar();

            // The newest non-generated official version for this type and exercise is reused as
            // is.
            var oficial = OAS.Uow.PrevisionesVersiones
                .Versiones(tipo, ejercicio.codigo, PrevisionClaseEnum.Oficial)
                .Where(v => v.Estado != (byte)PrevisionEstadoEnum.Generada)
                .OrderByDescending(v => v.Version)
                .FirstOrDefault();
            if (oficial != null) return oficial;

            // The new header starts in Borrador with case-by-case periodisation. Its dates fall
            // back to OAS.Hoy when the exercise lacks them, and its name follows the type, e.g.
            // Compras with codigo 12 gives "Compras ejercicio 12". The caller uses the header
            // returned in r.Value, not this object.
            var nueva = new Previsiones_versionesDto
            {
                Id = Guid.Empty,
                Tipo = (byte)tipo,
                Clase = (byte)PrevisionClaseEnum.Oficial,
                Fk_ejercicio = ejercicio.codigo,
                Fecha_desde = ejercicio.fecha_inicio ?? OAS.Hoy,
                Fecha_hasta = ejercicio.fecha_fin ?? OAS.Hoy,
                Nombre = $"{(tipo == PrevisionTipoEnum.Compras ? "Compras" : "Ventas")} ejercicio {ejercicio.codigo}",
                Estado = (byte)PrevisionEstadoEnum.Borrador,
                Patron_periodificacion = (byte)PrevisionPatronEnum.Caso_por_caso
            };
            var r = OAS.Uow.PrevisionesVersiones.GuardarCabecera(nueva);
            // On failure every literal message is joined into one box and null is returned, which
            // makes the caller abandon the import.
            if (r.Error)
            {
                MessageBox.Show(string.Join(Environment.NewLine, r.LiteralList.Select(x => x.LiteralMessage)));
                return null;
            }
            return r.Value;
        }

        /// <summary>
        /// Recorre las previsiones de la pantalla antigua y las trae a las OFICIALES de cada
        /// ejercicio contable y tipo.
        /// </summary>
        private void btnImportarPrevisionesAntiguasTodo_Click(object sender, RoutedEventArgs e)
        {
            // Any answer other than Yes cancels before anything runs.
            if (MessageBox.Show(
                    "Se recorrerán todas las previsiones de la pantalla antigua, se creará la previsión OFICIAL de cada ejercicio contable y tipo que tenga documentos, y se le importarán los suyos.\n\n" +
                    "Las versiones que ya existan se reutilizan, y no se borra nada: lo importado se SUMA a lo que ya tengan.\n\n" +
                    "¿Continúo?", "Importar todo el histórico", MessageBoxButton.YesNo) != MessageBoxResult.Yes) return;

            PrevisionImportarTodoResultDto r;
            try
            {
                // The wait cursor is restored in the finally even if the import throws.
                Mouse.OverrideCursor = Cursors.Wait;
                // A single call handles every exercise and type; it ignores the combo selections.
                r = OAS.Uow.PrevisionesVersiones.ImportarAntiguasTodo();
            }
            finally { Mouse.OverrideCursor = null; }

            // Only an overall failure stops here; failures of single versions are listed in the
            // summary below.
            if (!r.EsCorrecto)
            {
                MessageBox.Show(r.Error);
                return;
            }

            var lineas = new List<string>();
            lineas.Add($"Versiones tratadas: {r.Versiones.Count} (creadas {r.VersionesCreadas}). Líneas creadas en total: {r.TotalLineas}.");
            lineas.Add("");
            // A failed version shows its error. A successful one shows its line count and
            // documents, marked "(creada)" when the import created it.
            foreach (var v in r.Versiones)
            {
                if (!v.Resultado.EsCorrecto)
                    lineas.Add($"{v.Nombre}: {v.Resultado.Error}");
                else
                    lineas.Add($"{v.Nombre}{(v.Creada ? " (creada)" : "")}: {v.Resultado.LineasCreadas} líneas de " +
                        (v.Resultado.Documentos.Count == 0 ? "ningún documento" : string.Join(", ", v.Resultado.Documentos)));
            }
            MessageBox.Show(string.Join(Environment.NewLine, lineas), "Importar todo el histórico");

            // Refreshes the list so that versions created by the import appear in it.
            CargarVersionesPrevisionImportar();
        }

        private void btnImportarPrevisionesAntiguas_Click(object sender, RoutedEventArgs e)
        {
            // Ensures the combos are filled, since this button can be pressed before anything else
            // in the tab.
            PreparaPrevisionImportar();

            if (cboEjercicioPrevisionImportar.SelectedItem is not Asientos_ejercicio_contableDto ej)
            {
                MessageBox.Show("Elige el ejercicio contable.");
                return;
            }

            // An explicitly selected version is used; with none, OficialDelEjercicio supplies one,
            // and a null from it means saving failed and the error was already shown. The creada
            // flag only adds text to the confirmation.
            var version = cboVersionPrevisionImportar.SelectedItem as Previsiones_versionesDto;
            bool creada = false;
            if (version == null)
            {
                version = OficialDelEjercicio(ej);
                if (version == null) return;
                creada = true;
            }

            // El criterio: de cada serie, la última revisión de las que caen entre la DESDE
            // y la HASTA de la versión.
            if (MessageBox.Show(
                    $"Se traerán a «{version.Nombre}» (v{version.Version}){(creada ? ", que se acaba de crear," : "")} " +
                    $"las previsiones antiguas con fecha entre {version.Fecha_desde:dd/MM/yyyy} y {version.Fecha_hasta:dd/MM/yyyy}, " +
                    $"cogiendo de cada serie la última revisión.\n\n¿Continúo?",
                    "Importar previsiones antiguas", MessageBoxButton.YesNo) != MessageBoxResult.Yes) return;

            PrevisionImportarResultDto r;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Only the version Id is passed; the date window shown in the confirmation is read
                // from the version itself.
                r = OAS.Uow.PrevisionesVersiones.ImportarAntiguas(version.Id);
            }
            finally { Mouse.OverrideCursor = null; }

            if (!r.EsCorrecto)
            {
                MessageBox.Show(r.Error);
                return;
            }

            var lineas = new List<string>();
            // Merged lines appear only when their count is above zero, and any warnings are
            // appended as separate lines.
            lineas.Add(r.Documentos.Count == 0
                ? "No se ha traído ningún documento: no hay previsiones antiguas dentro del periodo de la versión."
                : "Documentos traídos: " + string.Join(", ", r.Documentos));
            lineas.Add($"Líneas creadas: {r.LineasCreadas}");
            if (r.LineasFundidas > 0)
                lineas.Add($"Líneas sumadas por coincidir en dimensiones: {r.LineasFundidas}");
            lineas.AddRange(r.Avisos);
            MessageBox.Show(string.Join(Environment.NewLine, lineas), "Importar previsiones antiguas");

            // Refreshes the list after the import.
            CargarVersionesPrevisionImportar();
        }
        #endregion

        /// <summary>
        /// Runs the same presenter call as btnRegeneraRepartos_Click.
        /// </summary>
        private void btnGeneraRepartos_Click(object sender, RoutedEventArgs e)
        {
            Presenter.GeneraRepartos();
        }

        private void btnActualizaTarifasCompra_Click(object sender, RoutedEventArgs e)
        {
            // Presenter results follow the same pattern throughout: Estado true shows a fixed
            // success text, otherwise Mensaje is shown.
            ObjGlobal respuesta = Presenter.ActualizaTarifasCompra();
            if (respuesta.Estado)
                MessageBox.Show($"Tarifas actualizadas correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);
        }

        private void btnSeparaSuRefFacCompra_Click(object sender, RoutedEventArgs e)
        {
            ObjGlobal respuesta = Presenter.SepararSuRefFacCompra();
            if (respuesta.Estado)
                MessageBox.Show($"El campo su_ref de facturas de compra separado correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);
        }

        private void btnRegeneraVencimientosFacCompra_Click(object sender, RoutedEventArgs e)
        {
            // Only a No answer aborts; the dialog offers no other way out.
            if (MessageBox.Show("Esta opción regenerará los vencimientos de las facturas de compra. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            // A date picker holding no valid date leaves that bound unset in the condition.
            // AuxBool carries the do-not-overwrite checkbox.
            Condicion condicion = new Condicion();

            if (dteFechaDesdeGenVencCompra.Fecha.EsFechaValida())
                condicion.FechaInicio = dteFechaDesdeGenVencCompra.Fecha;
            if (dteFechaHastaGenVencCompra.Fecha.EsFechaValida())
                condicion.FechaFin = dteFechaHastaGenVencCompra.Fecha;

            condicion.AuxBool = chkReGenFacCompraNoSobreescribir.IsChecked.ToBool();

            Presenter.RegeneraVencimientosFacCompra(condicion);
        }

        private void btnRegeneraVencimientosFacVenta_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción regenerará los vencimientos de las facturas de venta. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            // Same condition building as the purchase case, taken from the sales controls.
            Condicion condicion = new Condicion();

            if (dteFechaDesdeGenVencVenta.Fecha.EsFechaValida())
                condicion.FechaInicio = dteFechaDesdeGenVencVenta.Fecha;
            if (dteFechaHastaGenVencVenta.Fecha.EsFechaValida())
                condicion.FechaFin = dteFechaHastaGenVencVenta.Fecha;

            condicion.AuxBool = chkReGenFacVentaNoSobreescribir.IsChecked.ToBool();

            Presenter.RegeneraVencimientosFacVenta(condicion);
        }

        private void btnGenerarLotesYVariedadesAlbCosecha_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the regeneration handlers, this job runs without a confirmation.
            Condicion condicion = new Condicion();

            if (dteFechaDesdeGenLotesAlbCosecha.Fecha.EsFechaValida())
                condicion.FechaInicio = dteFechaDesdeGenLotesAlbCosecha.Fecha;
            if (dteFechaHastaGenLotesAlbCosecha.Fecha.EsFechaValida())
                condicion.FechaFin = dteFechaHastaGenLotesAlbCosecha.Fecha;

            Presenter.GenerarLotesYVariedadesAlbCosecha(condicion);
        }

        /// <summary>
        /// Same call as btnGeneraRepartos_Click.
        /// </summary>
        private void btnRegeneraRepartos_Click(object sender, RoutedEventArgs e)
        {
            Presenter.GeneraRepartos();
        }

        private void btnModificarFechaIntegracionFacVenta_Click(object sender, RoutedEventArgs e)
        {
            // A missing or wrongly typed series selection stops before any lookup.
            Series_facturas_ventaDto serie = cboSerieFacVenta.SelectedItem as Series_facturas_ventaDto;
            if (serie == null)
            {
                MessageBox.Show("Serie de facturas de venta incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Comprobar que la factura existe
            if (!OAS.Uow.Docs.ExistDoc("FV", serie.Serie, lngNumero.Value.ToLong()))
            {
                // The sales invoice is checked through Docs.ExistDoc with the "FV" document code,
                // the series and the number read from lngNumero.
                MessageBox.Show("La factura de venta indicada no existe", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // An empty date picker passes null, which the confirmation text describes as clearing
            // the integration date.
            if (MessageBox.Show("Esta opción cambiará la fecha de integración de la factura. Si no ha indicado fecha, modificará la factura dejandola sin fecha de integración.\r\n¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                return;

            ObjGlobal respuesta = Presenter.CambiaFechaIntegracionFacVenta(serie.Serie, lngNumero.Value.ToLong(), dteFechaIntegracionFacVenta.Value.ToDateTimeNullable());
            if (respuesta.Estado)
                MessageBox.Show("Cambio realizado correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);

        }

        private void btnModificarEstadoHojaCarga_Click(object sender, RoutedEventArgs e)
        {
            Series_hojas_cargaDto serie = cboSerieHojaCarga.SelectedItem as Series_hojas_cargaDto;
            if (serie == null)
            {
                MessageBox.Show("Serie de hoja de carga incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Only the key and the fields the user filled in are set; a state combo left empty
            // leaves its field untouched on this object.
            Hoja_carga_cabecera hoja = new Hoja_carga_cabecera();
            hoja.Serie = serie.Serie;
            hoja.Numero = lngNumeroHojaCarga.Value.ToLong();

            if (cboEstadoHojaCarga.SelectedItem != null)
            {
                ColCombo estadohoja = cboEstadoHojaCarga.SelectedItem as ColCombo;
                hoja.Estado = estadohoja.byteCodigo;
            }

            if (cboEstadoControlCarga.SelectedItem != null)
            {
                ColCombo controlcarga = cboEstadoControlCarga.SelectedItem as ColCombo;
                hoja.Estado_control_carga = controlcarga.byteCodigo;
            }

            // The end-of-load date comes from the picker, but the checkbox replaces it with the
            // fixed date 9999-09-09 whatever the picker holds.
            hoja.Fecha_hora_carga_fin = dtefechaFinCarga.Value.ToDateTimeNullable();
            if (chkBorrarFechaFinCarga.IsChecked.ToBool())
                hoja.Fecha_hora_carga_fin = new DateTime(9999, 9, 9);

            // Confirmation comes after the object is built and before anything is sent.
            if (MessageBox.Show("Esta opción cambiará el los datos en los que se ha puesto un valor en la hoja de carga.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                return;

            ObjGlobal respuesta = Presenter.CambiaEstadoHojaCarga(hoja);
            if (respuesta.Estado)
                MessageBox.Show("Cambio realizado correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);

        }

        private void btnModificarFechaIntegracionFacCompra_Click(object sender, RoutedEventArgs e)
        {
            Series_facturas_compraDto serie = cboSerieFacCompra.SelectedItem as Series_facturas_compraDto;
            if (serie == null)
            {
                MessageBox.Show("Serie de facturas de compra incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The purchase invoice is built with only its key so it can be wrapped in an ObjGlobal
            // for the existence check through OAS.Servicio.
            Fac_compra fac = new Fac_compra()
            {
                Serie = serie.Serie,
                Numero = lngNumFacCompra.Value.ToLong()
            };

            // Comprobar que la factura existe
            if (! OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.FACTURA_COMPRA, new ObjGlobal(fac)))
            {
                MessageBox.Show("La factura de compra indicada no existe", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (MessageBox.Show("Esta opción cambiará la fecha de integración de la factura de COMPRA. Si no ha indicado fecha, modificará la factura dejandola sin fecha de integración.\r\n¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                return;

            // The number is read again from lngNumFacCompra; a null date is passed when the picker
            // is empty.
            ObjGlobal respuesta = Presenter.CambiaFechaIntegracionFacCompra(serie.Serie, lngNumFacCompra.Value.ToLong(), dteFechaIntFacCompra.Value.ToDateTimeNullable());
            if (respuesta.Estado)
                MessageBox.Show("Cambio realizado correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);
        }

        private void btnModificarFechaIntegracionAsiento_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción cambiará la fecha de integración del asiento. Si no ha indicado fecha, modificará la factura dejandola sin fecha de integración.\r\n¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                return;

            // The exercise is checked only after the confirmation has been answered.
            Asientos_ejercicio_contableDto anyo = cboEjercicioContable.SelectedItem as Asientos_ejercicio_contableDto;
            if (anyo == null)
            {
                MessageBox.Show("Ejercicio contable incorrecto.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The entry is identified by exercise codigo and an int number, unlike the invoices,
            // which use a long.
            ObjGlobal respuesta = Presenter.CambiaFechaIntegracionAsiento(anyo.codigo, lngNumAsiento.Value.ToInt(), dteFechaIntAsiento.Value.ToDateTimeNullable());
            if (respuesta.Estado)
                MessageBox.Show("Cambio realizado correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);
        }

        private void btnRecalculaIvasContables_Click(object sender, RoutedEventArgs e)
        {
            Presenter.RecalculaIvasContables();
        }

        private void btnCalculaIbanPersonas_Click(object sender, RoutedEventArgs e)
        {
            ObjGlobal respuesta = Presenter.CalculaIbanPersonas();
            if (respuesta.Estado)
                MessageBox.Show($"IBANs calculados correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);
        }

        private void btnEliminarDuplicidadesFincas_Click(object sender, RoutedEventArgs e)
        {
            ObjGlobal respuesta = Presenter.EliminarDuplicidadesFincas();
            if (respuesta.Estado)
                MessageBox.Show($"Duplicados de fincas eliminados correctamente");
            else
                MessageBox.Show(respuesta.Mensaje);
        }

        /// <summary>
        /// The SEPA series list is reassigned each time the combo gains focus, so it always shows
        /// the current contents of OAS.ColSeriesDocumentosSepa.
        /// </summary>
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieDocumentoSepa.ItemsSource = OAS.ColSeriesDocumentosSepa;
        }

    }
}
