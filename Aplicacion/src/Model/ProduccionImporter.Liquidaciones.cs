/*
 * Imports settlement data from an external database into the application in three stages, and
 * reports progress on a BackgroundWorker after each stage and each row. The first two stages read
 * the section-level and the member-level withholding definitions and create any RetencionesDto
 * whose composite code is not stored yet. The third stage reads settlement headers from
 * resum_final. For each header it builds a Liquidacione together with its lines, withholdings and
 * per-VAT-rate breakdown, then sends it through the service proxy. Errors from each stage go into
 * ErrorList rather than being thrown. The in-memory collections on OAS (colCuentas,
 * colRetenciones) are shared between the stages, so the stages have to run in this order.
 */
namespace Aplicacion.Model {
    using System;
    using System.CodeDom;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using BelteFen;
    using CalreNix;
    using MilaRo.RepositoryV2;
    using System.Windows;
    using Globales;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Globalization;
    using System.ComponentModel;
    using RestSharp;

    partial class ProduccionImporter {

        /// <summary>
        /// Runs the whole import on the worker's thread. Each stage reports 0 when it starts, a
        /// percentage per row, and 100 when it ends. After the call, ErrorList holds only this
        /// run's failures, and importados holds the count from the last stage that ran.
        /// </summary>
        public void ImportDataLiquidaciones(string servidor, string usuario, string contraseña, string baseDatos, System.ComponentModel.BackgroundWorker worker) {
            // Scale factor that turns the processed fraction cnt/total into a percentage for
            // ReportProgress.
            var mod = 100;
            // Cleared at the start, so messages from an earlier call never mix with this run's.
            ErrorList.Clear();
            ObjGlobal objResult = new ObjGlobal();
            // Must come before any BD query, because every BD.TornaDataSetConsulta below reads
            // from the database selected here.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            var unCentro = OAS.colCentros.FirstOrDefault(x => x.Codigo == this.Centro);

            try {

                // Runs before the withholding stages, inside the try, so a failure here is logged
                // and stops the rest of the import.
                ImportarTablasAuxiliares(servidor, usuario, contraseña, baseDatos);
                decimal? total = 0;
                decimal? cnt = 0;
                importados = 0;
                worker.ReportProgress(0, "Importando retenciones");
                // Stage one: withholdings defined per section, with no member attached.
                String consulta = "select DISTINCT * FROM retencions_seccio WHERE 1=1";
                DataSet dsResum = BD.TornaDataSetConsulta(consulta, true);
                total = dsResum.Tables[0].Rows.Count.ToDecimalNullable();
                cnt = 0;
                importados = 0;
                if (dsResum.Tables[0].Rows.Count > 0) {
                    foreach (DataRow item in dsResum.Tables[0].Rows) {

                        // Composite key kept in AuxCodigo. The section is zero-padded to two
                        // digits, for example section 3, withholding 7, settlement type 1 gives
                        // "03-7-1".
                        var codigoAux = item["Seccio"].ToString().PadLeft(2, '0') + "-" + item["Codi_retencio"].ToString() + "-" + item["Tipus_liquidacio"].ToString();

                        // A code that already exists is skipped and only advances the progress
                        // counter, so running the import again does not duplicate withholdings.
                        RetencionesDto unaRet = this.OAS.Uow.Retenciones.GetByAuxCodigo(codigoAux);
                        if (unaRet==null) {
                            unaRet = new RetencionesDto();
                            unaRet.Id = Guid.NewGuid();
                            unaRet.AuxCodigo = codigoAux;
                            unaRet.Fk_seccion = item["seccio"].ToInt();
                            unaRet.Tipo_liq = item["tipus_liquidacio"].ToShort();
                            unaRet.Fk_persona = null;
                            // The five amount columns are checked in order, and each non-zero one
                            // overwrites Tipo_valor and Valor. The last non-zero column wins. For
                            // example, brutes 5 and tan_per_cent 2 give Tipo_valor 2 with Valor 2.
                            // If all five are zero, this code sets neither field.
                            if (item["eur_import_per_brutes"].ToDecimal() != 0) {
                                unaRet.Tipo_valor = 0;

                                unaRet.Valor = item["eur_import_per_brutes"].ToDecimal();
                            }
                            if (item["eur_import_per_netes"].ToDecimal() != 0) {
                                unaRet.Tipo_valor = 1;

                                unaRet.Valor = item["eur_import_per_netes"].ToDecimal();
                            }
                            if (item["tan_per_cent"].ToDecimal() != 0) {
                                unaRet.Tipo_valor = 2;

                                unaRet.Valor = item["tan_per_cent"].ToDecimal();
                            }
                            if (item["eur_import_fixe"].ToDecimal() != 0) {
                                unaRet.Tipo_valor = 3;

                                unaRet.Valor = item["eur_import_fixe"].ToDecimal();
                            }
                            if (item["eur_import_albara"].ToDecimal() != 0) {
                                unaRet.Tipo_valor = 4;

                                unaRet.Valor = item["eur_import_albara"].ToDecimal();
                            }

                            // Inverted flag: abans_impostos false maps to 1, true maps to 0.
                            // Later, settlement VAT rows deduct after tax only the withholdings
                            // with Tipo_aplicacion 1.
                            unaRet.Tipo_aplicacion = (Byte)(item["abans_impostos"].ToBool() == false ? 1 : 0);
                            unaRet.Capital_social = item["capital_social"].ToBool();
                            // colCuentas acts as a cache. A missing account is created and added
                            // to it, so later rows with the same untrimmed code in this run do not
                            // create it again. If Create returns null, the account is not cached.
                            if (!OAS.colCuentas.Any(x => x.Codigo == item["compte_comptable"].ToString())) {
                                var unaCuenta = new Asientos_cuentas_contablesDto {
                                    Codigo = item["compte_comptable"].ToString(),
                                    Descripcion=item["Descripcio"].ToString()
                                };
                                var newCuenta = OAS.Uow.Asientos_cuentas_contables.Create(unaCuenta);
                                if (newCuenta!=null) {
                                    OAS.colCuentas.Add(newCuenta);
                                }
                            }
                            unaRet.Fk_cuenta_contable = item["compte_comptable"].ToString().Trim();
                            unaRet.Pc_despues_pago_cuenta = item["tan_per_cent_despres_pag_compte"].ToBool();
                            unaRet.Descripcion = item["Descripcio"].ToString();
                            // A failed Create is logged with its code, but the row still
                            // increments importados.
                            if (OAS.Uow.Retenciones.Create(unaRet) == null) {
                                ErrorList.Add("Error al crear retenció: " + codigoAux);
                            }
                            importados = importados + 1;
                        }
                        cnt = cnt + 1;
                        // Example: the 3rd of 8 rows gives 3/8 = 0.375, times 100 is 37.5, and the
                        // int cast truncates it to 37. total is never zero here because the loop
                        // runs only when rows exist.
                        var progreso = cnt / total;
                        progreso = progreso * mod;
                        if (progreso != null) {
                            int prog = (int)progreso.Value;
                            worker.ReportProgress(prog, "*" + importados.ToString() + " (" + total.ToString() + ")");
                        }
                    }
                }
                worker.ReportProgress(100, "Completado (" + importados.ToString() + ")");

                // Stage two: withholdings defined per member, built with the same column mapping
                // as stage one.
                worker.ReportProgress(0, "Importando retenciones socio");
                consulta = "select DISTINCT * FROM retencions_soci WHERE 1=1";
                dsResum = BD.TornaDataSetConsulta(consulta, true);
                total = dsResum.Tables[0].Rows.Count.ToDecimalNullable();
                cnt = 0;
                importados = 0;
                if (dsResum.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in dsResum.Tables[0].Rows)
                    {

                        // Same key as stage one with the member code appended, for example
                        // "03-7-1-45", so it never collides with a section-level code.
                        var codigoAux = item["Seccio"].ToString().PadLeft(2, '0') + "-" + item["Codi_retencio"].ToString() + "-" + item["Tipus_liquidacio"].ToString() + "-" + item["codi_soci"].ToString();

                        RetencionesDto unaRet = this.OAS.Uow.Retenciones.GetByAuxCodigo(codigoAux);
                        if (unaRet == null)
                        {
                            unaRet = new RetencionesDto();
                            unaRet.Id = Guid.NewGuid();
                            unaRet.AuxCodigo = codigoAux;
                            unaRet.Fk_seccion = item["seccio"].ToInt();
                            unaRet.Tipo_liq = item["tipus_liquidacio"].ToShort();
                            // The member code links the withholding to a person, where stage one
                            // leaves this null.
                            unaRet.Fk_persona = item["codi_soci"].ToString();
                            if (item["eur_import_per_brutes"].ToDecimal() != 0)
                            {
                                unaRet.Tipo_valor = 0;

                                unaRet.Valor = item["eur_import_per_brutes"].ToDecimal();
                            }
                            if (item["eur_import_per_netes"].ToDecimal() != 0)
                            {
                                unaRet.Tipo_valor = 1;

                                unaRet.Valor = item["eur_import_per_netes"].ToDecimal();
                            }
                            if (item["tan_per_cent"].ToDecimal() != 0)
                            {
                                unaRet.Tipo_valor = 2;

                                unaRet.Valor = item["tan_per_cent"].ToDecimal();
                            }
                            if (item["eur_import_fixe"].ToDecimal() != 0)
                            {
                                unaRet.Tipo_valor = 3;

                                unaRet.Valor = item["eur_import_fixe"].ToDecimal();
                            }
                            if (item["eur_import_albara"].ToDecimal() != 0)
                            {
                                unaRet.Tipo_valor = 4;

                                unaRet.Valor = item["eur_import_albara"].ToDecimal();
                            }

                            unaRet.Tipo_aplicacion = (Byte)(item["abans_impostos"].ToBool() == false ? 1 : 0);
                            unaRet.Capital_social = item["capital_social"].ToBool();
                            if (!OAS.colCuentas.Any(x => x.Codigo == item["compte_comptable"].ToString()))
                            {
                                var unaCuenta = new Asientos_cuentas_contablesDto
                                {
                                    Codigo = item["compte_comptable"].ToString(),
                                    Descripcion = item["Descripcio"].ToString()
                                };
                                var newCuenta = OAS.Uow.Asientos_cuentas_contables.Create(unaCuenta);
                                if (newCuenta != null)
                                {
                                    OAS.colCuentas.Add(newCuenta);
                                }
                            }
                            unaRet.Fk_cuenta_contable = item["compte_comptable"].ToString().Trim();
                            unaRet.Pc_despues_pago_cuenta = item["tan_per_cent_despres_pag_compte"].ToBool();
                            unaRet.Descripcion = item["Descripcio"].ToString();
                            if (OAS.Uow.Retenciones.Create(unaRet) == null)
                            {
                                ErrorList.Add("Error al crear retenció soci: " + codigoAux);
                            }
                            importados = importados + 1;
                        }
                        cnt = cnt + 1;
                        var progreso = cnt / total;
                        progreso = progreso * mod;
                        if (progreso != null)
                        {
                            int prog = (int)progreso.Value;
                            worker.ReportProgress(prog, "*" + importados.ToString() + " (" + total.ToString() + ")");
                        }
                    }
                }
                worker.ReportProgress(100, "Completado (" + importados.ToString() + ")");
                // Reloaded after both withholding stages because the settlement stage looks
                // withholdings up in colRetenciones by AuxCodigo, not through the repository.
                // Without the reload, codes created above could be missed.
                this.OAS.colRetenciones.Refresh();
                consulta = "select resum_final.* from resum_final where 1=1";
                // Each date bound is added only when it holds a date. The literal is formatted
                // as yyyyMMdd, independent of the current culture.
                consulta += Funciones.IsDate(this.Desde) == false ? string.Empty : string.Format(" AND resum_final.DataRes>='{0}'", this.Desde.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                consulta += Funciones.IsDate(this.Hasta) == false ? string.Empty : string.Format(" AND resum_final.DataRes<='{0}'", this.Hasta.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)).ToString();
                // Rows are processed grouped by section, campaign, regime and summary number.
                consulta += " ORDER  BY Seccio,Campanya,regim_agrari,NumResum";

                DataSet dsRes = BD.TornaDataSetConsulta(consulta, true);
                importados = 0;
                total = dsRes.Tables[0].Rows.Count.ToDecimalNullable();
                cnt = 0;
                if (dsRes.Tables[0].Rows.Count > 0) {
                    worker.ReportProgress(0, "Importando Liquidaciones");
                    foreach (DataRow item in dsRes.Tables[0].Rows) {
                        // A settlement already stored under the same section, campaign, regime and
                        // imported summary number is skipped entirely. Only the progress counter
                        // advances.
                        var sw = this.Servicio.Proxi.Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(item["seccio"].ToInt(), item["campanya"].ToInt(), item["regim_agrari"].ToByte(), item["NumResum"].ToLong());
                        // The proxy is closed after each remote call in this loop, including the
                        // ones inside the line loop.
                        this.Servicio.Close();
                        if (sw==false) {
                            Liquidacione Obj = new Liquidacione();

                            if (Obj.Id == 0) {

                                Obj = new Liquidacione();

                                // Regime 1 takes the agrarian settlement series and every other
                                // regime takes the general one. The number is then requested from
                                // the service as the next free one in that series.
                                if (item["regim_agrari"].ToByte() == 1)
                                {
                                    Obj.Serie = this.SerieLiquidacionAgraria;
                                }
                                else
                                {
                                    Obj.Serie = this.SerieLiquidacionGeneral;
                                }
                                Obj.Numero = this.Servicio.ProxiGetNumeroLibreSeries(Obj.Serie, BelteFen.TipoSerie.Liquidaciones);
                            }
                            Obj.Fk_Seccion = item["seccio"].ToInt();
                            Obj.Fk_Campaña = item["campanya"].ToInt();
                            Obj.Num_liq_importada = item["NumResum"].ToLong();
                            Obj.Regimen_ss = item["regim_agrari"].ToByte();
                            Obj.Fecha = item["DataRes"].ToDateTime();
                            Obj.Fk_divisa = OAS.ParametrosGenerales.Divisa;
                            // Header totals start at zero here. They are filled in only by
                            // ActualizaTotalesFactura, once lines, withholdings and VAT rows have
                            // been attached.
                            Obj.Importe_final = 0;
                            Obj.Fk_persona = item["codi_soci"].ToString();
                            Obj.Tipo_liquidacion = item["TipusLiq"].ToShort();
                            Obj.Numero_factura_socio = item["num_factura_soci"].ToLong();
                            Obj.Clase_liquidacion = 2;
                            Obj.Texto = "";
                            Obj.Importe_pagar = 0;
                            Obj.Importe_iva = 0;
                            Obj.Importe_irpf = 0;
                            Obj.Importe_base = 0;
                            // Imported settlements marked as integrated get their settlement date
                            // as integration date, and the others get null.
                            Obj.Fecha_integracion = item["integrat"].ToBool()==false? (DateTime?) null : Obj.Fecha.ToDateTimeNullable() ;
                            Obj.Fk_c_contable_integrada = null;
                            Obj.Contador = null;
                            Obj.Fk_cuenta_banco_empresa = null;
                            Obj.Importe_ret_antes_imp = 0;
                            Obj.Importe_ret_despues_imp = 0;
                            Obj.Importe_bruto = 0;
                            Obj.Importe_recargo = 0;
                            Obj.Importe_imp_incluidos = 0;
                            Obj.Importe_antes_penal = 0;
                            Obj.Importe_bonif = 0;
                            Obj.Importe_penal = 0;
                            Obj.Fk_direccion_fiscal = null;
                            Obj.Fk_direccion_envio = null;
                            Obj.Fk_forma_pago = null;

                            #region Desglose renglones liquidación.

                            // Loads the source lines of this summary. The text section value has
                            // its apostrophes doubled before it is quoted, and the numeric keys
                            // are re-rendered through conversions.
                            DataSet dsResumLin = BD.TornaDataSetConsulta("select * from resum_final_lin WHERE seccio='" + item["seccio"].ToString().Replace("'", "''") + "'  AND campanya=" + item["campanya"].ToShort().ToString() + " AND NumResum=" + item["NumResum"].ToInt().ToString() + " AND regim_agrari=" + item["regim_agrari"].ToInt().ToString() + "", true);
                            if (dsResumLin.Tables[0].Rows.Count > 0) {
                                foreach (DataRow itLinea in dsResumLin.Tables[0].Rows) {
                                    #region Miramos si la línea ya está en la liquidación para actualizar i sinó para crear.
                                    // Looks for a line of this settlement with the same
                                    // delivery-note number and line. Only lines whose
                                    // delivery-note fields were set can match, which happens below
                                    // only when the delivery note was found, so other rows always
                                    // add a new line.
                                    var unaLinea = Obj.Liquidaciones_lineas.FirstOrDefault(x => x.Fk_liquidacion == Obj.Id && x.Albaran_numero == itLinea["Num_albara"].ToInt() && (x.Albaran_linea ?? (int?)null) == itLinea["Num_lin_albara"].ToShort());
                                    if (unaLinea == null) {
                                        unaLinea = new Liquidaciones_lineas();
                                        unaLinea.Fk_liquidacion = Obj.Id;
                                        unaLinea.Linea= Obj.Liquidaciones_lineas.Count == 0 ? 1 : Obj.Liquidaciones_lineas.Max(x => x.Linea) + 1;
                                        Obj.Liquidaciones_lineas.Add(unaLinea);
                                    }
                                    #endregion 

                                    decimal bonif;
                                    decimal penal;
                                    // Quality-rot and cascall bonuses always count as bonus. Size
                                    // discount, cellar correction and cellar mechanisation are
                                    // split by sign: a positive value adds to bonif and a negative
                                    // one adds to penal. For example, size +1.2 adds 1.2 to bonif,
                                    // size -2.5 adds -2.5 to penal, and zero adds to neither.
                                    bonif = itLinea["eur_bonif_qualitat_podrit"].ToDecimal() + itLinea["eur_bonif_cascall"].ToDecimal();
                                    bonif = bonif + (itLinea["eur_dte_tamany"].ToDecimal() > 0 ? itLinea["eur_dte_tamany"].ToDecimal() : 0);
                                    bonif = bonif + (itLinea["eur_correccio_bodega"].ToDecimal() > 0 ? itLinea["eur_correccio_bodega"].ToDecimal() : 0);
                                    bonif = bonif + (itLinea["eur_mecanitzacio_bodega"].ToDecimal() > 0 ? itLinea["eur_mecanitzacio_bodega"].ToDecimal() : 0);
                                    // These discount columns are summed with their signs kept, so
                                    // penal is normally a sum of negative amounts.
                                    penal = itLinea["eur_penal_qualitat_podrit"].ToDecimal() + itLinea["eur_dte_qualitat_podrit"].ToDecimal() + itLinea["eur_dte_secat"].ToDecimal() + itLinea["eur_dte_cascall"].ToDecimal() + itLinea["eur_dte_mal_pelades"].ToDecimal() + itLinea["eur_dte_magatzem"].ToDecimal() + itLinea["eur_dte_mescla"].ToDecimal() + itLinea["eur_descompte_acideç"].ToDecimal() + itLinea["eur_dte_neteja"].ToDecimal() + itLinea["eur_dte_despeses"].ToDecimal();
                                    penal = penal + (itLinea["eur_dte_tamany"].ToDecimal() < 0 ? itLinea["eur_dte_tamany"].ToDecimal() : 0);
                                    penal = penal + (itLinea["eur_correccio_bodega"].ToDecimal() < 0 ? itLinea["eur_correccio_bodega"].ToDecimal() : 0);
                                    penal = penal + (itLinea["eur_mecanitzacio_bodega"].ToDecimal() < 0 ? itLinea["eur_mecanitzacio_bodega"].ToDecimal() : 0);

                                    // Relacionamos la línea con su albarán correspondiente.
                                    var UnHisAlb = this.Servicio.Proxi.Alb_liq_GetByAuxCodigo(item["seccio"].ToString() + "-" + item["campanya"].ToString() + "-" + itLinea["Num_Albara"].ToLong().ToString() + "");
                                    // Looks up the delivery note by the key
                                    // section-campaign-number, for example "3-21-1500", with no
                                    // zero padding. This differs from the withholding codes.
                                    this.Servicio.Close();
                                    // The delivery-note series, number and line are set only when
                                    // the note exists. Otherwise they stay unset on a new line.
                                    if (UnHisAlb != null) {
                                        unaLinea.Albaran_serie = UnHisAlb.Serie;
                                        unaLinea.Albaran_numero = itLinea["Num_Albara"].ToLong();
                                        unaLinea.Albaran_linea = itLinea["Num_Lin_Albara"].ToShort();
                                    }
                                    UnHisAlb = null;

                                    unaLinea.Fk_centro = this.Centro;
                                    unaLinea.Valor_iva = itLinea["iva"].ToDecimal();
                                    unaLinea.Valor_irpf = null;
                                    // The article key is the section code directly followed by the
                                    // article code, with no separator.
                                    unaLinea.Fk_articulo = itLinea["Seccio"].ToString() + itLinea["CodArticle"].ToString();
                                    // A calibre of "0" in the source means none, so it is stored
                                    // as null.
                                    unaLinea.Fk_calibre = (itLinea["ID_Calibre"].ToString() == "0" ? null : itLinea["ID_Calibre"].ToString());
                                    unaLinea.Precio_base_linea = itLinea["eur_preu_net"].ToDecimal();
                                    unaLinea.Precio_final_linea = unaLinea.Precio_base_linea;
                                    // Both the current and the original quantities start from the
                                    // same source value.
                                    unaLinea.Cantidad_bruta=unaLinea.Cantidad_bruta_original = itLinea["QuantBruta"].ToDecimal();
                                    unaLinea.Cantidad_neta = unaLinea.Cantidad_neta_original = itLinea["QuantNeta"].ToDecimal();

                                    unaLinea.Importe_base_penal = itLinea["eur_import"].ToDecimal();
                                    unaLinea.Importe_bonif = bonif;
                                    unaLinea.Importe_penal = penal;
                                    unaLinea.Importe_base_ret = itLinea["eur_base_iva"].ToDecimal();
                                }
                            #endregion

                            #region Desglose retenciones liquidación.
                            var unaFac = item["NumResum"].ToInt();
                            // Loads this summary's withholding amounts, filtered with the same key
                            // conditions as the lines query.
                            DataSet dsResumRet = BD.TornaDataSetConsulta("select * from resum_final_ret WHERE seccio='" + item["seccio"].ToString().Replace("'", "''") + "'  AND campanya=" + item["campanya"].ToShort().ToString() + " AND NumResum=" + item["NumResum"].ToInt().ToString() + " AND regim_agrari=" + item["regim_agrari"].ToInt().ToString() + "", true);
                            if (dsResumRet.Tables[0].Rows.Count > 0) {

                                foreach (DataRow itLinea in dsResumRet.Tables[0].Rows) {
                                    Liquidaciones_retenciones unaRet = new Liquidaciones_retenciones();
                                    RetencionesDto ret = null;
                                    // "S" marks a section-level withholding, looked up by the
                                    // three-part code. Any other value uses the four-part code
                                    // with the settlement's member, taken from the header row
                                    // rather than the withholding row.
                                    if (itLinea["seccio_soci"].ToString() == "S")
                                    {
                                        ret = this.OAS.colRetenciones.FirstOrDefault(x => x.AuxCodigo == itLinea["Seccio"].ToString().PadLeft(2, '0') + "-" + itLinea["Codi_retencio"].ToString() + "-" + itLinea["Tipus_liquidacio"].ToString());
                                    }
                                    else
                                    {
                                        ret = this.OAS.colRetenciones.FirstOrDefault(x => x.AuxCodigo == itLinea["Seccio"].ToString().PadLeft(2, '0') + "-" + itLinea["Codi_retencio"].ToString() + "-" + itLinea["Tipus_liquidacio"].ToString() + "-" + item["codi_soci"].ToString());
                                    }

                                    // A row whose code is not in colRetenciones is dropped. The
                                    // new object created above is never attached to the
                                    // settlement.
                                    if (ret != null) {
                                        #region Miramos si la retención ya está en la liquidación para actualizar i sinó para crear.
                                        // At most one entry per withholding definition exists in a
                                        // settlement. A repeated row overwrites that entry's
                                        // values, so the last row wins.
                                        unaRet = Obj.Liquidaciones_retenciones.FirstOrDefault(x => x.Fk_liquidacion == Obj.Id && x.Fk_retencion == ret.Id);
                                        if (unaRet == null) {
                                            unaRet = new Liquidaciones_retenciones();
                                            unaRet.Id = Guid.NewGuid();
                                            unaRet.Fk_liquidacion = Obj.Id;
                                            unaRet.Fk_retencion = ret.Id;
                                            Obj.Liquidaciones_retenciones.Add(unaRet);
                                        }
                                        #endregion

                                        unaRet.Descripcion = itLinea["descripcio"].ToString();
                                        unaRet.Fk_cuenta_contable = itLinea["compte_comptable"].ToString().Trim();
                                        unaRet.Importe_retencion = itLinea["eur_total_final"].ToDecimal();
                                        // Application type, value type and code are copied from
                                        // the withholding definition, while the description,
                                        // account and amount come from the source row.
                                        unaRet.Tipo_aplicacion = ret.Tipo_aplicacion;
                                        unaRet.Tipo_valor = ret.Tipo_valor;
                                        unaRet.Codigo_retencion = ret.Codigo_retencion;
                                        unaRet.Importe_retencion = itLinea["eur_total_final"].ToDecimal();
                                    }

                                }
                            }
                            #endregion

                            #region Desglose por tipos de IVA.
                            // This region must run after the withholdings region, because the
                            // first VAT row sums the withholdings already attached. The query
                            // returns one row per VAT rate, with the line amounts summed for that
                            // rate.
                            DataSet dsIvas = BD.TornaDataSetConsulta("select iva,sum(eur_Base_iva) as eur_base_iva,sum(eur_BaseIRPF) as eur_baseIRPF,sum(eur_Import) as eur_import,sum(eur_total_iva) as eur_total_iva,sum(eur_total_net) as eur_total_net,sum(eur_TotalIRPF) as eur_totalIRPF from resum_final_lin WHERE seccio='" + item["seccio"].ToString().Replace("'", "''") + "'  AND campanya=" + item["campanya"].ToShort().ToString() + " AND NumResum=" + item["NumResum"].ToInt().ToString() + " AND regim_agrari=" + item["regim_agrari"].ToInt().ToString() + "  group by iva", true);
                            if (dsIvas.Tables[0].Rows.Count > 0) {
                                foreach (DataRow itLinea in dsIvas.Tables[0].Rows) {
                                    var unIva = Obj.Liquidaciones_ivas.FirstOrDefault(x => x.Fk_liquidacion == Obj.Id && x.Valor_iva == itLinea["iva"].ToDecimal());
                                    // Prefers an entity VAT record with the same percentage and
                                    // Clase_iva 7. Otherwise it takes the first one with Clase_iva
                                    // below 12. A null Clase_iva never satisfies the fallback
                                    // comparison. If neither is found, Codigo_iva is left unset.
                                    var ivasEnt = OAS.colIvasEntidad.FirstOrDefault(x => x.Pc_iva == itLinea["Iva"].ToDecimal() && (int?)x.Clase_iva == 7);
                                    if (ivasEnt == null) {
                                        ivasEnt = OAS.colIvasEntidad.FirstOrDefault(x => x.Pc_iva == itLinea["Iva"].ToDecimal() && (x.Clase_iva ?? (Int32?)null) < 12);
                                    }
                                    if (unIva == null) {
                                        unIva = new Liquidaciones_ivas();
                                        unIva.Id = Guid.NewGuid();
                                        unIva.Fk_liquidacion = Obj.Id;
                                        Obj.Liquidaciones_ivas.Add(unIva);
                                    }
                                    unIva.Importe_base_irpf = itLinea["eur_baseIRPF"].ToDecimal();
                                    unIva.Importe_bruto = itLinea["eur_import"].ToDecimal();
                                    // The withholdings before tax for this rate are the gross
                                    // amount minus the VAT base, for example 1000 - 950 = 50.
                                    unIva.Importe_ret_antes_imp = itLinea["eur_import"].ToDecimal() - itLinea["eur_Base_iva"].ToDecimal();
                                    unIva.Importe_base = itLinea["eur_Base_iva"].ToDecimal();
                                    unIva.Valor_iva = itLinea["iva"].ToDecimal();
                                    unIva.Importe_iva = itLinea["eur_total_iva"].ToDecimal();
                                    unIva.Importe_irpf = itLinea["eur_totalIRPF"].ToDecimal();
                                    // The amount with taxes included is the net total minus IRPF,
                                    // for example 1100 - 20 = 1080.
                                    unIva.Importe_imp_incluidos = itLinea["eur_total_net"].ToDecimal() - itLinea["eur_totalIRPF"].ToDecimal();
                                    // This is the sum over the whole settlement's withholdings
                                    // with Tipo_aplicacion 1 (not before taxes, see the mapping at
                                    // import). Only the first VAT row receives this sum, the
                                    // others get zero, so it is deducted once in the totals.
                                    unIva.Importe_ret_despues_imp = itLinea == dsIvas.Tables[0].Rows[0] ? Obj.Liquidaciones_retenciones.Where(x => x.Tipo_aplicacion == 1).Sum(x => x.Importe_retencion) : 0m;
                                    if (ivasEnt != null) {
                                        unIva.Codigo_iva = ivasEnt.Codigo;
                                    }
                                    // Continuing the example: on the first VAT row with 30 in
                                    // after-tax withholdings, the final amount is 1080 - 30 =
                                    // 1050. Every other row keeps 1080.
                                    unIva.Importe_final = unIva.Importe_imp_incluidos - unIva.Importe_ret_despues_imp;
                                }
                            }
                            #endregion

                            // Recomputes the header totals from the lines, withholdings and VAT
                            // rows built above, replacing the zeros set earlier.
                            Obj.ActualizaTotalesFactura();
                            objResult = new ObjGlobal(Obj);

                            // The settlement is saved through the service as object type FacturaV,
                            // and the returned ObjGlobal replaces the local one.
                            objResult = this.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.FacturaV, objResult);

                            // A failed save adds the service message, plus the inner exception
                            // message after a "\r" when present, to ErrorList. The loop then moves
                            // on to the next summary, and importados counts only successful saves.
                            if (!objResult.Estado) {
                                string sMensaje = "";
                                sMensaje = objResult.Mensaje;
                                if (objResult.excepcion != null)
                                    sMensaje += objResult.excepcion.InnerException != null && objResult.excepcion.InnerException.Message != null ? "\r" + objResult.excepcion.InnerException.Message : string.Empty;
                                ErrorList.Add(sMensaje.ToString());
                            }
                            else importados = importados + 1;
                            }

                        }
                        // Progress advances for every header row, including skipped ones. The
                        // percentage therefore reflects rows read, while the text shows saved
                        // settlements against the total.
                        cnt = cnt + 1;
                        var progreso = cnt / total;
                        progreso = progreso * mod;
                        if (progreso != null) {
                            int prog = (int)progreso.Value;
                            worker.ReportProgress(prog, "*" + importados.ToString() + " (" + total.ToString() + ")");
                        }


                    }
                    // The completion report is sent only when resum_final returned rows.
                    worker.ReportProgress(100, "Completado (" + importados.ToString() + ")");

                }

            }


            catch (Exception e) {
                // Any exception ends the whole import at that point. Withholdings and settlements
                // already created stay stored. The message, plus the inner message after "\r", is
                // logged and nothing is rethrown.
                string sMensaje = "";
                sMensaje = e.Message;
                sMensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                ErrorList.Add(sMensaje.ToString());

            }

        }

    }
}
