/*
 * Maintenance utilities run from buttons on a WPF user control. The button handlers read form
 * controls, often ask for confirmation in a message box, and then do one of two things: run SQL
 * themselves through OAS.Uow.BasesDeDatos.ExecuteSql, or hand the work to
 * OAS.Servicio.ProxiOperacionesEspeciales or Presenter.CambiaEstadoOp, whose ObjGlobal result
 * (Estado, Mensaje) decides the message shown. The handlers keep no state of their own. They share
 * the OAS global parameters and cached collections, plus the progress bar PB and progress labels
 * that the long loops update while calling Funciones.DoEvents so the screen repaints. The
 * SQL-driven handlers rebuild non-repercuting invoice taxes for a date range, insert default lot
 * rows for invoice lines that lack one, and fill blank client and supplier ledger accounts from
 * configured prefixes.
 */
using Aplicacion.Controls;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views;
using BelteFen;
using CalreNix;
using Globales;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Utilities;
using Infragistics.Windows.Editors.Events;
using System.Data;
using Microsoft.Identity.Client;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using MailKit.Search;
using MimeKit;
using Google.Apis.Gmail.v1.Data;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        #region Eventos

        /// <summary>
        /// Rebuilds the taxes whose Repercutir_total_documento is null or 0 for sales invoices
        /// dated within the chosen range, then reports the affected row count of each statement.
        /// Five statements run in a fixed order: delete line taxes, insert line taxes, delete
        /// header taxes, insert header taxes, update the line totals. Deleting before inserting
        /// keeps a rerun from duplicating rows, and the final update must come after the line-tax
        /// insert because it sums that table.
        /// </summary>
        private void BtnFacVenta_RecalcularOtrosImpuestos_Click(object sender, RoutedEventArgs e)
        {
            // Any exception thrown by the validation or by the SQL statements ends in the message
            // box of the catch block below.
            try
            {

                // Both dates are required; the handler focuses the empty picker and stops before
                // anything is asked or deleted.
                if (dteFechaDesde_FacVentaPies.Fecha == null || !Funciones.IsDate(dteFechaDesde_FacVentaPies.Fecha))
                {
                    MessageBox.Show("Debe poner una fecha de inicio.", "Actualizar otros impuestos", MessageBoxButton.OK, MessageBoxImage.Information);
                    dteFechaDesde_FacVentaPies.Focus();
                    return;
                }
                if (dteFechaHasta_FacVentaPies.Fecha == null || !Funciones.IsDate(dteFechaHasta_FacVentaPies.Fecha))
                {
                    MessageBox.Show("Debe poner una fecha de fín.", "Actualizar otros impuestos", MessageBoxButton.OK, MessageBoxImage.Information);
                    dteFechaHasta_FacVentaPies.Focus();
                    return;
                }
                // Nothing touches the database unless the user answers Yes.
                if (MessageBox.Show("Esta opción recalculara los 'otros impuestos' que no repercuten en el total de las facturas (punto verde) ¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ServicioClase servicio = new ServicioClase();
                    StringBuilder query = new StringBuilder();
                    //Eliminamos las lineas de los impuestos in repercusion (punto verde) entre las fechas indicadas
                    query.AppendLine("DELETE FROM Facturas_venta_lineas_impuestos");
                    // Invoices are matched by concatenating Serie with Numero cast to varchar, the
                    // same key used in every statement of this handler; the date bounds come from
                    // DTSqlServerHoraMin and DTSqlServerHoraMax applied to the two picked dates.
                    query.AppendLine("WHERE fk_Id_linea IN");
                    query.AppendLine("    (");
                    query.AppendLine("        SELECT id FROM Facturas_venta_lineas");
                    query.AppendLine("        WHERE 1 = 1");
                    query.AppendLine("        AND Serie + CAST(Numero AS varchar) IN");
                    query.AppendLine("        (");
                    query.AppendLine("            SELECT Serie + CAST(Numero AS varchar)");
                    query.AppendLine("            FROM Facturas_venta");
                    query.AppendLine("            WHERE 1 = 1");
                    query.AppendLine("            AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(dteFechaDesde_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("            AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(dteFechaHasta_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("        )");
                    query.AppendLine("    )");
                    // Only rows of taxes that do not add to the document total are removed; line
                    // taxes of other kinds stay in place.
                    query.AppendLine("AND Codigo_impuesto IN (SELECT Codigo FROM Impuestos WHERE ISNULL(Repercutir_total_documento, 0) = 0)");
                    int totalLineasEliminadas = OAS.Uow.BasesDeDatos.ExecuteSql(query.ToString());
                    //Insertamos el impuesto en cada linea usando la misma query del disenador en ese apartado
                    query.Clear();
                    // Creates one line-tax row for each pair of an invoice line and a
                    // non-repercuting tax of its article, with a new GUID as Id and no IVA,
                    // surcharge or IRPF values.
                    query.AppendLine("INSERT INTO Facturas_venta_lineas_impuestos");
                    query.AppendLine("(Id, fk_Id_linea, Codigo_impuesto, Cantidad, Tipo_valor, Valor_impuesto, Importe_base,");
                    query.AppendLine("Codigo_iva, Valor_iva, Importe_iva, Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf, Aplicacion_irpf, Importe_total, Fk_cuenta_contable)");
                    query.AppendLine("SELECT NEWID() AS Id, Id AS fk_Id_linea, AI.Codigo_impuesto, FVL.Cantidad*AI.Unidades AS Cantidad, II.Tipo_valor, II.Valor_impuesto,");
                    // With Tipo_valor 1 the tax is a percentage of the line base, e.g. base 200
                    // and value 5 give 10; otherwise it is per unit, e.g. quantity 3, Unidades 2
                    // and value 0.5 give 3. The same amount is written to both Importe_base and
                    // Importe_total.
                    query.AppendLine("CASE WHEN II.Tipo_valor = 1 THEN FVL.Importe_base * II.Valor_impuesto / 100 ELSE FVL.Cantidad * AI.Unidades * II.Valor_impuesto END AS Importe_base,");
                    query.AppendLine("null AS Codigo_iva, 0 as Valor_iva, 0 AS Importe_iva, null AS Valor_recargo, null AS Importe_recargo, null AS Valor_irpf, null AS importe_irpf, null as aplicacion_irpf,");
                    query.AppendLine("CASE WHEN II.Tipo_valor = 1 THEN FVL.Importe_base * II.Valor_impuesto / 100 ELSE FVL.Cantidad * AI.Unidades * II.Valor_impuesto END AS Importe_total, II.Fk_cuenta_ventas AS Fk_cuenta_contable");
                    query.AppendLine("FROM Facturas_venta_lineas AS FVL");
                    // Nested join: Articulos_impuestos is first joined to Impuestos on the tax
                    // code, and that pair is then joined to the invoice line on the article code.
                    query.AppendLine("INNER JOIN Articulos_impuestos AS AI");
                    query.AppendLine("INNER JOIN Impuestos II");
                    query.AppendLine("ON AI.Codigo_impuesto = II.Codigo");
                    query.AppendLine("ON FVL.Articulo = AI.Codigo_articulo");
                    query.AppendLine("WHERE 1=1");
                    query.AppendLine("AND AI.Codigo_impuesto IN (SELECT Codigo FROM Impuestos WHERE ISNULL(Repercutir_total_documento, 0) = 0)");
                    query.AppendLine("AND FVL.Serie + CAST(FVL.Numero AS varchar) IN");
                    query.AppendLine("    (");
                    query.AppendLine("    SELECT Serie + CAST(Numero AS varchar)");
                    query.AppendLine("    FROM Facturas_venta");
                    query.AppendLine("    WHERE 1=1");
                    query.AppendLine("    AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(dteFechaDesde_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(dteFechaHasta_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    )");
                    int totalLineasInsertadas = OAS.Uow.BasesDeDatos.ExecuteSql(query.ToString());
                    //Eliminamos la cabecera de los impuestos in repercusion (punto verde) entre las fechas indicadas
                    query.Clear();
                    query.AppendLine("DELETE FROM Facturas_venta_impuestos");
                    query.AppendLine("WHERE Serie + CAST(Numero AS varchar) IN");
                    query.AppendLine("    (");
                    query.AppendLine("    SELECT Serie + CAST(Numero AS varchar)");
                    query.AppendLine("    FROM Facturas_venta");
                    query.AppendLine("    WHERE 1=1");
                    query.AppendLine("    AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(dteFechaDesde_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(dteFechaHasta_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    )");
                    query.AppendLine("AND Codigo_impuesto IN (SELECT Codigo FROM Impuestos WHERE ISNULL(Repercutir_total_documento, 0) = 0)");
                    int totalCabecerasEliminadas = OAS.Uow.BasesDeDatos.ExecuteSql(query.ToString());
                    //Insertamos el impuesto en cada cabecera usando la misma query del disenador en ese apartado
                    query.Clear();
                    // Header rows are built from the same line, article-tax and tax join rather
                    // than from the line-tax table, grouped by Serie, Numero and tax code, so each
                    // invoice gets one row per tax holding the sum of its line amounts.
                    query.AppendLine("INSERT INTO Facturas_venta_impuestos");
                    query.AppendLine("(Id, Serie, Numero, Codigo_impuesto, Importe_base, Valor_iva, Importe_iva, Valor_recargo,");
                    query.AppendLine("Importe_recargo, Valor_irpf, Importe_irpf, Importe_total, Repercutir_total_documento)");
                    query.AppendLine("SELECT NEWID() AS Id, FVL.Serie, FVL.Numero, AI.Codigo_impuesto, SUM(CASE WHEN II.Tipo_valor = 1 THEN FVL.Importe_base * II.Valor_impuesto / 100 ELSE FVL.Cantidad * AI.Unidades * II.Valor_impuesto END) AS Importe_base, 0 as Valor_iva, 0 AS Importe_iva, null AS Valor_recargo,");
                    query.AppendLine("0 AS Importe_recargo, null AS Valor_irpf, 0 AS importe_irpf, SUM(CASE WHEN II.Tipo_valor = 1 THEN FVL.Importe_base * II.Valor_impuesto / 100 ELSE FVL.Cantidad * AI.Unidades * II.Valor_impuesto END) AS Importe_total, 0 AS Repercutir_total_documento");
                    query.AppendLine("FROM Facturas_venta_lineas AS FVL");
                    query.AppendLine("INNER JOIN Articulos_impuestos AS AI");
                    query.AppendLine("INNER JOIN Impuestos II");
                    query.AppendLine("ON AI.Codigo_impuesto = II.Codigo");
                    query.AppendLine("ON FVL.Articulo = AI.Codigo_articulo");
                    query.AppendLine("WHERE 1=1");
                    query.AppendLine("AND AI.Codigo_impuesto IN (SELECT Codigo FROM Impuestos WHERE ISNULL(Repercutir_total_documento, 0) = 0)");
                    query.AppendLine("AND FVL.Serie + CAST(FVL.Numero AS varchar) IN");
                    query.AppendLine("    (");
                    query.AppendLine("    SELECT Serie + CAST(Numero AS varchar)");
                    query.AppendLine("    FROM Facturas_venta");
                    query.AppendLine("    WHERE 1=1");
                    query.AppendLine("    AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(dteFechaDesde_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(dteFechaHasta_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    )");
                    // With this grouping, an invoice whose lines share a tax code gets a single
                    // header row for that code.
                    query.AppendLine("GROUP BY FVL.Serie, FVL.Numero, AI.Codigo_impuesto");
                    int totalCabecerasInsertadas = OAS.Uow.BasesDeDatos.ExecuteSql(query.ToString());
                    //Actulizamos el campo de otros impuestos en las lineas con los impuestos in repercusion (punto verde)
                    query.Clear();
                    // Sets Importe_otros_impuestos on each affected line to the sum of all its
                    // line-tax rows, so line taxes kept from the first delete are also counted
                    // alongside the regenerated ones.
                    query.AppendLine("UPDATE Facturas_venta_lineas");
                    query.AppendLine("SET Importe_otros_impuestos = (SELECT SUM(Importe_total) FROM Facturas_venta_lineas_impuestos FVLI WHERE FVLI.fk_Id_linea = FVL.Id)");
                    query.AppendLine("FROM Facturas_venta_lineas AS FVL");
                    query.AppendLine("INNER JOIN Articulos_impuestos AS AI");
                    query.AppendLine("INNER JOIN Impuestos II");
                    query.AppendLine("ON AI.Codigo_impuesto = II.Codigo");
                    query.AppendLine("ON FVL.Articulo = AI.Codigo_articulo");
                    // The join limits the update to lines whose article has at least one
                    // non-repercuting tax, so those lines always have rows just inserted and the
                    // sum is not null.
                    query.AppendLine("WHERE 1=1");
                    query.AppendLine("AND AI.Codigo_impuesto IN (SELECT Codigo FROM Impuestos WHERE ISNULL(Repercutir_total_documento, 0) = 0)");
                    query.AppendLine("AND FVL.Serie + CAST(FVL.Numero AS varchar) IN");
                    query.AppendLine("    (");
                    query.AppendLine("    SELECT Serie + CAST(Numero AS varchar)");
                    query.AppendLine("    FROM Facturas_venta");
                    query.AppendLine("    WHERE 1=1");
                    query.AppendLine("    AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(dteFechaDesde_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(dteFechaHasta_FacVentaPies.Fecha.ToDateTime()));
                    query.AppendLine("    )");
                    int totalLineasActualizadas = OAS.Uow.BasesDeDatos.ExecuteSql(query.ToString());
                    // The StringBuilder is reused to compose the summary text shown to the user.
                    query.Clear();
                    query.AppendLine("Actualización de otros impuestos finalizado:");
                    query.AppendLine(string.Format("   Lineas impuestos eliminadas: {0}", totalLineasEliminadas));
                    query.AppendLine(string.Format("   Lineas impuestos regeneradas: {0}", totalLineasInsertadas));
                    query.AppendLine(string.Format("   Cabeceras impuestos eliminadas: {0}", totalCabecerasEliminadas));
                    query.AppendLine(string.Format("   Cabeceras impuestos regeneradas: {0}", totalCabecerasInsertadas));
                    query.AppendLine(string.Format("   Lineas facturas actualizadas (Importe_otros_impuestos): {0}", totalLineasActualizadas));
                    MessageBox.Show(query.ToString(), "Actualizar otros impuestos", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception exm)
            {
                MessageBox.Show("" + (exm.InnerException != null ? "\r" + exm.InnerException.Message : string.Empty), "Actualizar otros impuestos", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Gives people with a blank client or supplier account a ledger account code built from a
        /// configured prefix plus the person code. It creates the account in
        /// Asientos_cuentas_contables when the in-memory list lacks it, then writes the code on the
        /// person. Example: with 10 digits configured and prefix 430, the person code is filled to
        /// a length of 10 − 3 = 7 and appended to the prefix.
        /// </summary>
        private void btnGenerarCuentasContables_Click(object sender, RoutedEventArgs e)
        {
            ServicioClase servicio = new ServicioClase();
            int contadorCuentas = 0;
            int contadorPersonas = 0;
            string query = "";

            // The configured digit count is needed to size the account code; without it the
            // handler stops before changing anything.
            if (OAS.ParametrosGenerales.Digitos_cuentas_contables == null)
            {
                MessageBox.Show("Indique el total de digitos de las cuentas contables en parametros generales.");
                return;
            }
            // A digit count above 12 is rejected before any person is processed.
            if (OAS.ParametrosGenerales.Digitos_cuentas_contables.ToInt() > 12)
            {
                MessageBox.Show("Las cuentas contables no pueden tener mas de 12 digitos. Modifique el valor de digitos de cuentas contables en Parametros.");
                return;
            }

            // The people collection is refreshed first so the blank-account filter works on
            // current data.
            OAS.colPersonasNombre.Refresh();


            // Keeps people missing either account; the role checks inside the loop decide which of
            // the two gets filled.
            var colPersonas = OAS.colPersonasNombre.Where(x => x.Cuenta_contable_cliente.IsNullOrEmptyOrWhiteSpace() || x.Cuenta_contable_proveedor.IsNullOrEmptyOrWhiteSpace()).ToList();
            if (!colPersonas.Any())
            {
                MessageBox.Show("No hay ninguna persona con la cuentas de cliente o proveedor en blanco. No se actualizará ninguna persona");
                return;
            }

            // The progress bar runs from 0 up to the number of selected people, one step per
            // person.
            PB.Maximum = colPersonas.Count();
            PB.Value = 0;
            foreach (var persona in colPersonas)
            {
                ///Cliente
                PB.Value++;
                lblProgreso.Text = persona.NombreCompleto;
                // Yields to the UI so the progress bar and name label repaint, since the loop runs
                // on the UI thread.
                Funciones.DoEvents();
                // Partners are handled like clients even when the Cliente flag is off.
                if (persona.Cliente.ToBool() || persona.Socio.ToBool())
                {
                    // Only an empty client account is filled; an existing one is never
                    // overwritten.
                    if (!persona.Cuenta_contable_cliente.HasValue())
                    {

                        string cuenta_contable = "";
                        // The prefix is chosen in priority order: partner client prefix first,
                        // then the general client prefix if that is blank and the person is a
                        // client.
                        if (persona.Socio.ToBool())
                        {
                            cuenta_contable = OAS.ParametrosGenerales.Prefijo_cc_socios_cliente != null ? OAS.ParametrosGenerales.Prefijo_cc_socios_cliente : "";

                        }
                        if (cuenta_contable.IsNullOrEmptyOrWhiteSpace() && persona.Cliente.ToBool())
                        {
                            cuenta_contable = OAS.ParametrosGenerales.Prefijo_cc_clientes != null ? OAS.ParametrosGenerales.Prefijo_cc_clientes : "";
                        }
                        // With no usable prefix the person is skipped for this role and not
                        // counted.
                        if (cuenta_contable != "")
                        {
                            // The length passed is the configured digit count minus the prefix
                            // length.
                            cuenta_contable += Funciones.GetFilledStringByLeft(persona.Codigo, OAS.ParametrosGenerales.Digitos_cuentas_contables.ToInt() - cuenta_contable.Length, '0');
                            // Checks the cached account list so an account that already exists is
                            // not inserted again; the person is still linked to it below.
                            var colCuentas = OAS.colCuentas.FirstOrDefault(x => x.Codigo == cuenta_contable);
                            if (colCuentas == null)
                            {
                                // Single quotes are doubled so codes and names containing
                                // apostrophes form valid SQL literals.
                                query = "INSERT INTO Asientos_cuentas_contables(Codigo,Descripcion) VALUES ('" + cuenta_contable.Replace("'", "''") + "','" + persona.NombreCompleto.Replace("'", "''") + "')";
                                OAS.Uow.BasesDeDatos.ExecuteSql(query);
                                contadorCuentas++;
                            }
                            query = "UPDATE PERSONAS SET Cuenta_contable_cliente='" + cuenta_contable.Replace("'", "''") + "' WHERE Codigo='" + persona.Codigo?.Replace("'", "''") + "'";
                            OAS.Uow.BasesDeDatos.ExecuteSql(query);
                            // Counts account assignments, so a person who receives both a client
                            // and a supplier account adds two.
                            contadorPersonas++;
                        }
                    }
                }
                ///Proveedor
                if (persona.Proveedor.ToBool() || persona.Socio.ToBool())
                {
                    if (!persona.Cuenta_contable_proveedor.HasValue())
                    {
                        string cuenta_contable = "";
                        // Supplier prefix priority: partner prefix, then creditor prefix if the
                        // person is flagged Es_acreedor, then the general supplier prefix.
                        if (persona.Socio.ToBool())
                        {
                            cuenta_contable = OAS.ParametrosGenerales.Prefijo_cc_socios != null ? OAS.ParametrosGenerales.Prefijo_cc_socios : "";
                        }
                        if (cuenta_contable.IsNullOrEmptyOrWhiteSpace() && persona.Es_acreedor.ToBool())
                        {
                            cuenta_contable = OAS.ParametrosGenerales.Prefijo_cc_acreedores != null ? OAS.ParametrosGenerales.Prefijo_cc_acreedores : "";
                        }
                        if (cuenta_contable.IsNullOrEmptyOrWhiteSpace() && persona.Proveedor.ToBool())
                        {
                            cuenta_contable = OAS.ParametrosGenerales.Prefijo_cc_proveedores != null ? OAS.ParametrosGenerales.Prefijo_cc_proveedores : "";
                        }
                        if (cuenta_contable != "")
                        {
                            cuenta_contable += Funciones.GetFilledStringByLeft(persona.Codigo, OAS.ParametrosGenerales.Digitos_cuentas_contables.ToInt() - cuenta_contable.Length, '0');
                            var colCuentas = OAS.colCuentas.FirstOrDefault(x => x.Codigo == cuenta_contable);
                            if (colCuentas == null)
                            {
                                query = "INSERT INTO Asientos_cuentas_contables(Codigo,Descripcion) VALUES ('" + cuenta_contable.Replace("'", "''") + "','" + persona.NombreCompleto.Replace("'", "''") + "')";
                                OAS.Uow.BasesDeDatos.ExecuteSql(query);
                                contadorCuentas++;
                            }
                            query = "UPDATE PERSONAS SET Cuenta_contable_proveedor='" + cuenta_contable.Replace("'", "''") + "' WHERE Codigo='" + persona.Codigo?.Replace("'", "''") + "'";
                            OAS.Uow.BasesDeDatos.ExecuteSql(query);
                            contadorPersonas++;
                        }
                    }
                }
                Funciones.DoEvents();
            }
            // contadorCuentas counts newly created accounts; contadorPersonas counts person
            // account fields that were written.
            MessageBox.Show(string.Format("Proceso realizado correctamente\n\n    -{0} cuentas creadas\n    -{1} cuentas actualizadas", contadorCuentas, contadorPersonas));
        }

        /// <summary>
        /// Changes the state of one production order, identified by the series chosen in the combo
        /// and the number typed in. It builds a bare Op with series, number and the byte code of
        /// the selected state, and passes it to Presenter.CambiaEstadoOp once the user confirms.
        /// </summary>
        private void btnModificarEstadoOp_Click(object sender, RoutedEventArgs e)
        {
            // A missing series selection stops the handler before the confirmation is shown.
            Series_opDto serieOP = cboSerieOp.SelectedItem as Series_opDto;
            if (serieOP == null)
            {
                MessageBox.Show("Serie de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            Op op = new Op();
            op.Fk_serie = serieOP.Serie;
            op.Numero = lngNumeroOp_para_cambio_estado.Value.ToLong();
            ColCombo estado = cboEstadoOp.SelectedItem as ColCombo;
            op.Estado = estado.byteCodigo;
            if (MessageBox.Show("Esta opción cambiará el estado de la OP.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // The presenter's ObjGlobal result decides between the success text and its own
                // Mensaje.
                ObjGlobal retorno = Presenter.CambiaEstadoOp(op);
                if (retorno.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                {
                    MessageBox.Show(retorno.Mensaje);
                }
            }
        }
        #region Inserción de lotes
        /// <summary>
        /// Creates default lot rows for sales invoice lines that have none. Each row takes the
        /// article's entry warehouse or the invoice centre's usual warehouse, the lot typed in the
        /// text box, and the line quantity. Problems are collected in LiteralManager and shown
        /// together at the end.
        /// </summary>
        private void btnInsertarLotesPorDefectoFacVenta_Click(object sender, RoutedEventArgs e)
        {
            var query = "";

            try
            {
                MessageBoxResult resultado = MessageBoxResult.OK;
                ServicioClase servicio = new ServicioClase();
                // A centre without a usual warehouse only triggers a warning; choosing OK still
                // runs the process, and those lines may fail the warehouse lookup later.
                if (OAS.colCentros.Any(x => x.Fk_almacen_habitual == null))
                {
                    resultado = MessageBox.Show("Los centros que trabajen con documentos deben tener almacen habitual para realizar este proceso.¿Quiere continuar?", "Datos previos", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                }
                // Cancel skips all the work; the collected messages are still shown at the end of
                // the method.
                if (resultado == MessageBoxResult.OK)
                {
                    //Primero limpiamos los generados automáticamente. Después,
                    //continuamos con los que se hayan quedado incompletos por el codigo de origen.
                    OAS.Uow.BasesDeDatos.ExecuteSql("DELETE FROM Facturas_venta_lineas_lotes WHERE Almacen IS NULL OR Lote IS NULL");

                    PB.Value = 0;
                    lblProgresoInsertarLotes.Text = "Insertando lotes en Facturas de venta";
                    Funciones.DoEvents();
                    // The left join to the lot table with both Almacen and Lote null returns the
                    // lines that have no lot row at all; centre and warehouse data come along to
                    // choose the warehouse.
                    string strSQL = @"select L.Id,C.Fk_centro,L.Articulo,A.Fk_almacen_entradas,Centros.Fk_almacen_habitual,Almacenes.Fk_centro AS Centro_habitual_almacen, L.Serie,L.Numero,L.Linea,L.Cantidad,LOT.Almacen,LOT.Cantidad,LOT.Lote FROM Facturas_venta_lineas L LEFT OUTER JOIN Facturas_venta_lineas_lotes LOT
ON L.Id=LOT.fk_Id_linea LEFT OUTER JOIN Facturas_venta C ON C.Serie=L.Serie AND C.Numero=L.Numero
LEFT OUTER JOIN Centros ON C.Fk_centro=Centros.Codigo
LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
LEFT OUTER JOIN Almacenes ON A.Fk_almacen_entradas=Almacenes.Codigo
 WHERE Almacen IS NULL AND Lote IS NULL";
                    // Both date filters are optional; with neither set, every invoice line without
                    // a lot row is processed.
                    if (dteFechaDesdeInsertarLote.Value != null)
                        strSQL += " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dteFechaDesdeInsertarLote.Value.ToDateTime());
                    if (dteFechaHastaInsertarLote.Value != null)
                        strSQL += " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dteFechaHastaInsertarLote.Value.ToDateTime());
                    DataTable dt = OAS.Uow.BasesDeDatos.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        int j = 0;
                        PB.Value = 0;
                        PB.Maximum = dt.Rows.Count;
                        foreach (DataRow row in dt.Rows)
                        {
                            Funciones.DoEvents();
                            PB.Value = ++PB.Value;
                            //Primero el almacén de entradas del artículo
                            string Fk_Almacen = row["Fk_almacen_entradas"].ToString();
                            // The article's entry warehouse is used only when it belongs to the
                            // same centre as the invoice; otherwise, or when the article has none,
                            // the centre's usual warehouse is used.
                            if (Fk_Almacen.IsNullOrEmptyOrWhiteSpace() || row["Centro_habitual_almacen"].ToString() != row["Fk_centro"].ToString())
                            {
                                //Ahora el almacén habitual del Centro
                                Fk_Almacen = row["Fk_almacen_habitual"].ToString();
                                // With no warehouse from either source the line is skipped, and a
                                // message naming the article, centre and invoice is recorded.
                                if (Fk_Almacen.IsNullOrEmptyOrWhiteSpace())
                                {
                                    var msg = "Ni el artículo " + row["Articulo"].ToString() + " ni el centro " + row["Fk_centro"]?.ToString() + " tienen almacen habitual, o el almacen habitual del artículo no se corresponde con el centro de la factura de venta " + row["serie"].ToString() + "/" + row["numero"].ToString() + ".\n El proceso no continuará";
                                    // Identical messages are recorded only once; both branches
                                    // move on to the next line.
                                    if (LiteralManager.LiteralList.Any(x => x.LiteralMessage == msg))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        LiteralManager.LiteralList.Add(msg);
                                        continue;
                                    }
                                }
                            }
                            PB.Value = Math.Round((double)((j * 100) / dt.Rows.Count), 2);

                            // An empty quantity is written as 0 so the numeric value in the INSERT
                            // stays valid.
                            if (string.IsNullOrWhiteSpace(row["Cantidad"].ToString()))
                                row["Cantidad"] = "0";

                            // The same lot text from the form is used for every line. The
                            // quantity's decimal comma is swapped for a point so SQL Server reads
                            // it as a number, and quotes in the warehouse and lot are doubled.
                            query = string.Format("INSERT INTO Facturas_venta_lineas_lotes(Id,fk_Id_linea,Almacen,Lote,Cantidad) VALUES(NEWID(),'{0}','{1}','{2}',{3})", row["Id"].ToString(), Fk_Almacen.Replace("'", "''"), txtLoteInsertarLotes.Text?.Replace("'", "''"), row["Cantidad"].ToString().Replace(',', '.')); //Colocamos el punto en los decimales

                            OAS.Uow.BasesDeDatos.ExecuteSql(query);
                            // j counts the rows actually inserted and feeds the percentage shown
                            // on the progress bar.
                            j++;
                        }
                    }
                    PB.Value = 100;
                    lblProgresoInsertarLotes.Text = "Completado";
                    // Errors collected during the loop are shown right away; the final
                    // ShowAllMessages call below runs as well.
                    if (LiteralManager.HasErrors())
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                }
                LiteralManager.LiteralList.Add("Realizado correctamente");
            }
            catch (Exception exm)
            {
                // The error text joins the exception message, any inner message and the last SQL
                // statement built, so a failing insert can be identified.
                var msg = exm.Message;
                msg += exm.InnerException != null ? "\r" + exm.InnerException.Message : string.Empty;
                if (!string.IsNullOrWhiteSpace(query))
                {
                    msg = msg + "\r" + query;
                }
                LiteralManager.LiteralList.AddError(msg);
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion
        /// <summary>
        /// Asks the service to renumber the Id_numero of the address records, starting from the
        /// fiscal and default address, passing no data.
        /// </summary>
        private void btnRenumerarDirecciones_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción renumera el Id_numero de las direcciones empezando por la dirección fiscal y predeterminada.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                ObjGlobal retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Renumerar_direcciones_asociadas, null);
                if (retorno.Estado)
                {
                    MessageBox.Show("Renumeración realizada correctamente");
                }
                else
                {
                    MessageBox.Show(retorno.Mensaje);
                }
            }
        }
        /// <summary>
        /// Checking the box clears the end-of-load date and locks the picker, so no end date is
        /// sent while it stays checked.
        /// </summary>
        private void chkBorrarFechaFinCarga_Checked(object sender, RoutedEventArgs e)
        {
            dtefechaFinCarga.Value = null;
            dtefechaFinCarga.IsEnabled = false;
        }

        /// <summary>
        /// Unchecking re-enables the picker but leaves it empty; the cleared date is not restored.
        /// </summary>
        private void chkBorrarFechaFinCarga_Unchecked(object sender, RoutedEventArgs e)
        {
            dtefechaFinCarga.IsEnabled = true;
        }

        /// <summary>
        /// Asks the service to assign the article's configured warehouse to movements that have
        /// none. The warehouse code chosen in the control is passed as the payload.
        /// </summary>
        private void btnAsignarAlmacen_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción asignará el almacén configurado en la ficha del artículo(ya sea configurado por centro o en la ficha general) a los movimientos que no lo tienen.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                ObjGlobal retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Asignar_almacen_movimientos, new ObjGlobal(ucAlmacenAsignarAlmacen.AlmacenCodigo));
                if (retorno.Estado)
                {
                    MessageBox.Show("Asignación realizada correctamente");
                }
                else
                {
                    MessageBox.Show(retorno.Mensaje);
                }
            }
        }

        /// <summary>
        /// Asks the service to create warehouses from a root warehouse code. The root code, the
        /// number of numeric digits and the number of warehouses are packed as strings into
        /// string1, string2 and string3 of an ObjGlobal.
        /// </summary>
        private void btnGenerarAlmacenes_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción creará almacenes con la raiz y aumentando los digitos numéricos indicados.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                ObjGlobal datos = new ObjGlobal();
                datos.string1 = ucAlmacenOrigen.AlmacenCodigo;
                datos.string2 = lngDigitosNumericosCrearAlmacen.Value.ToString();
                datos.string3 = lngNumAlmacenesCrearAlmacen.Value.ToString();
                ObjGlobal retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Generar_almacenes, datos);
                if (retorno.Estado)
                {
                    MessageBox.Show("Generación de almacenes realizada correctamente");
                }
                else
                {
                    MessageBox.Show(retorno.Mensaje);
                }
            }
        }

        /// <summary>
        /// Asks the service to insert the template for delivery notes from the chosen start date
        /// onward. The date goes as the ObjGlobal payload.
        /// </summary>
        private void btnInsertarPlantilla_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción Inserta la plantilla 1002 para todos los albaranes desde fecha.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                ObjGlobal datos = new ObjGlobal(dteInsertarPlantillaFechaDesde.Fecha);
                ObjGlobal retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Insertar_plantillas, datos);
                if (retorno.Estado)
                {
                    MessageBox.Show("Inserción realizada correctamente");
                }
                else
                {
                    MessageBox.Show(retorno.Mensaje);
                }
            }
        }
        #endregion
    }
}
