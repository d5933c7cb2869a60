/*
 * Handles four maintenance actions of the utilities control: changing the lot of one article
 * inside a document, changing the client of a document, replacing one VAT code with another, and
 * regenerating the VAT footers of liquidations. The lot and person handlers share the document
 * type combo, the series combo and the number editor. They collect validation messages in
 * LiteralManager and stop early if there are any. Otherwise they build UPDATE statements as text,
 * escape text values through SqlTexto, run them through OAS.Uow.BasesDeDatos, and insert an
 * Auditoria record only when the update counts as successful. The VAT actions hand the work to
 * Presenter.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.GeneratedReports;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.ViewModel;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Aplicacion.Views
{
	/// <summary>
	/// Lógica de interacción para ctlUtilidades.xaml
	/// </summary>
	public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
	{
		/// <summary>
		/// Validates the inputs, looks up the typed lot, and asks for confirmation when the lookup
		/// returns a different lot. It then fills an audit record and picks the tables to update
		/// from the document type code. Each branch audits and reports success only when its own
		/// success test passes.
		/// </summary>
		private void btnCambiarLote_Click(object sender, RoutedEventArgs e)
		{
			// Both casts give null when nothing is selected, so the null checks below are needed
			// before either object is used.
			SerieDescripcion oSerieCambioLote = cboSerieCambioLote.SelectedItem as SerieDescripcion;
			ColCombo _cboTipoDocumentoCambioNum = cboTipoDocumentoCambioNum.SelectedItem as ColCombo;
			if (_cboTipoDocumentoCambioNum == null)
				LiteralManager.LiteralList.AddError("Indique tipo de documento");
			// ToLongNullable gives null for an empty editor, which becomes a validation message
			// rather than an exception later on.
			long? _iNumeroCambioLote = lngNumeroCambioLote.Value.ToLongNullable();
			if (_iNumeroCambioLote == null)
				LiteralManager.LiteralList.AddError("Indique numero de documento.");
			if (oSerieCambioLote == null)
				LiteralManager.LiteralList.AddError("Indique una serie.");
			if (!ucArticuloCambioLote.ArticuloCodigo.HasValue())
				LiteralManager.LiteralList.AddError("Indique una artículo.");
			if (!txtLoteCambioLote.Text.HasValue())
				LiteralManager.LiteralList.AddError("Indique el nuevo lote.");
			// Every check runs before this test, so the user sees all missing fields at once
			// instead of one per click.
			if (LiteralManager.HasErrors())
			{
				MyAppCommands.ShowAllMessages();
				return;
			}
			// The article and the typed lot go into a DTO for the BuscaLoteCol special operation,
			// and the result is deserialized as a Lote. Its Lote_etiqueta is later copied into the
			// updated lines.
			ArticuloLoteCantidadDTO oArticuloLoteCantidad = new ArticuloLoteCantidadDTO() { Articulo = ucArticuloCambioLote.ArticuloCodigo, Lote = txtLoteCambioLote.Text };
			Lote oLoteBuscadoCol = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.BuscaLoteCol, new ObjGlobal(oArticuloLoteCantidad)).DeSerializa<Lote>();
			// The comparison is an exact, case-sensitive string match, so a lookup returning "a1"
			// for typed "A1" still triggers the confirmation. Answering No leaves the database
			// untouched.
			if (oLoteBuscadoCol.Lote1 != txtLoteCambioLote.Text)
			{
				if (MessageBoxResult.No == MessageBox.Show(@"El lote " + txtLoteCambioLote.Text + " no existe no existe en la tabla lotes. ¿Desea continuar igualmente?", "Confirmación", MessageBoxButton.YesNo))
					return;
			}
			// The audit record is filled before the switch because every branch shares these
			// fields. Only Tipo_objeto differs by case. Tipo_accion and Tipo_proceso use the same
			// fixed values as btnCambiarPersona_Click.
			Auditoria auditoria = new Auditoria();
			auditoria.Fecha_hora = DateTime.Now;
			auditoria.Articulo = ucArticuloCambioLote.ArticuloCodigo;
			auditoria.Tipo_accion = Convert.ToByte(1);
			// For series "A", number 15, article "ART1" described as "Tornillo" and lot "L2", this
			// gives "Cambio de lote en documento A-15 y artículo ART1 - Tornillo a nuevo lote L2".
			auditoria.Descripcion = string.Format("Cambio de lote en documento {0}-{1} y artículo {2} - {3} a nuevo lote {4}"
				, oSerieCambioLote.Serie, lngNumeroCambioLote.Value.ToLong(), ucArticuloCambioLote.ArticuloCodigo, ucArticuloCambioLote.ArticuloDescripcion, txtLoteCambioLote.Text);
			auditoria.Serie = oSerieCambioLote.Serie;
			auditoria.Numero = lngNumeroCambioLote.Value.ToLong();
			auditoria.Tipo_proceso = (byte)7; //Tipo proceso
			auditoria.Usuario = OAS.Usuari.Id_usuario;
			auditoria.SerieTipoDoc = _cboTipoDocumentoCambioNum.strCodigo;
			StringBuilder sql = new StringBuilder();

			// Any code not listed here only shows "No implementado" and runs no SQL.
			switch (_cboTipoDocumentoCambioNum.strCodigo)
			{
				// For FS, the lot lives directly on the lines of Facturas_simpl_lineas, where the
				// article column is Fk_articulo and the warehouse column is fk_almacen.
				case "FS":
					{
						auditoria.Tipo_objeto = TipoObjeto.TICKET.ToString();
						sql = new StringBuilder();
						sql.AppendLine("UPDATE L");
						sql.AppendLine("SET L.Lote='" + SqlTexto(txtLoteCambioLote.Text) + "'");
						sql.AppendLine(", L.Lote_etiqueta='" + SqlTexto(oLoteBuscadoCol.Lote_etiqueta) + "'");
						// The warehouse column is written only when a warehouse is chosen;
						// otherwise the lines keep their current warehouse.
						if (ucAlmacenCambioLote.AlmacenCodigo.HasValue())
						{
							sql.AppendLine(", L.fk_almacen='" + SqlTexto(ucAlmacenCambioLote.AlmacenCodigo) + "'");
						}
						sql.AppendLine("FROM Facturas_simpl_lineas AS L");
						sql.AppendLine("WHERE Serie='" + SqlTexto(oSerieCambioLote.Serie) + "'");
						sql.AppendLine(string.Format("AND Numero={0}", lngNumeroCambioLote.Value.ToLong()));
						sql.AppendLine("AND L.Fk_articulo='" + SqlTexto(ucArticuloCambioLote.ArticuloCodigo) + "'");
						// A result below 1 counts as failure. In that case nothing is audited and
						// the error box is shown, even if the statement ran without an exception.
						if ((OAS.Uow.BasesDeDatos.ExecuteSql(sql.ToString()) >= 1))
						{
							// When the associated-documents box is ticked, the new lot is also
							// written to the sales invoice linked to this simplified invoice.
							if (Globales.Extensores.ToBool(chkCambiarAsociadosCambiosVarios.IsChecked))
							{
								//Buscamos la factura simplificada para conocer su factura de venta
								ServicioClase Servicio = new ServicioClase();
								// The simplified invoice header is read to get the series and
								// number of its sales invoice.
								var facturaOrigen = Servicio.Proxi.Facturas_simpl_cabecera_GetById_AutoClose(oSerieCambioLote.Serie, lngNumeroCambioLote.Value.ToLong());
								// The propagation happens only when both the invoice series and
								// the invoice number are present; otherwise only the simplified
								// invoice lines change.
								if (facturaOrigen.Serie_factura.HasValue() && facturaOrigen.Numero_factura.HasValue)
								{
									//Actualizamos lotes de la factura de venta asociada
									string sqlFactura = @"update FLotes
                                    SET FLotes.Lote='{0}' 
                                     FROM Facturas_venta_lineas_lotes FLotes 
                                     INNER JOIN Facturas_venta_lineas L ON Flotes.Fk_id_linea=L.Id
                                     INNER JOIN Facturas_venta F  ON F.Serie = L.Serie AND F.Numero = L.Numero
                                    WHERE F.Serie = '{1}' 
                                    AND F.Numero = {2} AND L.Articulo='{3}'";
									// Placeholders 0 to 3 are the lot, the invoice series, the
									// invoice number and the article. Text values go through
									// SqlTexto, and the number is inserted as it is.
									sqlFactura = string.Format(sqlFactura,
										SqlTexto(txtLoteCambioLote.Text),
										SqlTexto(facturaOrigen.Serie_factura),
										facturaOrigen.Numero_factura,
										SqlTexto(ucArticuloCambioLote.ArticuloCodigo));
									// The result of this second statement is not checked, so the
									// audit and the success message follow whatever it returns.
									OAS.Uow.BasesDeDatos.ExecuteSql(sqlFactura.ToString());
								}
							}
							//Auditamos el cambio
							OAS.Auditoria_insertar(auditoria, false);
							MessageBox.Show("Cambio realizado correctamente");
						}
						else
						{
							//Error
							MessageBox.Show("Ha habido errores. No se actualizará nada", "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
						}
						break;
					}
				// For FV, the lot rows in Facturas_venta_lineas_lotes are joined to their invoice
				// lines so that they can be filtered by the line's Articulo column.
				case "FV":
					{
						auditoria.Tipo_objeto = TipoObjeto.SIMULADOR.ToString();
						sql = new StringBuilder();
						sql.AppendLine("UPDATE L");
						sql.AppendLine("SET L.Lote='" + SqlTexto(txtLoteCambioLote.Text) + "'");
						sql.AppendLine(", L.Lote_etiqueta='" + SqlTexto(oLoteBuscadoCol.Lote_etiqueta) + "'");
						if (ucAlmacenCambioLote.AlmacenCodigo.HasValue())
						{
							sql.AppendLine(", L.Almacen='" + SqlTexto(ucAlmacenCambioLote.AlmacenCodigo) + "'");
						}
						sql.AppendLine("FROM Facturas_venta_lineas_lotes AS L");
						sql.AppendLine("INNER JOIN Facturas_venta_lineas AS LIN");
						sql.AppendLine("ON L.fk_Id_linea = LIN.Id");
						sql.AppendLine("WHERE Serie='" + SqlTexto(oSerieCambioLote.Serie) + "'");
						sql.AppendLine(string.Format("AND Numero={0}", lngNumeroCambioLote.Value.ToLong()));
						sql.AppendLine("AND LIN.Articulo='" + SqlTexto(ucArticuloCambioLote.ArticuloCodigo) + "'");
						if ((OAS.Uow.BasesDeDatos.ExecuteSql(sql.ToString()) >= 1))
						{
							//Auditamos el cambio
							OAS.Auditoria_insertar(auditoria, false);
							MessageBox.Show("Cambio realizado correctamente");
						}
						else
						{
							//Error
							MessageBox.Show("Ha habido errores. No se actualizará nada", "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
						}
						break;
					}
				// For AV, delivery note lot rows are joined to Alb_venta_lineas, where the article
				// column is fk_articulo.
				case "AV":
					{
						auditoria.Tipo_objeto = TipoObjeto.ALBARAN.ToString();
						sql = new StringBuilder();
						sql.AppendLine("UPDATE L");
						sql.AppendLine("SET L.Lote='" + SqlTexto(txtLoteCambioLote.Text) + "'");
						sql.AppendLine(", L.Lote_etiqueta='" + SqlTexto(oLoteBuscadoCol.Lote_etiqueta) + "'");
						if (ucAlmacenCambioLote.AlmacenCodigo.HasValue())
						{
							sql.AppendLine(", L.Almacen='" + SqlTexto(ucAlmacenCambioLote.AlmacenCodigo) + "'");
						}
						sql.AppendLine("FROM alb_venta_lineas_lotes AS L");
						sql.AppendLine("INNER JOIN Alb_venta_lineas AS LIN");
						sql.AppendLine("ON L.fk_Id_linea = LIN.Id");
						sql.AppendLine("WHERE Serie='" + SqlTexto(oSerieCambioLote.Serie) + "'");
						sql.AppendLine(string.Format("AND Numero={0}", lngNumeroCambioLote.Value.ToLong()));
						sql.AppendLine("AND LIN.fk_articulo='" + SqlTexto(ucArticuloCambioLote.ArticuloCodigo) + "'");

						if ((OAS.Uow.BasesDeDatos.ExecuteSql(sql.ToString()) >= 1))
						{

							// Unlike FS, the invoice is found through invoice lines whose
							// Tipo_doc_asociado is 'AV' and whose associated series and number
							// match this delivery note. Every invoice holding such a line for this
							// article gets the new lot.
							if (Globales.Extensores.ToBool(chkCambiarAsociadosCambiosVarios.IsChecked))
							{
								//Actualizamos lotes de la factura de venta asociada
								string sqlFactura = @"update FLotes
                                    SET FLotes.Lote='{0}' 
                                     FROM Facturas_venta_lineas_lotes FLotes 
                                     INNER JOIN Facturas_venta_lineas L ON Flotes.Fk_id_linea=L.Id
                                     INNER JOIN Facturas_venta F  ON F.Serie = L.Serie AND F.Numero = L.Numero
                                    WHERE L.Tipo_doc_asociado = 'AV' AND L.Serie_doc_asociado = '{1}' 
                                    AND L.Numero_doc_asociado = {2} AND L.Articulo='{3}'";
								sqlFactura = string.Format(sqlFactura, SqlTexto(txtLoteCambioLote.Text),
									SqlTexto(oSerieCambioLote.Serie), lngNumeroCambioLote.Value.ToLong(), SqlTexto(ucArticuloCambioLote.ArticuloCodigo));
								// As in FS, the result is not checked before auditing.
								OAS.Uow.BasesDeDatos.ExecuteSql(sqlFactura.ToString());
							}
							//Auditamos el cambio
							OAS.Auditoria_insertar(auditoria, false);
							MessageBox.Show("Cambio realizado correctamente");
						}
						else
						{
							//Error
							MessageBox.Show("Ha habido errores. No se actualizará nada", "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
						}
						break;
					}
				// For AC, purchase delivery note lots are changed, and no associated document is
				// updated.
				case "AC":
					{
						auditoria.Tipo_objeto = TipoObjeto.ALBARAN_COMPRA.ToString();
						sql = new StringBuilder();
						sql.AppendLine("UPDATE L");
						sql.AppendLine("SET L.Lote='" + SqlTexto(txtLoteCambioLote.Text) + "'");
						sql.AppendLine(", L.Lote_etiqueta='" + SqlTexto(oLoteBuscadoCol.Lote_etiqueta) + "'");
						if (ucAlmacenCambioLote.AlmacenCodigo.HasValue())
						{
							sql.AppendLine(", L.Almacen='" + SqlTexto(ucAlmacenCambioLote.AlmacenCodigo) + "'");
						}
						sql.AppendLine("FROM alb_compra_lineas_lotes AS L");
						sql.AppendLine("INNER JOIN Alb_compra_lineas AS LIN");
						sql.AppendLine("ON L.fk_Id_linea = LIN.Id");
						sql.AppendLine("WHERE Serie='" + SqlTexto(oSerieCambioLote.Serie) + "'");
						sql.AppendLine(string.Format("AND Numero={0}", lngNumeroCambioLote.Value.ToLong()));
						sql.AppendLine("AND LIN.fk_articulo='" + SqlTexto(ucArticuloCambioLote.ArticuloCodigo) + "'");

						if ((OAS.Uow.BasesDeDatos.ExecuteSql(sql.ToString()) >= 1))
						{
							//Auditamos el cambio
							OAS.Auditoria_insertar(auditoria, false);
							MessageBox.Show("Cambio realizado correctamente");
						}
						else
						{
							//Error
							MessageBox.Show("Ha habido errores. No se actualizará nada", "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
						}
						break;
					}
				// For CP, two statements are sent together through ExecuteSqlPack, one for
				// Copages_lineas and one for Movimientos. Success is judged by resp.Error rather
				// than by a row count, and Lote_etiqueta is not written here.
				case "CP":
					{

						auditoria.Tipo_objeto = TipoObjeto.ALBARAN.ToString();
						sql = new StringBuilder();
						sql.AppendLine("UPDATE L");
						sql.AppendLine("SET L.Lote = '" + SqlTexto(txtLoteCambioLote.Text) + "'");
						if (ucAlmacenCambioLote.AlmacenCodigo.HasValue())
						{
							sql.AppendLine(", L.Fk_almacen='" + SqlTexto(ucAlmacenCambioLote.AlmacenCodigo) + "'");
						}
						sql.AppendLine("FROM Copages_lineas AS L");
						sql.AppendLine("INNER JOIN Copages AS C");
						sql.AppendLine("ON L.Fk_cabecera = c.Id");
						// The series is matched on the Copages header (Fk_serie and Numero), while
						// the article is matched on the line.
						sql.AppendLine("WHERE C.Fk_serie = '" + SqlTexto(oSerieCambioLote.Serie) + "'");
						sql.AppendLine(string.Format("AND C.Numero = {0}", lngNumeroCambioLote.Value.ToLong()));
						sql.AppendLine("AND L.Fk_articulo = '" + SqlTexto(ucArticuloCambioLote.ArticuloCodigo) + "'");
						var colSQL = new List<String>();
						colSQL.Add(sql.ToString());

						sql.AppendLine("UPDATE L");
						sql.AppendLine("SET L.Lote = '" + SqlTexto(txtLoteCambioLote.Text) + "'");
						if (ucAlmacenCambioLote.AlmacenCodigo.HasValue())
						{
							sql.AppendLine(", L.Almacen='" + SqlTexto(ucAlmacenCambioLote.AlmacenCodigo) + "'");
						}
						sql.AppendLine("FROM Movimientos AS L");
						// Movimientos rows are matched by SerieTipoDoc 'CP', with the series held
						// in Tipo_movimiento and the number held in Movimiento.
						sql.AppendLine("WHERE L.SerieTipoDoc = 'CP'");
						sql.AppendLine("AND L.Tipo_movimiento = '" + SqlTexto(oSerieCambioLote.Serie) + "'");
						sql.AppendLine(string.Format("AND L.Movimiento = {0}", lngNumeroCambioLote.Value.ToLong()));
						sql.AppendLine("AND Articulo = '" + SqlTexto(ucArticuloCambioLote.ArticuloCodigo) + "'");
						colSQL.Add(sql.ToString());

						// resp.ToString() is appended to the error message, so whatever text the
						// pack result produces is shown to the user.
						var resp = OAS.Uow.BasesDeDatos.ExecuteSqlPack(colSQL);

						if (!resp.Error)
						{
							//Auditamos el cambio
							OAS.Auditoria_insertar(auditoria, false);
							MessageBox.Show("Cambio realizado correctamente");
						}
						else
						{
							//Error
							MessageBox.Show("Ha habido errores:" + resp.ToString(), "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
						}
						break;

					}
				default:
					{ MessageBox.Show("No implementado"); break; }
			}
		}

		/// <summary>
		/// Reuses the series, number and document type controls of the lot panel and takes the new
		/// client from ucPersonaCambiosVarios. Only AV is handled; the listed codes show "No
		/// implementado", and any other code does nothing.
		/// </summary>
		private void btnCambiarPersona_Click(object sender, RoutedEventArgs e)
		{
			SerieDescripcion oSerieCambioLote = cboSerieCambioLote.SelectedItem as SerieDescripcion;
			ColCombo _cboTipoDocumentoCambioNum = cboTipoDocumentoCambioNum.SelectedItem as ColCombo;
			if (_cboTipoDocumentoCambioNum == null)
				LiteralManager.LiteralList.AddError("Indique tipo de documento");
			long? _iNumeroCambioLote = lngNumeroCambioLote.Value.ToLongNullable();
			if (_iNumeroCambioLote == null)
				LiteralManager.LiteralList.AddError("Indique numero de documento.");
			if (oSerieCambioLote == null)
				LiteralManager.LiteralList.AddError("Indique una serie.");
			// No article is required here, yet the audit below still records
			// ucArticuloCambioLote.ArticuloCodigo, which may be empty.
			if (!ucPersonaCambiosVarios.PersonaCodigo.HasValue())
				LiteralManager.LiteralList.AddError("Indique la nueva persona.");
			if (LiteralManager.HasErrors())
			{
				MyAppCommands.ShowAllMessages();
				return;
			}
			// sqlin is reused for each statement before that statement is added to the pack.
			string sqlin = "";
			Auditoria auditoria = new Auditoria();
			auditoria.Fecha_hora = DateTime.Now;
			auditoria.Articulo = ucArticuloCambioLote.ArticuloCodigo;
			auditoria.Tipo_accion = Convert.ToByte(1);
			auditoria.Descripcion = string.Format("Cambio de Persona en documento {0}-{1} a nueva persona {2} - {3}."
				, oSerieCambioLote.Serie, lngNumeroCambioLote.Value.ToLong(), ucPersonaCambiosVarios.PersonaCodigo, ucPersonaCambiosVarios.PersonaDescripcion);
			auditoria.SerieTipoDoc = _cboTipoDocumentoCambioNum.strCodigo;
			auditoria.Serie = oSerieCambioLote.Serie;
			auditoria.Numero = lngNumeroCambioLote.Value.ToLong();
			auditoria.Tipo_proceso = (byte)7; //Tipo proceso
			auditoria.Usuario = OAS.Usuari.Id_usuario;

			switch (_cboTipoDocumentoCambioNum.strCodigo)
			{
				case "FV":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "AV":
					{
						auditoria.Tipo_objeto = TipoObjeto.ALBARAN.ToString();

						List<string> colSqlIn = new List<string>();
						// The client code is changed on the delivery note header selected by
						// series and number.
						sqlin = string.Format("update Alb_venta SET codigo_cliente = '{0}' WHERE SErie = '{1}' AND Numero = {2}",
							SqlTexto(ucPersonaCambiosVarios.PersonaCodigo),
							SqlTexto(oSerieCambioLote.Serie),
							lngNumeroCambioLote.Value.ToLong());
						colSqlIn.Add(sqlin);

						// When the box is ticked, every sales invoice with a line linked to this
						// delivery note gets the same client. That statement goes in the same pack
						// as the header change.
						if (chkCambiarAsociadosCambiosVarios.IsChecked.ToBool())
						{
							//Actualizamos el cliente de la factura de venta asociada
							sqlin = @"update F
                            SET F.Codigo_cliente = '{0}'
                            FROM Facturas_venta F INNER JOIN Facturas_venta_lineas L ON F.Serie = L.Serie AND F.Numero = L.Numero
                            WHERE L.Tipo_doc_asociado = 'AV' AND L.Serie_doc_asociado = '{1}' AND L.Numero_doc_asociado = {2}";

							sqlin = string.Format(sqlin, SqlTexto(ucPersonaCambiosVarios.PersonaCodigo),
							SqlTexto(oSerieCambioLote.Serie),
							lngNumeroCambioLote.Value.ToLong());
							colSqlIn.Add(sqlin);
						}
						// The audit is inserted only when the pack reports no error; otherwise
						// nothing is audited and resp's text is shown.
						var resp = OAS.Uow.BasesDeDatos.ExecuteSqlPack(colSqlIn);
						if (!resp.Error)
						{
							//Auditamos el cambio
							OAS.Auditoria_insertar(auditoria, false);
							MessageBox.Show("Persona cambiada correctamente");
						}
						else
						{
							//Error
							MessageBox.Show("Ha habido errores:" + resp.ToString(), "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
						}
						break;
					}
				case "PV":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "PR":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "FC":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "AC":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "PC":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "CP":
					{
						MessageBox.Show("No implementado");
						break;
					}
				case "LIQ":
					{
						MessageBox.Show("No implementado");
						break;
					}
				default:
					{ break; }
			}
		}

		private void btnCambioIVA_Click(object sender, RoutedEventArgs e)
		{
			// The "is IvasDto" test is also false for null, so an empty selection adds a message
			// and the casts below only run after both checks pass.
			if (cboIvaOrigen.SelectedItem is BelteFen.IvasDto == false)
				LiteralManager.LiteralList.AddError("Seleccione un IVA Origen");
			if (cboIvaDestino.SelectedItem is BelteFen.IvasDto == false)
				LiteralManager.LiteralList.AddError("Seleccione un IVA Destino");
			if (LiteralManager.HasErrors())
			{
				MyAppCommands.ShowAllMessages();
				return;
			}

			IvasDto oIvaOrigen = (IvasDto)cboIvaOrigen.SelectedItem;
			IvasDto oIvaDestino = (IvasDto)cboIvaDestino.SelectedItem;

			// The && short-circuits, so the second, irreversible-change warning appears only after
			// Yes on the first. No on either one does nothing.
			if (MessageBox.Show(string.Format("Va a cambiar el IVA {0} - {1} por el {2} - {3}. ¿Está seguro?", oIvaOrigen.Codigo, oIvaOrigen.Descripcion, oIvaDestino.Codigo, oIvaDestino.Descripcion), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes
					&& MessageBox.Show(string.Format("Esta opción cambiará todas las referencias en base de datos y no podrá deshacerse. ¿Continuar?"), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				// Presenter performs the replacement and reports problems through ListErrores.
				// Those are shown instead of the success message.
				Presenter.CambioIVA(oIvaOrigen.Codigo, oIvaDestino.Codigo);
				if (Presenter.ListErrores.Any())
				{
					MyAppCommands.ShowAllMessages(Presenter.ListErrores);
					return;
				}

				MessageBox.Show("Cambio realizado correctamente");
			}
		}

		/// <summary>
		/// ItemsSource is reassigned on every focus, so the list reflects OAS.colIvasEntidad at
		/// that moment.
		/// </summary>
		private void cboIvaOrigen_GotFocus(object sender, RoutedEventArgs e)
		{
			cboIvaOrigen.ItemsSource = OAS.colIvasEntidad;
		}

		private void cboIvaDestino_GotFocus(object sender, RoutedEventArgs e)
		{
			cboIvaDestino.ItemsSource = OAS.colIvasEntidad;
		}

		/// <summary>
		/// Asks for confirmation, then builds a Condicion from the optional date range and passes
		/// it to Presenter.RegeneraPiesIvaLiq. Nothing here checks the result.
		/// </summary>
		private void btnRegeneraVencimientosPiesIvasLiq_Click(object sender, RoutedEventArgs e)
		{
			if (MessageBox.Show("Esta opción recalculará los pies de IVA de las liquidaciones. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
			{
				return;
			}
			Condicion oCnd = new Condicion();

			// A date that EsFechaValida rejects leaves that bound unset in the Condicion rather
			// than blocking the action.
			if (dteFechaDesdePiesIvasLiq.Fecha.EsFechaValida())
			{
				oCnd.FechaInicio = dteFechaDesdePiesIvasLiq.Fecha;
			}
			if (dteFechaHastaPiesIvasLiq.Fecha.EsFechaValida())
			{
				oCnd.FechaFin = dteFechaHastaPiesIvasLiq.Fecha;
			}
			Presenter.RegeneraPiesIvaLiq(oCnd);
		}

		/// <summary>
		/// Escapa las comillas simples de un valor para insertarlo como literal de texto SQL.
		/// </summary>
		private static string SqlTexto(object valor)
		{
			// Doubling each quote keeps the value inside its SQL literal, so "O'Brien" becomes
			// "O''Brien". Non-string values are converted with ToString first. Null returns null,
			// and concatenating null with the surrounding quotes gives the empty literal ''.
			return valor == null ? null : valor.ToString().Replace("'", "''");
		}
	}
}
