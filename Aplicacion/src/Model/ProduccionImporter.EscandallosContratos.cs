/*
 * Imports records from a source database, reached through BD, into the application's own store.
 * Two kinds of record are imported: per-article component structures from estructures, and
 * purchase contracts with their lines from contractes_compra. Both importers follow the same path.
 * They clear ErrorList, point BD at the source connection, query the header rows, and then, for
 * each row, build and save a target object only if it is new or SobreEscribir is set. Each success
 * increments importados, and progress goes to the BackgroundWorker as a percentage. A failed save
 * is logged and the loop goes on, while any exception ends that import and is logged too.
 */
using Globales;
using System;
using SolrelorUOW;
using CalreNix;
using System.Data;
using System.Linq;
using BelteFen;
using Mapster;

namespace Aplicacion.Model
{
    internal partial class ProduccionImporter
    {
        /// <summary>
        /// Builds one Escandallo_cabecera per distinct codi_article, with one line per estructures
        /// row for it. A header is saved only when the article and every lower article exist in
        /// OAS.colArticulos. Otherwise the record is skipped with no ErrorList entry.
        /// </summary>
        public void ImportDataEscandallosRentaRen(string servidor, string usuario, string contraseña, string baseDatos, System.ComponentModel.BackgroundWorker worker)
        {
            // Scales the processed fraction to the 0–100 range ReportProgress expects.
            const int porCiento = 100;
            // Cleared so the list holds only messages from this run.
            ErrorList.Clear();
            ObjGlobal objGlobal = new ObjGlobal();
            // Must run before any BD query below, which all go to this source database.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            try
            {
                // DISTINCT is needed because estructures has one row per component line, and each
                // article needs only one header.
                var data = BD.TornaDataSetConsulta("select DISTINCT codi_article from estructures");
                decimal? totalEscandallos = data.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? numRegistro = 0;
                // Reset so the counts reported below cover this run only.
                importados = 0;
                // With no rows nothing is reported at all, not even the final Completado message.
                if (data.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Escandallos");
                    foreach (DataRow item in data.Tables[0].Rows)
                    {
                        bool articuloOk = true;
                        var escandallo = Servicio.Proxi.Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(item["codi_article"].ToString());
                        Servicio.Close();
                        // An existing header is left untouched unless SobreEscribir is set.
                        if (escandallo == null || SobreEscribir)
                        {
                            if (!OAS.colArticulos.Any(x => x.Codigo == item["codi_article"].ToString()))
                                articuloOk = false;

                            Escandallo_cabecera escandalloCabecera = new Escandallo_cabecera();
                            escandalloCabecera.Id = Guid.NewGuid();
                            escandalloCabecera.Fk_articulo = item["codi_article"].ToString();
                            // The description comes from the article master, not from estructures.
                            escandalloCabecera.Descripcion = OAS.GetNombreArticulo(escandalloCabecera.Fk_articulo);

                            // Single quotes are doubled so an article code containing an
                            // apostrophe stays inside the SQL literal.
                            var dataLineas = BD.TornaDataSetConsulta($"select * FROM estructures where  codi_article='{item["codi_article"].ToString().Replace("'", "''")}'");
                            if (dataLineas.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow itLinea in dataLineas.Tables[0].Rows)
                                {
                                    Escandallo_linea escandalloLinea = new Escandallo_linea();
                                    escandalloLinea.Id = Guid.NewGuid();
                                    escandalloLinea.Fk_articulo_inferior = itLinea["codi_article_inferior"].ToString();
                                    // One unknown component is enough to block the whole header.
                                    if (!OAS.colArticulos.Any(x => x.Codigo == itLinea["codi_article_inferior"].ToString()))
                                        articuloOk = false;
                                    // Convert.ToDecimal throws on a DBNull quantity, which jumps
                                    // to the catch and ends the whole import.
                                    escandalloLinea.Cantidad = Convert.ToDecimal(itLinea["quantitat"]);
                                    escandalloLinea.Orden = itLinea["numero_posicio"].ToShort();
                                    escandalloLinea.Fk_escandallo_cabecera = escandalloCabecera.Id;
                                    escandalloCabecera.Escandallo_linea.Add(escandalloLinea);
                                }
                            }
                            if (articuloOk)
                            {
                                // When overwriting, the existing header is deleted before the new one
                                // is saved, because every rebuild gets a fresh Id.
                                if (escandallo != null)
                                {
                                    objGlobal = new ObjGlobal(escandallo);
                                    Servicio.ProxiDeleteObjetoGlobal(TipoObjeto.EscandalloCabecera, objGlobal);
                                }
                                // The new header is saved together with the lines added to its
                                // Escandallo_linea collection.
                                objGlobal = new ObjGlobal(escandalloCabecera);
                                // The returned ObjGlobal reports success in Estado and carries
                                // Mensaje and excepcion on failure.
                                ObjGlobal objRec = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.EscandalloCabecera, objGlobal);
                                if (!objRec.Estado)
                                {
                                    string e = "";
                                    e = objRec.Mensaje;
                                    // Appends the inner exception message after a carriage return
                                    // when there is one.
                                    e += objRec.excepcion != null && objRec.excepcion.InnerException != null && objRec.excepcion.InnerException.Message != null ? "\r" + objRec.excepcion.InnerException.Message : String.Empty;
                                    ErrorList.Add(e.ToString());
                                }
                                else
                                    importados = importados! + 1;
                            }
                        }
                        // Advances for every article, skipped or not, so the last row reaches 100.
                        numRegistro = numRegistro! + 1;
                        var progress = numRegistro / totalEscandallos * porCiento;
                        if (progress != null)
                        {
                            int progresoTarea = (int)(progress.Value);
                            // The star-prefixed text shows imported so far and the total, e.g. "*2
                            // (8)".
                            worker.ReportProgress(progresoTarea, "*" + importados.ToString() + " (" + totalEscandallos.ToString() + ")");
                        }
                    }
                    worker.ReportProgress(porCiento, "Completado (" + importados.ToString() + ")");
                }


            }
            catch (System.Exception e)
            {
                // Any exception stops the remaining articles; its message and any inner message go
                // to ErrorList.
                string auxMensaje = "";
                auxMensaje = e.Message;
                auxMensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : String.Empty;
                ErrorList.Add(auxMensaje.ToString());
            }

        }

        /// <summary>
        /// Runs ImportDataAlbCompras and then ImportDataFacCompras with the same connection details
        /// and worker.
        /// </summary>
        public void ImportDataCompras(string servidor, string usuario, string contraseña, string baseDatos, System.ComponentModel.BackgroundWorker worker)
        {
            ImportDataAlbCompras(servidor, usuario, contraseña, baseDatos, worker);
            ImportDataFacCompras(servidor, usuario, contraseña, baseDatos, worker);

        }
        /// <summary>
        /// Turns each purchase contract into a PedidoCompra document under series
        /// SerieContratoCompra. Contracts can be filtered by section and date range, and each one
        /// is saved through OAS.Uow.Docs.SaveDoc.
        /// </summary>
        public void ImportDataContratoCompras(string servidor, string usuario, string contraseña, string baseDatos, System.ComponentModel.BackgroundWorker worker)
        {
            const int porCiento = 100;
            ErrorList.Clear();
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            var OSTCentro = OAS.colCentros.FirstOrDefault(x => x.Codigo == this.Centro);

            try
            {
                // The subquery picks distinct terminal and contract pairs that have at least one
                // line, so each such header is returned once and contracts without lines are left
                // out. "where 1=1" lets the optional filter be appended with AND.
                string buscaString = "select contractes_compra.* from contractes_compra INNER JOIN (select DISTINCT contractes_compra.terminal,contractes_compra.numero_contracte from contractes_compra ";
                buscaString += "inner join contractes_compra_lin ON contractes_compra.terminal=contractes_compra_lin.terminal AND contractes_compra.numero_contracte=contractes_compra_lin.numero_contracte where 1=1";
                // The section filter applies to lines: a contract is kept if any of its lines has
                // that seccio.
                if (((string?)SeccionOrigen).HasValue())
                {
                    buscaString += " AND contractes_compra_lin.seccio='" + SeccionOrigen!.Replace("'", "''") + "'";
                }

                buscaString += ") A ON contractes_compra.terminal=A.terminal AND contractes_compra.numero_contracte=a.numero_contracte";
                // The bounds are written with ToShortDateString, so their text follows the current
                // culture's short date format.
                buscaString += Funciones.IsDate(Desde) ? string.Format(" AND contractes_compra.Data_contracte>='{0}'", Desde!.Value.ToShortDateString()) : string.Empty;
                buscaString += Funciones.IsDate(Hasta) ? string.Format(" AND contractes_compra.Data_contracte<='{0}'", Hasta!.Value.ToShortDateString()) : string.Empty;
                // Contracts are processed in ascending contract date.
                buscaString += " ORDER  BY contractes_compra.Data_contracte ASC";

                var data = BD.TornaDataSetConsulta(buscaString);
                decimal? totalImportados = data.Tables[0].Rows.Count.ToDecimalNullable();
                int numAux = 0;
                importados = 0;
                if (data.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando contratos de compra");
                    foreach (DataRow item in data.Tables[0].Rows)
                    {
                        // All contracts share this one series and are told apart only by number.
                        string SerieAux = SerieContratoCompra!;
                        long numeroAux = item["numero_contracte"].ToLong();
                        // For terminal above 1, if terminal 1 already has the same numero_contracte,
                        // the number becomes terminal plus numero_contracte. For example, terminal 2
                        // with contract 500 gives 502.
                        if (item["terminal"].ToShort() > 1)
                        {
                            // Looks for the same contract number under terminal 1.
                            string sql = "SELECT numero_contracte FROM contractes_compra WHERE numero_contracte=" + item["numero_contracte"].ToLong().ToString() + " and terminal=1";
                            var dataAux = BD.TornaDataSetConsulta(sql);
                            if (dataAux.Tables[0].Rows.Count > 0)
                            {
                                numeroAux = item["terminal"].ToLong() + item["numero_contracte"].ToLong();
                            }
                        }
                        DocModel docModel = new DocModel() { doc = new DocDto() { Tipo = TipoDoc.PedidoCompra } };

                        // Existence is checked with the series and the possibly adjusted number.
                        bool docexiste = docModel.Existe(SerieAux, numeroAux);
                        if (SobreEscribir || !docexiste)
                        {
                            // When overwriting, the existing document is loaded and updated in
                            // place, keeping its Id and lines.
                            if (docexiste)
                            {
                                docModel.LoadDoc(TipoDoc.PedidoCompra, SerieAux, numeroAux);
                            }
                            else
                            {
                                docModel.NuevoDoc(TipoDoc.PedidoCompra);
                                docModel.doc.Serie = SerieAux;
                                docModel.doc.Numero = numeroAux;
                                docModel.doc.Id = Guid.NewGuid();
                                docModel.doc.MODIFICACION = false;
                            }
                            // The centre comes from the importer's Centro property, not from the
                            // source row.
                            docModel.doc.Fk_centro = this.Centro;
                            docModel.doc.Codigo_persona = item["codi_proveidor"].ToString();
                            docModel.doc.Fecha_hora_real = item["data_operacio"].ToDateTimeNullable();
                            docModel.doc.Fecha_hora = item["data_Contracte"].ToDateTime();
                            // The payment code is mapped through formes_de_pago.codi_net. With no
                            // match, Forma_pago keeps whatever value the loaded or new document
                            // already has.
                            DataSet ds = BD.TornaDataSetConsulta($"SELECT codi_net FROM formes_de_pago WHERE codi='{item["forma_pago"]?.ToString()?.Replace("'", "''")}'");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                docModel.doc.Forma_pago = ds.Tables[0].Rows[0]["codi_net"].ToInt();
                            }
                            docModel.doc.Dia_pago1 = item["Pago1"].ToByte();
                            docModel.doc.Dia_pago2 = item["Pago2"].ToByte();
                            docModel.doc.Dia_pago3 = item["Pago3"].ToByte();
                            docModel.doc.Dto_esp = item["dte_esp"].ToDecimal();
                            docModel.doc.Dto_pp = item["dte_pp"].ToDecimal();
                            docModel.doc.Su_referencia = item["referencia_com_proveidor"].ToString();
                            docModel.doc.Notas_factura = item["observacions"].ToString();
                            // Internal notes are emptied even when an existing document is
                            // overwritten.
                            docModel.doc.Notas_internas = "";
                            // Lines are fetched by terminal and the original numero_contracte, not
                            // the adjusted number.
                            var dsLin = BD.TornaDataSetConsulta("select * from contractes_compra_lin WHERE terminal=" + item["terminal"].ToShort().ToString() + " AND numero_contracte=" + item["numero_contracte"].ToInt().ToString());

                            if (dsLin.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow itLinea in dsLin.Tables[0].Rows)
                                {
                                    //comprobamos si existe la línea en el documento, si existe actualizamos, si no existe insertamos
                                    Doc_lineasDto lin = docModel.doc.Docs_lineas.FirstOrDefault(x => x.Serie == SerieAux && x.Numero == numeroAux && x.Linea == itLinea["numero_linia"].ToShort());
                                    // New lines take Serie and Numero from the document, so they
                                    // match the adjusted number used in the lookup above.
                                    if (lin == null)
                                    {
                                        lin = new Doc_lineasDto();
                                        lin.Id = Guid.NewGuid();
                                        lin.Serie = docModel.doc.Serie;
                                        lin.Numero = docModel.doc.Numero;
                                        docModel.doc.Docs_lineas.Add(lin);
                                    }

                                    lin.Linea = itLinea["numero_linia"].ToShort();
                                    // The article code is seccio followed by codi_article, e.g.
                                    // "01" and "123" give "01123". An unknown article leaves the
                                    // description empty but does not block the save.
                                    lin.Fk_articulo = itLinea["seccio"].ToString() + itLinea["codi_article"].ToString();
                                    var artAux = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin?.Fk_articulo);
                                    lin.Articulo_descripcion = (artAux != null ? artAux.Descripcion.ToString() : "");
                                    lin.Cantidad = itLinea["quantitat"].ToDecimal();
                                    lin.Precio_bruto = itLinea["eur_preu_brut"].ToDecimal();
                                    lin.Importe_bruto = itLinea["eur_import"].ToDecimal();
                                    // Fixed discount settings: calculation type 1 for the first
                                    // discount and application 0 for the second.
                                    lin.Tipo_calculo_dto1 = 1;
                                    lin.Aplicacion_dto2 = 0;
                                    lin.Valor_dto1 = itLinea["dte"].ToDecimal();
                                    lin.Valor_dto2 = itLinea["dte2"].ToDecimal();

                                    // VAT is looked up by a composite key, e.g. "G1" and "A3" give
                                    // "G1-A3". Codigo_iva is null when nothing matches.
                                    var IVA = OAS.Uow.Ivas.GetByAuxCodigo(item["g_iva_compra"].ToString() + "-" + itLinea["g_iva_c_art"].ToString());

                                    lin.Codigo_iva = (IVA != null) ? IVA.Codigo.ToShort() : null;
                                    lin.Valor_iva = itLinea["iva"].ToDecimal();
                                    lin.Precio_neto = itLinea["eur_preu_net"].ToDecimal();
                                    lin.Importe_base = itLinea["eur_base_iva"].ToDecimal();
                                    lin.Imp_dto_esp = itLinea["eur_total_dte_esp"].ToDecimal();
                                    lin.Imp_dto_pp = itLinea["eur_total_dte_pp"].ToDecimal();
                                    // The net amount is worked out from the line's own gross and
                                    // discount amounts rather than read from the source.
                                    lin.Importe_neto = lin.Importe_bruto - lin.Importe_dto1.ToDecimal() - lin.Importe_dto2.ToDecimal();
                                    lin.Importe_iva = itLinea["eur_total_iva"].ToDecimal();
                                    lin.Valor_recargo = itLinea["re"].ToDecimal();
                                    lin.Importe_recargo = itLinea["eur_total_re"].ToDecimal();
                                    lin.Bultos = itLinea["bultos"].ToInt();
                                    lin.Cantidad_anulada = itLinea["quantitat_no_ok"].ToDecimal();
                                    lin.Importe_total_linea = itLinea["eur_total_final"].ToDecimal();
                                    lin.No_inventariable = false;
                                    // Recalculates the line amounts from the document's
                                    // VAT-included flag, currency and the two header discounts.
                                    lin.ActualizaImportes(docModel.doc.Tarifa_iva_incluido, docModel.doc.DivisaEty, docModel.doc.Dto_pp, docModel.doc.Dto_esp, false);
                                }
                                // Totals are recalculated only when the contract has lines, in
                                // this order: other taxes, VAT, then the invoice totals.
                                docModel.doc.ActualizaTotalesOtrosImpuestos(false);
                                docModel.doc.ActualizaTotalesIvasImpuestos(false);
                                docModel.doc.ActualizaTotalesFactura();
                            }
                            // The returned ApiResp flags failure in Error and carries its messages
                            // in LiteralList.
                            ApiResp resp = OAS.Uow.Docs.SaveDoc(docModel.doc, false, false, null, null);
                            if (resp.Error)
                            {
                                // The supplier code prefixes the message so a failed contract can
                                // be traced.
                                string e = "Persona:" + docModel.doc.Codigo_persona + ".Mensaje: " + new Globales.LiteralList(resp.LiteralList).GetAllLiteral();
                                ErrorList.Add(e.ToString());
                            }
                            else
                                importados = importados! + 1;

                        }
                        // Counts every contract, skipped or not.
                        numAux++;
                        // For example, 5 of 20 gives 5 / 20 * 100 = 25.
                        var progress = (decimal)numAux / totalImportados * porCiento; ;
                        if (progress != null)
                        {
                            int progresoTarea = (int)(progress.Value);
                            worker.ReportProgress(progresoTarea, "*" + importados.ToString() + " (" + totalImportados.ToString() + ")");
                        }
                    }
                    // A final report at 100% with the total imported.
                    worker.ReportProgress(porCiento, "Completado (" + importados.ToString() + ")");
                }
            }
            catch (Exception e)
            {
                // Any exception ends the remaining contracts; its message and any inner message
                // are logged.
                string auxMensaje = "";
                auxMensaje = e.Message;
                auxMensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : String.Empty;
                ErrorList.Add(auxMensaje.ToString());
            }
        }



    }
}
