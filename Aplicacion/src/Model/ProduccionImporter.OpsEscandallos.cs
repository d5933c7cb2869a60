/*
 * Imports production orders and product recipes from an external database into the application's
 * model. ImportDataOps reads orders within the optional Desde/Hasta date range, builds each order
 * with its closure, components and consumed lots, and sends each one through a special service
 * operation. It advances the series' last number as orders succeed. ImportDataEscandallos uses
 * TipoBd to pick a loader; the CDSolrelor loader rebuilds recipe headers and lines, replacing
 * existing ones when allowed. Both loaders clear ErrorList first and collect each failure there as
 * text. Both report percentage progress through the BackgroundWorker.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Aplicacion.Model
{
    internal partial class ProduccionImporter
    {
        /// <summary>
        /// Runs on a BackgroundWorker and reports progress through it. Errors are collected in
        /// ErrorList and never rethrown. An exception anywhere stops the remaining rows. Orders
        /// already sent stay sent, but the series update at the end is skipped.
        /// </summary>
        public void ImportDataOps(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Scale factor for progress, so the fraction of rows processed becomes a 0–100
            // percentage.
            int ask = 100;
            ErrorList.Clear();
            Globales.ObjGlobal gb = new Globales.ObjGlobal();
            // The connection settings must be set before any of the queries below run.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            // The centre's usual warehouse is the fallback for orders and lots whose warehouse is
            // missing or unknown, so this lookup must find the centre.
            var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Centro);
            try
            {                
                // The series record whose Ultimo_numero is raised as orders import; it is saved
                // once after the loop.
                var uso = OAS.colSeriesOp.FirstOrDefault(x => x.Serie == SerieOps);
                string qryOp = "select * from Op WHERE 1=1";
                // Each date bound is added only when set. With neither bound, every row of Op is
                // read.
                qryOp += Desde.IsDate() ? $" AND data_op>='{Desde.Value.ToShortDateString()}'" : string.Empty;
                qryOp += Hasta.IsDate() ? $" AND data_op<='{Hasta.Value.ToShortDateString()}'" : string.Empty;
                // Ascending order means a successful order normally carries a higher number than
                // the series' current value.
                qryOp += " ORDER  BY Numero_op ASC";
                var dsOps = BD.TornaDataSetConsulta(qryOp, true);
                // Never zero when used, because the division below happens only inside the
                // Rows.Count > 0 branch.
                var totalOps = dsOps.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? ii = 0;
                importados = 0;
                if (dsOps.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Ops");
                    foreach (DataRow itop in dsOps.Tables[0].Rows)
                    {
                        // Orders that already exist are skipped unless SobreEscribir is set.
                        // Skipped rows still advance the progress counter.
                        bool existeDoc = OAS.Uow.Docs.ExistDoc("OP", SerieOps, itop["numero_op"].ToLong());
                        if (SobreEscribir || !existeDoc)
                        {

                            //Cabecera op
                            var op = new Op();
                            // Each import gets a new Id, even when it overwrites an existing
                            // document.
                            op.Id = Guid.NewGuid();
                            op.Fk_serie = SerieOps;
                            op.Numero = itop["numero_op"].ToLong();
                            op.Fecha = itop["data_op"].ToDateTime();
                            op.Fecha_caducidad = itop["data_caducitat"].ToDateTimeNullable();
                            op.Fecha_inicio = itop["data_inici"].ToDateTimeNullable();
                            op.Fecha_fin = itop["data_fi"].ToDateTimeNullable();
                            op.Fecha_inicio_real = op.Fecha_inicio;
                            op.Fecha_fin_real = op.Fecha_fin;
                            op.Fecha_entrega = itop["plaç_entrega"].ToDateTimeNullable();
                            // Source status 2 marks a closed order and maps to Estado 3; every
                            // other status maps to 0. The same test decides below whether a
                            // closure record is created.
                            if (itop["status"].ToByte() == 2) { op.Estado = 3; } else { op.Estado = 0; }
                            op.Observaciones = "Lote etiqueta:" + itop["lot_etiqueta"].ToString();
                            op.Lote_etiqueta = itop["lot_etiqueta"].ToString();
                            op.Precio = itop["eur_preu"].ToDecimal();
                            op.Cantidad = itop["quantitat"].ToDecimal();
                            op.Cantidad_real = itop["quantitat_real"].ToDecimal();
                            op.Observaciones = itop["observacions"].ToString();
                            op.Hora_fin = itop["hora_fi"].ToTimeNullable();
                            op.Hora_inicio = itop["hora_inici"].ToTimeNullable();
                            op.Fk_centro = Centro;
                            op.Fk_persona = string.IsNullOrEmpty(itop["client"].ToString()) ? null : itop["client"].ToString();
                            // Article keys are the section code followed by the article code, e.g.
                            // section "A" and article "100" give "A100". Components and lots below
                            // use the same rule.
                            op.Fk_articulo = itop["Codi_seccio"].ToString() + itop["codi_article"].ToString();
                            op.Fecha_caducidad = itop["Data_caducitat"].ToDateTimeNullable();
                            // The destination warehouse is taken from the first entry ('E')
                            // movement of series 'A' whose document is this order number. Without
                            // such a row, Fk_almacen keeps its default.
                            var dsmov = BD.TornaDataSetConsulta("select magatzem from moviments_stock WHERE serie='A' AND document=" + itop["numero_op"].ToString() + " AND E_S='E'", true);
                            if (dsmov.Tables[0].Rows.Count > 0)
                            {
                                op.Fk_almacen = dsmov.Tables[0].Rows[0]["magatzem"].ToString();
                            }
                            // A missing warehouse does not stop the order. A warning goes to
                            // ErrorList and the centre's usual warehouse is used.
                            if ((op.Fk_almacen == null) || (op.Fk_almacen == ""))
                            {
                                var t1 = "La Op ";
                                var tt2 = op.Numero;
                                var t3 = " no tiene almacén destino. Se pondrá uno por defecto";
                                var text = t1 + tt2 + t3;
                                ErrorList.Add(text.ToString());
                                op.Fk_almacen = centro.Fk_almacen_habitual;
                            }


                            //Cierre, pero solo si el estado es cerrado
                            Op_cierres op_cierre = new Op_cierres();
                            // op_cierre is always created. Its Id stays Guid.Empty unless the
                            // order is closed, and the component loop later tests that Id to
                            // decide whether to load real consumption lots.
                            if (itop["status"].ToByte() == 2)
                            {
                                op_cierre.Id = Guid.NewGuid();
                                op_cierre.Fk_op = op.Id;
                                // Closure date and quantity come from the order's end date and
                                // real quantity set above.
                                op_cierre.Fecha = op.Fecha_fin.ToDateTime();
                                op_cierre.Cantidad = op.Cantidad_real.ToDecimal();
                                // Closure lot is movement type followed by order number, e.g. type
                                // "P" and order 42 give "P42".
                                op_cierre.Lote = itop["tipus_moviment"].ToString() + itop["numero_op"].ToString();
                                op_cierre.Lote_etiqueta = itop["lot_etiqueta"].ToString();
                                op_cierre.Precio = itop["Eur_preu"].ToDecimal();
                                op.Op_cierres.Add(op_cierre);
                            }
                            //Componentes
                            //Inicio bucle componentes op
                            
                            var dsopc = BD.TornaDataSetConsulta("SELECT * FROM Op_components WHERE numero_op=" + op.Numero.ToString(), true);
                            // An order with no component rows is still sent, with only its header
                            // and any closure.
                            if(dsopc.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow itopc in dsopc.Tables[0].Rows)
                                {
                                    //Trabajamos componente a componente
                                    //ignoramos componentes con cantidad a cero
                                    if (itopc["quantitat"].ToDecimal() > 0)
                                    {
                                        //componente de la op
                                        Op_Componentes op_com = new Op_Componentes();
                                        op_com.Id = Guid.NewGuid();
                                        op_com.Fk_op = op.Id;
                                        op_com.Fk_articulo_componente = itopc["Codi_seccio_inferior"].ToString() + itopc["codi_article_inferior"].ToString();
                                        // Position is converted to byte. The same position value
                                        // also selects this component's lots below.
                                        op_com.Orden = itopc["numero_posicio"].ToByte();
                                        op_com.Cantidad = itopc["quantitat"].ToDecimal();
                                        op_com.Cantidad_unitaria = itopc["q_unitaria"].ToDecimal();
                                        op_com.Cantidad_real = itopc["quantitat_real"].ToDecimal();
                                        op.Op_Componentes.Add(op_com);
                                        /*
                                         * Inicio loop a filtrar op_Com.numero_posicio
                                         */
                                        var dsShareComp = BD.TornaDataSetConsulta("SELECT * FROM Op_components_lots WHERE numero_op=" + op.Numero.ToString() +
                                            " AND Codi_seccio='" + itopc["Codi_seccio"]?.ToString().Replace("'", "''") +
                                            "' AND codi_article='" + itopc["Codi_article"]?.ToString().Replace("'", "''") + 
                                            "' AND ordre_fase=" + itopc["ordre_fase"]?.ToString() + 
                                            " AND numero_posicio=" + itopc["numero_posicio"]?.ToString(), true);
                                        if (dsShareComp.Tables[0].Rows.Count > 0)
                                        {
                                            foreach (DataRow itopCompLot in dsShareComp.Tables[0].Rows)
                                            {
                                                    Op_componentes_lotes opLote = new Op_componentes_lotes();
                                                    opLote.Id = Guid.NewGuid();
                                                    opLote.Fk_op_componentes = op_com.Id;
                                                    opLote.Fk_op = op.Id;
                                                    // Overwritten below with the centre's usual
                                                    // warehouse when this code is not in colAlmacenes.
                                                    opLote.Fk_almacen = itopCompLot["codi_magatzem"].ToString();////almacen origen delmovimiento que consumio el lote
                                                    opLote.Fk_articulo_componente = itopCompLot["Codi_seccio_inferior"].ToString() + itopCompLot["codi_article_inferior"].ToString();
                                                    opLote.Orden = itopCompLot["numero_posicio"].ToByte();
                                                    opLote.Cantidad = itopCompLot["quantitat"].ToDecimal();
                                                    opLote.Fecha = op.Fecha;
                                                    //Si viene sin lote por algun error de la importación rellenamos con este
                                                    string t = "";
                                                    t = itopCompLot["tipus_lot"].ToString() + itopCompLot["lot"].ToString();
                                                    // A blank lot type plus lot number gets a fixed
                                                    // fallback lot string, so no lot is left empty.
                                                    opLote.Lote = string.IsNullOrWhiteSpace(t) ? "999999999999999" : t;
                                                    var al = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == itopCompLot["codi_magatzem"].ToString());
                                                    if (al == null || string.IsNullOrEmpty(al.Codigo)) { opLote.Fk_almacen = centro.Fk_almacen_habitual; }
                                                    // A lot is kept only when its component key is
                                                    // non-empty, which needs the section and article
                                                    // codes not to be both empty.
                                                    if (!string.IsNullOrEmpty(opLote.Fk_articulo_componente)) op.Op_componentes_lotes.Add(opLote);
                                            }
                                        }
                                        /*
                                         * Fin loop a filtrar
                                         */
                                        /*
                                         * Lo mismo para el cierre
                                         * Inicio loop a filtrar
                                         */
                                        if (op_cierre.Id!= Guid.Empty)
                                        {
                                            // Same key as the planned-lot query above, but read
                                            // from the real consumption table. These rows are
                                            // linked to the closure through Fk_cierre.
                                            var dsShareClo = BD.TornaDataSetConsulta("SELECT * FROM Op_components_lots_real WHERE numero_op=" + op.Numero.ToString() +
                                                                                        " AND Codi_seccio='" + itopc["Codi_seccio"]?.ToString().Replace("'", "''") +
                                                                                        "' AND codi_article='" + itopc["Codi_article"]?.ToString().Replace("'", "''") +
                                                                                        "' AND ordre_fase=" + itopc["ordre_fase"]?.ToString() +
                                                                                        " AND numero_posicio=" + itopc["numero_posicio"]?.ToString(), true);
                                            if (dsShareClo.Tables[0].Rows.Count > 0)
                                            {
                                                foreach (DataRow itopCompLot in dsShareClo.Tables[0].Rows)
                                                {
                                                        Op_componentes_lotes_real opLoteClo = new Op_componentes_lotes_real();
                                                        opLoteClo.Id = Guid.NewGuid();
                                                        opLoteClo.Fk_op_componentes = op_com.Id;
                                                        opLoteClo.Fk_op = op.Id;
                                                        opLoteClo.Fk_cierre = op_cierre.Id;
                                                        opLoteClo.Fecha = op.Fecha;
                                                        // Carries the closure date so the real consumption
                                                        // is dated at the order's end, while Fecha keeps the
                                                        // order date.
                                                        opLoteClo.Fecha_cierre = op_cierre.Fecha;
                                                        opLoteClo.Fk_almacen = itopCompLot["codi_magatzem"].ToString();
                                                        opLoteClo.Fk_articulo_componente = itopCompLot["Codi_seccio_inferior"].ToString() + itopCompLot["codi_article_inferior"].ToString();
                                                        opLoteClo.Orden = itopCompLot["numero_posicio"].ToByte();
                                                        opLoteClo.Cantidad = itopCompLot["quantitat"].ToDecimal();
                                                        opLoteClo.Fecha = op.Fecha;
                                                        // Unlike planned lots, real lots also carry a unit
                                                        // price from the source row.
                                                        opLoteClo.Precio = itopCompLot["Eur_preu"].ToDecimal();
                                                        //Si viene sin lote por algun error de la importación rellenamos con este
                                                        string t = "";
                                                        t = itopCompLot["tipus_lot"].ToString() + itopCompLot["lot"].ToString();
                                                        opLoteClo.Lote = string.IsNullOrWhiteSpace(t) ? "999999999999999" : t;
                                                        var al = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == itopCompLot["codi_magatzem"].ToString());
                                                        if (al == null || string.IsNullOrEmpty(al.Codigo)) { opLoteClo.Fk_almacen = centro.Fk_almacen_habitual; }
                                                        // Added to the real-lot collection under the same
                                                        // non-empty article rule as planned lots.
                                                        if (!string.IsNullOrEmpty(opLoteClo.Fk_articulo_componente)) op.Op_componentes_lotes_real.Add(opLoteClo);
                                                }
                                            }

                                        }
                                    }//Fin si cantidad es diferente de cero
                                }
                            }
                            //Fin bucle
                            gb = Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.OpAAlbaranDirecto, new Globales.ObjGlobal(op));
                            if (gb.Estado)
                            {
                                // Set only on success, and only when the number is higher, so the
                                // series never moves back to a lower number.
                                if (!(uso.Ultimo_numero >= op.Numero)) uso.Ultimo_numero = op.Numero;
                                importados++;
                            }
                            else
                            {
                                // The error line names series and number, then the service
                                // message. It adds the inner exception message when there is one.
                                var txt = string.Format("Op {0} - {1} :", op.Fk_serie, op.Numero);
                                txt += gb.Mensaje;
                                if (gb.excepcion != null) txt += (gb.excepcion.InnerException != null && gb.excepcion.InnerException.Message != null) ? "\r" + gb.excepcion.InnerException.Message : string.Empty;
                                ErrorList.Add(txt.ToString());
                            }
                        }
                        ii++;
                        // Percentage of rows processed, truncated when cast to int. For example,
                        // row 3 of 8 gives 3/8 × 100 = 37.5, reported as 37.
                        decimal? part = ii / totalOps;
                        decimal mult = (decimal)ask;
                        decimal? final = part * mult;
                        int resultado = (int)final.Value;
                        // The '*' message shows imported orders so far and total rows read.
                        worker.ReportProgress(resultado, "*" + importados + " (" + totalOps + ")");
                    }
                    //Modificamos serie
                    OAS.Uow.SeriesOp.Update(uso);
                    //Informamos al 100%
                    worker.ReportProgress(100, "Completado (" + ii + ")");
                }
            }
            catch (Exception ex) 
            {
                var txt = "";
                txt = ex.Message;
                // Keeps the top-level message and adds the inner one, separated by a carriage
                // return.
                txt += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ErrorList.Add(txt.ToString());
            }
        }
        /// <summary>
        /// Picks the loader by TipoBd. Any other value does nothing: ErrorList is not cleared and
        /// no progress is reported.
        /// </summary>
        public void ImportDataEscandallos(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            switch (TipoBd)
            {
                case "CDSolrelor":
                    ImportDataEscandallosCDSolrelor(servidor, usuario, contraseña, baseDatos, worker);
                    break;
                case "CDUnio":
                    ImportDataEscandallosCDUnio(servidor, usuario, contraseña, baseDatos, worker);
                    break;
            }
            
        }
        /// <summary>
        /// Same progress and error conventions as ImportDataOps, but for recipes: one header per
        /// parent article, with component lines taken from Fases_estructures.
        /// </summary>
        public void ImportDataEscandallosCDSolrelor(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            int ask = 100;
            ErrorList.Clear();
            Globales.ObjGlobal gb = new Globales.ObjGlobal();
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            try
            {

                // DISTINCT covers all three columns, so an article with several modification dates
                // gives several rows, and each is processed separately.
                var dsFases = BD.TornaDataSetConsulta("select DISTINCT codi_seccio,codi_article,data_ultima_modificacio from Fases", true);
                var dsforig = dsFases.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? ii = 0;
                importados = 0;
                if (dsFases.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Escandallos");
                    foreach (DataRow itf in dsFases.Tables[0].Rows)
                    {
                        bool valephase = true;
                        //comprovamos que exista escandallo
                        var esc = Servicio.Proxi.Escandallo_cabeceraGetByArticuloIncludes(itf["codi_seccio"].ToString() + itf["codi_article"].ToString(), itf["data_ultima_modificacio"].ToDateTime());
                        Servicio.Close();
                        // Existing recipes are rebuilt only when SobreEscribir is set.
                        if (esc == null || SobreEscribir)
                        {
                            //Si no existe el artículo en la base de datos
                            //lo ignoramos
                            if (!OAS.colArticulos.Any(x => x.Codigo == itf["codi_seccio"].ToString() + itf["codi_article"].ToString()))
                            {
                                valephase = false;
                            }

                            //Recuperar escandallo (cabecera)
                            var escCabe = new Escandallo_cabecera();
                            escCabe.Id = Guid.NewGuid();
                            escCabe.Fk_articulo = itf["codi_seccio"].ToString() + itf["codi_article"].ToString();
                            escCabe.Descripcion = OAS.GetNombreArticulo(escCabe.Fk_articulo);
                            //Lineas escanallos
                            var dsFasesE = BD.TornaDataSetConsulta("select * FROM Fases_estructures where codi_seccio='" + itf["codi_seccio"].ToString().Replace("'", "''") + "' AND codi_article='" + itf["codi_article"].ToString().Replace("'", "''") + "'", true);
                            if (dsFasesE.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow itLinea in dsFasesE.Tables[0].Rows)
                                {
                                    var sesLinea = new Escandallo_linea();
                                    sesLinea.Id = Guid.NewGuid();
                                    sesLinea.Fk_articulo_inferior = itLinea["codi_seccio_inferior"].ToString() + itLinea["codi_article_inferior"].ToString();
                                    //Si articulos no existe en la be ignoramos
                                    if (!OAS.colArticulos.Any(x => x.Codigo == itLinea["codi_seccio_inferior"].ToString() + itLinea["codi_article_inferior"].ToString()))
                                    {
                                        valephase = false;
                                    }
                                    // Convert.ToDecimal throws on a DBNull quantity. That
                                    // exception ends the whole import through the catch below.
                                    sesLinea.Cantidad = Convert.ToDecimal(itLinea["quantitat"]);
                                    sesLinea.Orden = itLinea["numero_posicio"].ToShort();
                                    sesLinea.Fk_escandallo_cabecera = escCabe.Id;
                                    escCabe.Escandallo_linea.Add(sesLinea);
                                }
                            }
                            // Only recipes whose parent and all component articles are known reach
                            // the delete and save steps.
                            if (valephase)
                            {
                                //Si existe sobreescribimos
                                if (esc != null)
                                {
                                    // The existing recipe is wrapped and deleted before the new
                                    // one, with its new Id, is saved.
                                    gb = new Globales.ObjGlobal(esc);
                                    // The existing recipe is deleted only after the article checks
                                    // have passed.
                                    Servicio.ProxiDeleteObjetoGlobal(Globales.TipoObjeto.Escandallo_cabecera, gb);
                                }
                                gb = new Globales.ObjGlobal(escCabe);
                                //Grabamos
                                var resUpd = Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Escandallo_cabecera, gb);
                                if (!resUpd.Estado)
                                {
                                    var txt = "";
                                    txt = resUpd.Mensaje;
                                    // Adds the inner exception message when the result carries
                                    // one, as in ImportDataOps.
                                    if (resUpd.excepcion != null) txt += (resUpd.excepcion.InnerException != null && resUpd.excepcion.InnerException.Message != null) ? "\r" + resUpd.excepcion.InnerException.Message : string.Empty;
                                    ErrorList.Add(txt.ToString());
                                }
                                else importados++;
                            }
                        }

                        ii++;
                        // dsforig is non-zero inside this branch, so the percentage has a value.
                        // For example, row 5 of 20 reports 25.
                        decimal? part = ii / dsforig;
                        decimal mult = (decimal)ask;
                        decimal? final = part * mult;
                        
                        // The pattern match skips reporting when the nullable result is null.
                        if (final is decimal finalReal)
                        {
                            
                            int resultado = (int)finalReal;
                            worker.ReportProgress(resultado, "*" + importados + " (" + dsforig + ")");
                        }
                    }
                    // Unlike ImportDataOps, the final message reports how many recipes were
                    // imported.
                    worker.ReportProgress(100, "Completado (" + importados + ")");
                }
            }
            catch (Exception ex) 
            {
                var txt = "";
                txt = ex.Message;
                // Any exception stops the remaining rows. Recipes already saved stay saved, and
                // the message goes to ErrorList.
                txt += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ErrorList.Add(txt.ToString());
            }
        }
    }
}
