/*
 * Copies sales delivery notes from a production database into the ERP in two passes, both reported
 * through the same BackgroundWorker. The first pass creates or updates each sales series found in
 * Series_albarans_venda. The second pass reads every alb_venda header that has matching lines,
 * filtered by optional section, series and date range. For each one it builds or reloads the ERP
 * delivery note with its lines and lot rows, then saves it through the unit of work. BD's
 * connection string is set once at the start and every later query relies on it, while ErrorList
 * (cleared on entry) and importados collect the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using BelteFen;
using CalreNix;
using Aplicacion.View.Localizacion;
using Globales;
using Aplicacion.Model;
using System.Data.SqlTypes;
using System.Linq;
using Mapster;

namespace Aplicacion.Model
{
    partial class ProduccionImporter
    {
        #region Albaranes de venta

        /// <summary>
        /// Importa los albaranes de venta de produccion a la Base de datos del ERP (DOCUMENTOS Y LINEAS)
        /// </summary>
        /// <param name="worker"></param>
        public void ImportDataAlbVentas(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Scale factor that turns the fraction n/total into a percentage for ReportProgress;
            // for example 3 of 12 rows gives (3/12)*100 = 25.
            int doc = 100;

            // Date and series/number of the last document prepared in the second pass, shown in
            // every progress message. It starts at default(DateTime), not null, so rows skipped
            // before any document is prepared show that minimum date, and later skipped rows keep
            // showing the previous document.
            DateTime? DateFechaDocU_LTM = default(DateTime);
            string stringDocImportado = "";

            // Cleared on entry so the caller sees only the errors of this run.
            ErrorList.Clear();

            ObjGlobal o = new ObjGlobal();
            // The connection must be set before the first BD query below, since every production
            // read goes through BD.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            // Looked up from the cached centres by the configured Centro; only its
            // Fk_almacen_habitual is used, as the warehouse for lot rows whose source line has no
            // magatzem.
            CentrosDto centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Centro);

            try
            {

                //Devuelve las series de ventas
                string sql = "select serie,MAX(descripcio) as descripcio,MAX(ult_numero) as ult_numero FROM Series_albarans_venda WHERE Serie<>''";
                // The query is limited to one series only when a source series is configured;
                // single quotes are doubled so the value stays one SQL string literal.
                if (SerieOrigen.HasValue())
                {
                    sql += " AND Serie='" + SerieOrigen.Replace("'", "''") + "'";
                }
                // GROUP BY with MAX collapses several rows of the same series into one, so each
                // series is written once per run.
                sql += " GROUP BY Serie";
                DataSet ds = BD.TornaDataSetConsulta(sql, true);
                // Kept as decimal? so n/total is a decimal division; with zero rows the loop is
                // not entered, so total is never used as a divisor when it is 0.
                decimal? total = ds.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? n = 0;
                importados = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {

                    worker.ReportProgress(0, "Importando Series albaranes de venta");
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        // Upsert by series code: a miss creates a new DTO with that code, a hit
                        // updates the existing one in place with the production description and
                        // last number.
                        var serie = OAS.Uow.SeriesAlbaranesVenta.Get(item["serie"].ToString());
                        bool bCreate = serie == null;
                        if (serie == null)
                        {
                            serie = new Series_albaranes_ventaDto();
                            serie.Serie = item["serie"].ToString();
                        }
                        serie.Descripcion = item["descripcio"].ToString();
                        serie.Ultimo_numero = item["ult_numero"].ToLong();
                        // Create reports failure by returning null and Update by returning false.
                        // The first failure records the series and leaves the loop, so later
                        // series are not processed, but the second pass below still runs.
                        if (bCreate ? OAS.Uow.SeriesAlbaranesVenta.Create(serie) == null : !OAS.Uow.SeriesAlbaranesVenta.Update(serie))
                        {
                            ErrorList.Add("Error importando serie albarán venta: " + serie.Serie);
                            break;

                        }

                        n = n + 1;
                        decimal? porcentaje;
                        // Percentage of series processed so far, e.g. 2 of 3 gives 66.67.
                        porcentaje = (n / total) * doc;
                        if (porcentaje != null)
                        {
                            // The cast truncates, so 66.67 is reported as 66.
                            int myInt = (int)porcentaje;
                            worker.ReportProgress((int)myInt, "*" + importados + " (" + total + ")");
                        }

                    }
                    // Final report of the first pass, noting if any error was recorded so far.
                    worker.ReportProgress(100, "Completado (" + n + ")" + (ErrorList.Count > 0 ? " con errores" : ""));
                }

                // Second pass: progress restarts at 0 for the delivery notes.
                worker.ReportProgress(0, "Importando albaranes de venta");

                // The derived table A lists each (terminal, numero_albara) pair that has at least
                // one line matching the optional section and series filters. DISTINCT keeps a
                // header with many matching lines from being returned once per line, and the outer
                // join then returns the full header row.
                sql = "select alb_venda.* from alb_venda INNER JOIN (select DISTINCT alb_venda.terminal,alb_venda.numero_albara from alb_venda ";
                sql += "inner join alb_venda_lin ON alb_venda.terminal=alb_venda_lin.terminal AND alb_venda.numero_albara=alb_venda_lin.numero_albara where 1=1";
                if (SeccionOrigen.HasValue())
                {
                    sql += " AND alb_venda_lin.seccio='" + SeccionOrigen.Replace("'", "''") + "'";
                }
                if (SerieOrigen.HasValue())
                {
                    sql += " AND alb_venda.Serie_albara='" + SerieOrigen.Replace("'", "''") + "'"; // nuevo de momento, da variadad, hasta ahora solo A, ok import soporta todas series de albaran de venta
                }
                // Closes the derived table; anything appended after this becomes part of the ON
                // condition of the INNER JOIN.
                sql += ") A ON alb_venda.terminal=A.terminal AND alb_venda.numero_albara=a.numero_albara";



                // Date limits are added to the join condition, which for an inner join filters the
                // same as a WHERE clause; dates are written with the current culture's short date
                // format.
                sql = sql + (Desde.IsDate() ? string.Format(" AND alb_venda.Data_albara>='{0}'", Desde.Value.ToShortDateString()) : string.Empty)
                          + (Hasta.IsDate() ? string.Format(" AND alb_venda.Data_albara<='{0}'", Hasta.Value.ToShortDateString()) : string.Empty);


                // Documents are processed oldest first, so the date shown in progress messages
                // moves forward.
                sql += " ORDER  BY alb_venda.Data_albara ASC";
                ds = BD.TornaDataSetConsulta(sql, true);
                // Counters are reset so the percentage and importados describe only this pass.
                total = ds.Tables[0].Rows.Count.ToDecimalNullable();
                n = 0;
                importados = 0;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {

                        long numDoc = item["numero_albara"].ToLong();
                        // Looks for an invoice line that refers to this delivery note through
                        // terminal_albara and numero_albara, and reads that invoice's CDAgroTpv
                        // flag as a tinyint.
                        string dsw = "SELECT TOP 1 CAST(CDAgroTpv as tinyint) FROM fact_venda "
                            + "INNER JOIN fact_Venda_lin ON fact_Venda.terminal=fact_venda_lin.terminal AND fact_venda.serie_factura=fact_venda_lin.serie_factura "
                            + "AND fact_Venda.numero_factura=fact_venda_lin.numero_factura "
                            + "WHERE fact_venda_lin.terminal_albara= "
                            + item["terminal"].ToLong().ToString() + "AND fact_venda_lin.numero_albara=" + item["numero_albara"].ToLong().ToString();
                        DataSet ds1 = BD.TornaDataSetConsulta(dsw, true);
                        // The note is imported only when no such invoice exists or the first row's
                        // flag is 0; otherwise it is skipped but still counted for progress.
                        bool noAgregado = ds1.Tables[0].Rows.Count == 0 || (ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0][0].ToString() == "0");

                        String SerieAux = "";
                        // ERP number for the note; it equals the source number unless the terminal
                        // check below replaces it.
                        long NumAlbaraAlternativo = item["numero_albara"].ToLong();
                        //Puesto aqui || item["Serie_albara"].ToString() != "" es porque si nos viene a A u otro codigo que no sea la de por defecto segun config
                        //se propaga codigo a traves de la importacion 
                        if (item["Serie_albara"].ToString() != "")
                        {
                            // A non-empty source series is carried through the import as the ERP
                            // series.
                            SerieAux = item["Serie_albara"].ToString();
                        }
                        else
                        {
                            // With a blank source series, self-consumption notes use
                            // SerieAlbVentaAutoconsumo when it is configured; every other case
                            // uses SerieAlbVenta.
                            SerieAux = item["autoconsum"].ToBool() && SerieAlbVentaAutoconsumo.HasValue() ? SerieAlbVentaAutoconsumo : SerieAlbVenta;
                        }
                        // Example: terminal 3, number 1500, when terminal 1 also has a note 1500,
                        // the ERP number becomes 3 + 1500 = 1503; if terminal 1 has no 1500 the
                        // original number is kept.
                        if (item["terminal"].ToShort() > 1) // número de albarán duplicado entre terminales( no debería, pero los ha habido y hay)
                        {                                  // si no es el terminal 1/terminal con ventas, el número de albarán será terminal + número de albarán del terminal 1
                                                           // chequeamos que no haya documento en terminal 1 con el numero de albarán en cuestión
                            sql = "SELECT numero_albara FROM Alb_venda WHERE numero_albara=" + item["numero_albara"].ToLong().ToString() + " and terminal=1";
                            DataSet ds1D = BD.TornaDataSetConsulta(sql, true);
                            if (ds1D.Tables[0].Rows.Count > 0) NumAlbaraAlternativo = item["terminal"].ToLong() + item["numero_albara"].ToLong();
                        }

                        if (noAgregado)
                        {
                            // Existence is checked as document type "AV" with the same series and
                            // possibly remapped number that become the ERP key.
                            bool existe = OAS.Uow.Docs.ExistDoc("AV", SerieAux, NumAlbaraAlternativo);
                            // Existing notes are rebuilt only when SobreEscribir is set; otherwise
                            // only new notes are imported.
                            if (SobreEscribir || !existe)
                            {
                                // An existing note is loaded with its lines so that re-importing
                                // updates those lines instead of adding duplicates; the service
                                // proxy is closed right after the call.
                                var entidad = Servicio.Proxi.Alb_venta_GetByIdIncludeLineas(serie: SerieAux, numero: NumAlbaraAlternativo);
                                Servicio.Close();

                                if (entidad == null)
                                {
                                    // A note not found in the ERP starts empty with a new Guid as
                                    // its Id.
                                    entidad = new CalreNix.Alb_venta()
                                    {
                                        Serie = SerieAux,
                                        Numero = NumAlbaraAlternativo,
                                        Id = Guid.NewGuid()
                                    };
                                }
                                // Header fields are always overwritten from the source row,
                                // whether the note was loaded or new.
                                entidad.Fk_centro = Centro;
                                entidad.Codigo_cliente = item["codi_client"].ToString();
                                entidad.Fecha_hora_real = item["data_operacio"].ToDateTimeNullable();

                                entidad.Fecha_hora = item["data_albara"].ToDateTime();
                                entidad.Autoconsumo = item["autoconsum"].ToBool();
                                // Keeps the header series in line with the choice made for
                                // SerieAux when the source series is blank and the note is
                                // self-consumption.
                                if (entidad.Autoconsumo.ToBool() && SerieAlbVentaAutoconsumo.HasValue() && item["Serie_albara"].ToString().IsNullOrEmptyOrWhiteSpace())
                                {
                                    entidad.Serie = SerieAlbVentaAutoconsumo;
                                }


                                // Remembered for the progress message of this and following rows.
                                DateFechaDocU_LTM = entidad.Fecha_hora;
                                stringDocImportado = entidad.Serie + "/" + entidad.Numero.ToString();

                                // A null address list raises an exception, which is caught by the
                                // outer catch and ends the whole import with the message in
                                // ErrorList.
                                var lDir = (OAS.Uow.PersonasDirecciones.GetAllByCodPersona(entidad.Codigo_cliente, false)?.ToList()
                                    ?? throw new Exception("No se han podido leer las direcciones del cliente " + entidad.Codigo_cliente));

                                //// Datos fiscales desde la persona si existiera
                                var df = OAS.GetPersonaEntity(entidad.Codigo_cliente);
                                // CopiarFiscal returns a ProblemaDireccionFiscal status. The next
                                // line forces Ok_DF_050376 when the customer entity is missing or
                                // is a generic TPV customer, so those notes are saved even with
                                // incomplete fiscal data.
                                var pDF = DireccionesDocumentoWpf.CopiarFiscal(entidad, df?.ToDatosFiscales(), lDir);
                                // si el cliente es genérico no se chequea error datos fiscales incompletos
                                if (df == null || df.Cliente_generico_tpv.GetValueOrDefault()) pDF = ProblemaDireccionFiscal.Ok_DF_050376;

                                if (lDir != null)
                                {
                                    // Starts from the customer's habitual shipping address. If the
                                    // source row names a shipping code, the customer address whose
                                    // Descripcion equals AdrecesEnv.DescripcioEnv for that code
                                    // replaces it; with no such match the habitual one stays.
                                    DireccionesDocumentoWpf.CopiarEnvio(entidad, lDir.FirstOrDefault(x => x.Envio_habitual));
                                    if (!string.IsNullOrWhiteSpace(item["codiEnv_Venda"].ToString()))
                                    {
                                        DataSet dsDireccion = BD.TornaDataSetConsulta("SELECT * FROM AdrecesEnv WHERE Codi='" + item["codi_client"].ToString().Replace("'", "''") + "' AND CodiEnv='" + item["codiEnv_Venda"].ToString().Replace("'", "''") + "'", true);
                                        if (dsDireccion.Tables[0].Rows.Count > 0)
                                        {

                                            var dir = lDir.FirstOrDefault(x => x.Descripcion == dsDireccion.Tables[0].Rows[0]["DescripcioEnv"].ToString());
                                            if (dir != null)
                                            {
                                                DireccionesDocumentoWpf.CopiarEnvio(entidad, dir);
                                            }
                                        }
                                    }
                                }

                                // The source payment code is mapped through
                                // formes_de_pago.codi_net; without a mapping row Forma_pago keeps
                                // the value the entity already had.
                                DataSet dss = BD.TornaDataSetConsulta("SELECT codi_net FROM formes_de_pago WHERE codi='" + item["forma_pago"]?.ToString().Replace("'", "''") + "'", true);
                                if (dss.Tables[0].Rows.Count > 0)
                                {
                                    entidad.Forma_pago = dss.Tables[0].Rows[0]["codi_net"].ToInt();
                                }


                                // Person codes are built by prefixing "R" to the source code, and
                                // the field is set only when that code exists in the cached person
                                // list.
                                if (OAS.colPersonasNombre.Any(x => x.Codigo == "R" + item["codi_representant"].ToString()))
                                {
                                    entidad.Representante1 = "R" + item["codi_representant"].ToString();
                                }

                                // This writes the same Representante1 field with a "T" prefix, so
                                // when both codes exist the transportista code is the one that
                                // remains.
                                if (OAS.colPersonasNombre.Any(x => x.Codigo == "T" + item["codi_transportista"].ToString()))
                                {
                                    entidad.Representante1 = "T" + item["codi_transportista"].ToString();  //Vehiculo
                                }
                                // Plate number is cut to its first 15 characters.
                                entidad.Matricula = item["matricula"].ToString().Left(15);

                                entidad.Dia_pago1 = item["Pago1"].ToByte();
                                entidad.Dia_pago2 = item["Pago2"].ToByte();
                                entidad.Dia_pago3 = item["Pago3"].ToByte();

                                entidad.Dto_esp = item["dte_esp"].ToDecimal();
                                entidad.Dto_pp = item["dte_pp"].ToDecimal();
                                entidad.Su_referencia = item["ref_comanda_client"].ToString();

                                entidad.Notas_factura = item["observacions"].ToString();
                                // Internal notes record the source series and exercise of the
                                // note.
                                entidad.Notas_internas = "Serie CDSolrelor " + item["serie_albara"].ToString() + "/Ejercicio " + item["exercici"].ToString();

                                // Currency is mapped through divises.codi_net and its entity is
                                // loaded for later amount rounding.
                                dss = BD.TornaDataSetConsulta("SELECT codi_net FROM divises WHERE codi_divisa='" + item["Divisa"].ToString().Replace("'", "''") + "'", true);
                                if (dss.Tables[0].Rows.Count > 0)
                                {
                                    entidad.Divisa = dss.Tables[0].Rows[0]["codi_net"].ToShort();
                                    entidad.Divisa1 = OAS.GetDivisaEntity(entidad.Divisa);
                                }
                                // Fallback order when no currency entity was found: the general
                                // parameters currency, then currency 1 if it exists, else currency
                                // 1 is created as EURO with 6 price decimals and 2 for amounts and
                                // totals.
                                if (entidad.Divisa1 == null)
                                {
                                    if (OAS.ParametrosGenerales.Divisa.HasValue)
                                    {
                                        entidad.Divisa = OAS.ParametrosGenerales.Divisa;
                                        entidad.Divisa1 = OAS.GetDivisaEntity(entidad.Divisa);
                                    }
                                    else if (OAS.GetDivisaEntity(1) is Divisa div)
                                    {
                                        entidad.Divisa = div.Codigo;
                                        entidad.Divisa1 = div;
                                    }
                                    else
                                    {
                                        var divd = new DivisasDto
                                        {
                                            Codigo = 1, //eur
                                            Descripcion = "EURO",
                                            Decimales_precio = 6,
                                            Decimales_importes = 2,
                                            Decimales_total_doc = 2,
                                        };
                                        if (OAS.Uow.Divisas.Create(divd) is DivisasDto divc)
                                        {
                                            entidad.Divisa = divc.Codigo;
                                            entidad.Divisa1 = divc.Adapt<Divisa>(MapsterConfigClass.MC_News);
                                            // The new currency was just created through the unit
                                            // of work, so the mapped entity is marked as
                                            // unchanged.
                                            entidad.Divisa1.MarkAsUnchanged();
                                        }
                                    }
                                }
                                // Reads this note's source lines by the original terminal and
                                // number, not the remapped ERP number.
                                DataSet simp = BD.TornaDataSetConsulta("select * from Alb_venda_lin WHERE terminal=" + item["terminal"].ToShort().ToString() + " AND numero_albara=" + item["numero_albara"].ToInt().ToString(), true);
                                if (simp.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow itLinea in simp.Tables[0].Rows)
                                    {
                                        //Datos lineas
                                        var lin = entidad.Alb_venta_lineas.FirstOrDefault(x => x.Serie == SerieAux && x.Numero == NumAlbaraAlternativo && x.Linea == itLinea["numero_linia"].ToShort());
                                        // Lines are matched by series, number and line number; an
                                        // unmatched line gets a new Guid Id, which its lot rows
                                        // reference, and is added to the note.
                                        if (lin == null)
                                        {
                                            lin = new Alb_venta_lineas()
                                            {
                                                Id = Guid.NewGuid(), // clave primaria que luego se accede en las relaciones 
                                                Serie = entidad.Serie,
                                                Numero = entidad.Numero
                                            };
                                            entidad.Alb_venta_lineas.Add(lin);
                                        }


                                        lin.Linea = itLinea["numero_linia"].ToShort();
                                        // The ERP article key is the source section followed by
                                        // the article code, e.g. section "01" and article "123"
                                        // give "01123"; the description is copied only when that
                                        // key is in the cached article list.
                                        lin.Fk_articulo = itLinea["seccio"].ToString() + itLinea["codi_article"].ToString();
                                        var d = OAS.colArticulos.FirstOrDefault(x => lin.Fk_articulo != null && x.Codigo == lin.Fk_articulo);
                                        if (d != null)
                                        {
                                            lin.Articulo_descripcion = d.Descripcion;
                                        }

                                        lin.Cantidad = itLinea["quantitat"].ToDecimal();
                                        // The column type is decimal(15,6): at most 9 integer
                                        // digits and 6 decimals. For example 1234567890.5 has 10
                                        // integer digits, so the value becomes 0 and Observaciones
                                        // explains why. Each later check overwrites Observaciones,
                                        // so only the last overflowing field's note remains.
                                        if (lin.Cantidad.NumerosDigitosEnteros() > 9 || lin.Cantidad.NumeroDigitosDecimales() > 6) ///decimal(15,6)
                                        {
                                            lin.Cantidad = 0;
                                            lin.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                                        }

                                        lin.Precio_bruto = itLinea["eur_preu_brut"].ToDecimal();
                                        if (lin.Precio_bruto.NumerosDigitosEnteros() > 9 || lin.Precio_bruto.NumeroDigitosDecimales() > 6) ///decimal(15,6)
                                        {
                                            lin.Precio_bruto = 0;
                                            lin.Observaciones = "Cantidad o precio a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        lin.Importe_bruto = itLinea["eur_import"].ToDecimal();
                                        if ((lin.Importe_bruto.NumerosDigitosEnteros() > 9 || lin.Importe_bruto.NumeroDigitosDecimales() > 6)) ///decimal(15,6)
                                        {
                                            lin.Importe_bruto = 0;
                                            lin.Observaciones = "importe a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        lin.Precio_neto = itLinea["eur_preu_net"].ToDecimal();
                                        if ((lin.Precio_neto.NumerosDigitosEnteros() > 9 || lin.Precio_neto.NumeroDigitosDecimales() > 6)) ///decimal(15,6)
                                        {
                                            lin.Precio_neto = 0;
                                            lin.Observaciones = "precio a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        lin.Importe_total_linea = itLinea["eur_total_final"].ToDecimal();
                                        if (lin.Importe_total_linea.NumerosDigitosEnteros() > 9 || lin.Importe_total_linea.NumeroDigitosDecimales() > 6) ///decimal(15,6)
                                        {
                                            lin.Importe_total_linea = 0;
                                            lin.Observaciones = "Importe total a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        // Discount 1 is always treated as a percentage and
                                        // discount 2 as applied to the total.
                                        lin.Tipo_calculo_dto1 = 1; //porcentual
                                        lin.Aplicacion_dto2 = 0; //al total

                                        lin.Valor_dto1 = itLinea["dte"].ToDecimal();
                                        lin.Valor_dto2 = itLinea["dte2"].ToDecimal();



                                        // The VAT key is the header's g_iva_venda, a hyphen and
                                        // the line's g_iva_v_art; with no match Codigo_iva becomes
                                        // null while Valor_iva still takes the source rate.
                                        var iva = OAS.Uow.Ivas.GetByAuxCodigo(item["g_iva_venda"].ToString() + "-" + itLinea["g_iva_v_art"].ToString());
                                        lin.Codigo_iva = iva?.Codigo.ToShort();
                                        lin.Valor_iva = itLinea["iva"].ToDecimal();

                                        lin.Importe_base = itLinea["eur_base_iva"].ToDecimal();

                                        lin.Imp_dto_esp = itLinea["eur_total_dte_esp"].ToDecimal();
                                        lin.Imp_dto_pp = itLinea["eur_total_dte_pp"].ToDecimal();

                                        // Computed from the line's current discount amounts,
                                        // before ActualizaImportes recalculates the line at the
                                        // end of this iteration.
                                        lin.Importe_neto = lin.Importe_bruto.ToDecimal() - lin.Importe_dto1.ToDecimal() - lin.Importe_dto2.ToDecimal();
                                        lin.Importe_iva = itLinea["eur_total_iva"].ToDecimal();

                                        lin.Valor_recargo = itLinea["re"].ToDecimal();
                                        lin.Importe_recargo = itLinea["eur_total_re"].ToDecimal();

                                        lin.Bultos = itLinea["bultos"].ToInt();

                                        lin.Cantidad_anulada = itLinea["quantitat_no_ok"].ToDecimal();
                                        lin.No_inventariable = false;


                                        //LOTE  
                                        string s = "";
                                        //Se Requiere el lote aunque este viene vacio para que inicialice la cantidad
                                        s = itLinea["tipus_lot"].ToString().ToString() + itLinea["lot"].ToString();


                                        //Datos lineas provinentes de pedidos
                                        if (0 < itLinea["numero_comanda"].ToInt() && itLinea["numero_linia_comanda"].ToShort() > 0
                                            && OAS.Uow.Docs.ExistDoc("PV",
                                             SeriePedidoVenta, itLinea["numero_comanda"].ToInt()))
                                        {
                                            // Link to the sales order line is made only when both
                                            // order number and order line are positive and the
                                            // order exists in the ERP under SeriePedidoVenta. The
                                            // line is fetched through a special service operation
                                            // and deserialized; when found, its Id, series and
                                            // number are stored with document type "PC".
                                            object oLinea = (object)OAS.Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.YlLineasPedVentaGetPorNumeroYNumLinea, new ObjGlobal(new Globales.SerieNumeroLinea()
                                            {
                                                Serie = SeriePedidoVenta,
                                                Numero = itLinea["numero_comanda"].ToInt(),
                                                Linea = itLinea["numero_linia_comanda"].ToShort()
                                            })).DeSerializa<Ped_venta_lineas>();
                                            if (oLinea != null)
                                            {
                                                lin.Id_doc_asociado = ((CalreNix.Ped_venta_lineas)oLinea).Id;
                                                lin.Serie_doc_asociado = ((CalreNix.Ped_venta_lineas)oLinea).Serie;
                                                lin.Numero_doc_asociado = ((CalreNix.Ped_venta_lineas)oLinea).Numero;
                                                lin.Tipo_doc_asociado = "PC";
                                            }
                                        }



                                        // Each line keeps one lot row: it is created when the line
                                        // has none, otherwise the first existing row is
                                        // overwritten. A blank lot becomes the fixed literal and
                                        // the warehouse falls back to the centre's habitual one.
                                        if (lin.Alb_venta_lineas_lotes.Count == 0)
                                        {//Inicializa los datos del lote

                                            var ll = new Alb_venta_lineas_lotes()
                                            {
                                                Id = Guid.NewGuid(),
                                                fk_Id_linea = lin.Id,
                                                Lote = s.IsNullOrEmptyOrWhiteSpace() ? "999999999999999" : s, // en carne blaca puede llegar sin lote????
                                                Cantidad = lin.Cantidad.ToDecimal(),
                                                Almacen = itLinea["magatzem"].ToString().HasValue() ? itLinea["magatzem"].ToString() : centro.Fk_almacen_habitual
                                            };
                                            // Label rule: with both values the label is
                                            // "etiqueta/proveidor" cut to 20 characters, with only
                                            // one of them that value is used, and with neither the
                                            // label is left untouched.
                                            if (!string.IsNullOrWhiteSpace(itLinea["lot_etiqueta"].ToString()) && !string.IsNullOrWhiteSpace(itLinea["lot_proveidor"].ToString()))
                                            {
                                                ll.Lote_etiqueta = (itLinea["lot_etiqueta"].ToString() + "/" + itLinea["lot_proveidor"].ToString()).Left(20);
                                            }
                                            else if (!string.IsNullOrWhiteSpace(itLinea["lot_proveidor"].ToString()))
                                            {
                                                ll.Lote_etiqueta = itLinea["lot_proveidor"].ToString();
                                            }
                                            else if (!string.IsNullOrWhiteSpace(itLinea["lot_etiqueta"].ToString()))
                                            {
                                                ll.Lote_etiqueta = itLinea["lot_etiqueta"].ToString();
                                            }



                                            lin.Alb_venta_lineas_lotes.Add(ll);

                                        }
                                        else
                                        {

                                            // Same rules as for a new lot row, applied to the
                                            // first existing row so a re-import refreshes lot,
                                            // quantity, warehouse and label.
                                            lin.Alb_venta_lineas_lotes[0].Lote = s.IsNullOrEmptyOrWhiteSpace() ? "999999999999999" : s; // en carne blaca puede llegar sin lote????
                                            lin.Alb_venta_lineas_lotes[0].Cantidad = lin.Cantidad.ToDecimal();
                                            lin.Alb_venta_lineas_lotes[0].Almacen = itLinea["magatzem"].ToString().HasValue() ? itLinea["magatzem"].ToString() : centro.Fk_almacen_habitual;
                                            if (!string.IsNullOrWhiteSpace(itLinea["lot_etiqueta"].ToString()) && !string.IsNullOrWhiteSpace(itLinea["lot_proveidor"].ToString()))
                                            {
                                                lin.Alb_venta_lineas_lotes[0].Lote_etiqueta = (itLinea["lot_etiqueta"].ToString() + "/" + itLinea["lot_proveidor"].ToString()).Left(20);
                                            }
                                            else if (!string.IsNullOrWhiteSpace(itLinea["lot_proveidor"].ToString()))
                                            {
                                                lin.Alb_venta_lineas_lotes[0].Lote_etiqueta = itLinea["lot_proveidor"].ToString().Left(20);
                                            }
                                            else if (!string.IsNullOrWhiteSpace(itLinea["lot_etiqueta"].ToString()))
                                            {
                                                lin.Alb_venta_lineas_lotes[0].Lote_etiqueta = itLinea["lot_etiqueta"].ToString().Left(20);

                                            }
                                        }

                                        // Recalculates the line's amounts using the header's
                                        // prompt-payment and special discounts and the currency
                                        // chosen above.
                                        lin.ActualizaImportes(entidad.Dto_pp, entidad.Dto_esp, entidad.Divisa1);

                                    }
                                    //Actualizamos los impuestos
                                    entidad.ActualizaTotalesOtrosImpuestos();
                                    // Header tax and document totals are recomputed only after all
                                    // lines are processed, and only when the source note has
                                    // lines.
                                    entidad.ActualizaTotalesIvasImpuestos(false);
                                    entidad.ActualizaTotalesFactura();
                                }
                                //Importación datos de direcciones en función de su situación
                                if (pDF != ProblemaDireccionFiscal.Ok_DF_050376)
                                {
                                    // A note with a fiscal address problem is not saved; the
                                    // problem is recorded and the loop continues with the next
                                    // note.
                                    ErrorList.Add(
                                        string.Format("Alb nº {0}/{1}. {2}", entidad.Serie, entidad.Numero,
                                          DireccionesDocumento.Mensaje(pDF, df.Codigo, df.NombreCompletoRazonSocial)));
                                }
                                else
                                {
                                    //Creamos modelo y guardamos con el doc
                                    var model = new DocModel();
                                    model.CopyEntityToDoc(entidad); // esto es un map destino origen con Mapster, hay que declarar en MapsterConfigClass y ser simétrico las propiedades para poder mapear 

                                    // The document is saved from the mapped model. The first save
                                    // error is recorded with the response and ends the pass
                                    // through break; each success increments importados.
                                    BelteFen.ApiResp resp2 = OAS.Uow.Docs.SaveDoc(model.doc);
                                    if (resp2.Error)
                                    {
                                        ErrorList.Add(String.Format("Alb nº {0}/{1}.{2}    {3}", entidad.Serie, entidad.Numero, Environment.NewLine, resp2));
                                        break;
                                    }
                                    else importados++;
                                }
                            }
                        }

                        // Every header row advances the counter, including skipped and failed
                        // ones, so the percentage reflects rows processed.
                        n = n + 1;
                        decimal? porcentaje;
                        porcentaje = (n / total) * doc;
                        if (porcentaje != null)
                        {
                            int myInt = (int)porcentaje;

                            // Shows rows processed, the total, and the date and series/number of
                            // the last prepared document.
                            worker.ReportProgress(myInt, "*" + n + " (" + total + ")" + " Fecha.doc-->" + DateFechaDocU_LTM.ToDateTime().ToShortDateString() + " Num.Doc-->" + stringDocImportado);
                        }


                    }
                    // Final report of the second pass, only reached when the query returned rows.
                    worker.ReportProgress(100, "Completado (" + n.ToString() + ")" + (ErrorList.Count > 0 ? " con errores" : ""));
                }

            }
            catch (Exception eg)
            {
                // Any exception ends the import. Its message, plus the inner exception's message
                // after a carriage return when present, is added to ErrorList.
                string mens = "";
                mens = eg.Message;
                mens += eg.InnerException != null && eg.InnerException.Message != null ? '\r' + eg.InnerException.Message : string.Empty;

                ErrorList.Add(mens.ToString());
            }

        }

    }
    #endregion



}
