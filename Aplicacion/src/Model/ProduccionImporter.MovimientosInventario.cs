/*
 * Imports stock movements and inventory from an external source database into the application,
 * with one method per source schema. Each movement import runs two phases on the same filters
 * (SeccionOrigen, Desde, Hasta): it first creates or updates the movement types that the filtered
 * rows use, then reads the movements in date order and creates or updates one Movimiento per
 * source row, found again later through its Aux_codigo key. Shared state in the class steers the
 * run: SobreEscribir decides whether existing movements are overwritten, Centro is stamped on each
 * movement, ErrorList collects messages and importados counts saved movements.
 * ImportDataInventario picks a per-source inventory method by TipoBd; the CDSolrelor one sums
 * stock per article, warehouse and lot and passes the table to a service that builds an inventory
 * adjustment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CalreNix;
using Globales;
using BelteFen;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Aplicacion.Model
{
    partial class ProduccionImporter
    {
        /// <summary>
        /// This imports movement types, then movements, from the CDSolrelor Moviments_stock table,
        /// filtered by SeccionOrigen, Desde and Hasta. Errors are collected in ErrorList instead of
        /// thrown, and progress runs 0 to 100 once per phase.
        /// </summary>
        public void ImportDataMovimientosCDSolrelor(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Each phase reports the fraction of rows done times pm; for example, 3 of 8 rows
            // gives 37.5, which the int cast turns into 37.
            int pm = 100;
            // Cleared first, so after the call the list holds only messages from this run.
            ErrorList.Clear();
            ObjGlobal OGMov = new ObjGlobal();
            // The connection must be set before any query below runs.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            // Declared outside the try so both catch blocks can read the key of the row in
            // progress.
            string aux_codigo = "";
            try
            {

                // Only the types used by the filtered movements are read, and with the same
                // filters as the movement query, so every type a movement refers to has been
                // created or updated first.
                string Sql = "select DISTINCT Moviments_stock.tipus_moviment,Tipus_moviments.descripcio FROM Moviments_stock " +
                    "INNER JOIN Tipus_moviments ON Moviments_stock.tipus_moviment=Tipus_moviments.codi_tipus WHERE serie<>'A'";
                // Single quotes are doubled so a quote in the section stays inside the SQL
                // literal; for example, O'X becomes 'O''X'. The filter is left out when
                // SeccionOrigen has no value.
                if (SeccionOrigen.HasValue()) { Sql = Sql + " AND Seccio='" + SeccionOrigen.Replace("'", "''") + "'"; }
                // A date bound is added only when IsDate accepts it; ToShortDateString formats it
                // with the current culture's short date pattern.
                Sql = Sql + (Funciones.IsDate(Desde) == false ? string.Empty : string.Format(" AND Data>='{0}'", Desde.Value.ToShortDateString()));
                Sql = Sql + (Funciones.IsDate(Hasta) == false ? string.Empty : string.Format(" AND Data<='{0}'", Hasta.Value.ToShortDateString()));
                DataSet dsMovSC = BD.TornaDataSetConsulta(Sql, true);
                // The total is kept as a nullable decimal so the progress division below is
                // decimal, not integer.
                decimal? numRegsTotal = dsMovSC.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? numRegsActual = 0;
                importados = 0;
                // With no rows this phase reports nothing and the movement phase still runs.
                if (dsMovSC.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Tipos de movimiento");
                    foreach (DataRow Row in dsMovSC.Tables[0].Rows)
                    {
                        string CodigoTipus = Row["tipus_moviment"].ToString();
                        //Insertar o actualizar Tipo de movimiento
                        Tipos_movimientosDto Objeto = OAS.Uow.TiposMovimientos.Get(CodigoTipus);
                        bool creacion = Objeto == null;
                        if (Objeto == null)
                        {
                            Objeto = new Tipos_movimientosDto();
                            Objeto.Codigo = CodigoTipus;
                        }
                        Objeto.Descripcion = Row["descripcio"].ToString();
                        // Ultimo_numero is set to 0 on update as well as on create.
                        Objeto.Ultimo_numero = 0;
                        // Create counts as a success when it returns non-null, Update returns its
                        // own flag; a failure is logged and the loop goes on.
                        bool estado = creacion ? (OAS.Uow.TiposMovimientos.Create(Objeto) != null)
                            : OAS.Uow.TiposMovimientos.Update(Objeto);
                        if (!estado)
                        {
                            ErrorList.Add("Error al importar tipo de movimiento: " + CodigoTipus);
                        }

                        numRegsActual++;
                        decimal? dVal = (numRegsActual / numRegsTotal) * (decimal)pm;
                        // dVal is non-null here because the total comes from a row count greater
                        // than zero.
                        if (dVal.HasValue) worker.ReportProgress((int)(dVal.Value), "*" + importados.ToString() + " (" + (numRegsTotal.ToString()) + ")");
                    }
                    // This final count is the number of rows processed, including failed ones.
                    worker.ReportProgress(100, "Completado (" + numRegsActual.ToString() + ")");
                }
                // The same filters as the type query, ordered by Data so movements are saved
                // oldest first.
                Sql = "select * FROM Moviments_stock WHERE serie<>'A'";
                if (SeccionOrigen.HasValue()) { Sql = Sql + " AND Seccio='" + SeccionOrigen.Replace("'", "''") + "'"; }
                Sql = Sql + (Funciones.IsDate(Desde) == false ? string.Empty : string.Format(" AND Data>='{0}'", Desde.Value.ToShortDateString()));
                Sql = Sql + (Funciones.IsDate(Hasta) == false ? string.Empty : string.Format(" AND Data<='{0}'", Hasta.Value.ToShortDateString()));

                Sql = Sql + " ORDER BY Data ASC";
                dsMovSC = BD.TornaDataSetConsulta(Sql, true);

                numRegsTotal = dsMovSC.Tables[0].Rows.Count.ToDecimalNullable();
                numRegsActual = 0;
                // Reset so the final message counts only movements saved in this phase.
                importados = 0;
                bool bMovimientoNuevo = false;
                if (dsMovSC.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando movimientos");
                    foreach (DataRow Row in dsMovSC.Tables[0].Rows)
                    {
                        // A failing row is logged and the loop moves on; progress still advances
                        // for it.
                        try
                        {
                            bMovimientoNuevo = false;
                            // comptador becomes Aux_codigo, the key used to find this movement
                            // again on a later import.
                            aux_codigo = Row["comptador"].ToString();
                            Movimiento MOV = Servicio.Proxi.Movimientos_GetByAuxCodigo(aux_codigo);
                            Servicio.Close();
                            // An existing movement without SobreEscribir is skipped: no error, not
                            // counted, but progress advances.
                            if (SobreEscribir || MOV == null)
                            {

                                if (MOV == null)
                                {
                                    MOV = new Movimiento();
                                    // Only new movements get a Guid, so an update keeps the
                                    // existing Id.
                                    MOV.Id = Guid.NewGuid();
                                    bMovimientoNuevo = true;
                                }
                                MOV.E_S_N = Row["E_S"].ToString();
                                MOV.Aux_codigo = Row["comptador"].ToString();
                                MOV.Fecha_hora = Row["data"].ToDateTime();
                                MOV.Fecha_hora_real = Row["data_operacio"].ToDateTime();
                                MOV.Fk_centro = Centro;
                                // The source series is mapped to a document type, for example P to
                                // CP and J to AI; any other series gives NN.
                                switch (Row["serie"].ToString())
                                {
                                    case "P":
                                        MOV.SerieTipoDoc = "CP";
                                        break;
                                    case "A":
                                        MOV.SerieTipoDoc = "OP";
                                        break;
                                    case "J":
                                        MOV.SerieTipoDoc = "AI";
                                        break;
                                    default:
                                        MOV.SerieTipoDoc = "NN";
                                        break;
                                }
                                MOV.Tipo_movimiento = Row["tipus_moviment"].ToString();
                                // With no document number, Movimiento1 gets a fixed value and only
                                // a new movement asks for a free line number; an existing movement
                                // keeps its Linea.
                                if (Row["document"].ToString() == "")
                                {
                                    MOV.Movimiento1 = 999999999999999;

                                    if (bMovimientoNuevo)
                                    {
                                        MOV.Linea = Servicio.Proxi.Movimientos_GetNumeroLineaLibre(MOV.Tipo_movimiento);
                                        Servicio.Close();
                                        // A null line number from the lookup becomes 1.
                                        MOV.Linea = MOV.Linea.GetValueOrDefault(1);
                                    }
                                }
                                else
                                {
                                    // A non-numeric document or line number falls back to 999999
                                    // or 999.
                                    MOV.Movimiento1 = Funciones.IsNumeric(Row["document"]) ? Row["document"].ToLong() : 999999;
                                    MOV.Linea = Funciones.IsNumeric(Row["linia_document"]) ? Row["linia_document"].ToInt() : 999;
                                }
                                // The code is section plus article code; for example, seccio "01"
                                // and codi_article "ABC" give "01ABC", which must match Codigo in
                                // colArticulos.
                                MOV.Articulo = Row["seccio"].ToString() + Row["codi_article"].ToString();

                                // When no article matches, Articulo_descripcion is left unchanged,
                                // so an updated movement keeps its earlier description.
                                ArticulosNombreDto art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == MOV.Articulo);
                                if (art != null)
                                {
                                    MOV.Articulo_descripcion = art.Descripcion;
                                }
                                MOV.Almacen = Row["magatzem"].ToString();
                                MOV.No_inventariable = false;
                                MOV.Cantidad = Row["quantitat"].ToDecimal();
                                MOV.Precio = Row["eur_preu"].ToDecimal();
                                // The lot is lot type plus lot; for example, "L" and "123" give
                                // "L123". When both are blank the placeholder is stored.
                                string auxLote = Row["tipus_lot"].ToString() + Row["lot"].ToString();
                                MOV.Lote = string.IsNullOrWhiteSpace(auxLote) ? "999999999999999" : auxLote;
                                MOV.Lote_etiqueta = Row["lot_etiqueta"].ToString();

                                //Insert , Update
                                OGMov = new ObjGlobal(MOV);
                                // A false Estado is logged; a success is counted in importados.
                                ObjGlobal estado = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Movimiento, OGMov);
                                if (estado.Estado == false)
                                {
                                    // The stored text is the returned message, followed by a
                                    // carriage return and the inner exception's message when there
                                    // is one.
                                    string texto = aux_codigo + "-->";
                                    texto = estado.Mensaje;
                                    texto = texto + (estado.excepcion == null ? string.Empty :
                                                        (estado.excepcion.InnerException != null && estado.excepcion.InnerException.Message != null ? "\r" + estado.excepcion.InnerException.Message : string.Empty));
                                    ErrorList.Add(texto.ToString());
                                }
                                else
                                {
                                    importados = importados + 1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Same message build as above: the exception message plus any inner
                            // message after a carriage return.
                            string texto = aux_codigo + "-->";
                            texto = ex.Message;
                            texto = texto + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                            ErrorList.Add(texto.ToString());
                        }

                        // Counted after the try/catch, so skipped and failed rows also move the
                        // progress.
                        numRegsActual++;
                        decimal? dVal = (numRegsActual / numRegsTotal) * (decimal)pm;
                        if (dVal.HasValue) worker.ReportProgress((int)(dVal.Value), "*" + importados.ToString() + " (" + (numRegsTotal.ToString()) + ")");
                    }
                    // This final count is saved movements, not processed rows.
                    worker.ReportProgress(100, "Completado (" + importados.ToString() + ")");
                }
            }
            catch (Exception ex)
            {
                // Reached when a query or the type phase throws; the rest of the import does not
                // run and only this message is added.
                string texto = aux_codigo + "-->";
                texto = ex.Message;
                texto = texto + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                ErrorList.Add(texto.ToString());
            }
        }
        /// <summary>
        /// This is the same two-phase import for the CDAlnorel Moviments table. It has no series
        /// exclusion and uses a composed lookup key.
        /// </summary>
        public void ImportDataMovimientosCDAlnorel(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Same progress scale as the CDSolrelor import.
            int pm = 100;
            // Cleared first so only this run's messages remain.
            ErrorList.Clear();
            ObjGlobal OGMov = new ObjGlobal();
            // The connection must be set before the queries below.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            // Kept outside the try so both catch blocks can read it.
            string aux_codigo = "";
            try
            {

                // WHERE 1=1 lets every optional filter be appended with AND.
                string Sql = "select DISTINCT Moviments.tipus_moviment,Tipus_moviments.descripcio FROM Moviments " +
                    "INNER JOIN Tipus_moviments ON Moviments.tipus_moviment=Tipus_moviments.codi_tipus WHERE 1=1";
                // Quotes in the section are doubled before it is put into the SQL literal.
                if (SeccionOrigen.HasValue()) { Sql = Sql + " AND Seccio='" + SeccionOrigen.Replace("'", "''") + "'"; }
                Sql = Sql + (Funciones.IsDate(Desde) == false ? string.Empty : string.Format(" AND Data>='{0}'", Desde.Value.ToShortDateString()));
                Sql = Sql + (Funciones.IsDate(Hasta) == false ? string.Empty : string.Format(" AND Data<='{0}'", Hasta.Value.ToShortDateString()));
                // Types are read under the same filters as the movements below.
                DataSet dsMovSC = BD.TornaDataSetConsulta(Sql, true);
                decimal? numRegsTotal = dsMovSC.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? numRegsActual = 0;
                importados = 0;
                if (dsMovSC.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Tipos de movimiento");
                    foreach (DataRow Row in dsMovSC.Tables[0].Rows)
                    {
                        string CodigoTipus = Row["tipus_moviment"].ToString();
                        //Insertar o actualizar Tipo de movimiento
                        Tipos_movimientosDto Objeto = OAS.Uow.TiposMovimientos.Get(CodigoTipus);
                        // A missing type is created; an existing one is updated in place.
                        bool creacion = Objeto == null;
                        if (Objeto == null)
                        {
                            Objeto = new Tipos_movimientosDto();
                            Objeto.Codigo = CodigoTipus;
                        }
                        Objeto.Descripcion = Row["descripcio"].ToString();
                        Objeto.Ultimo_numero = 0;
                        // Create succeeds when it returns non-null; Update returns a flag.
                        // Failures are logged and the loop continues.
                        bool estado = creacion ? (OAS.Uow.TiposMovimientos.Create(Objeto) != null)
                            : OAS.Uow.TiposMovimientos.Update(Objeto);
                        if (!estado)
                        {
                            ErrorList.Add("Error al importar tipo de movimiento: " + CodigoTipus);
                        }

                        numRegsActual++;
                        decimal? dVal = (numRegsActual / numRegsTotal) * (decimal)pm;
                        if (dVal.HasValue) worker.ReportProgress((int)(dVal.Value), "*" + importados.ToString() + " (" + (numRegsTotal.ToString()) + ")");
                    }
                    // Reports rows processed, failures included.
                    worker.ReportProgress(100, "Completado (" + numRegsActual.ToString() + ")");
                }
                // Same filters as the type query, in date order.
                Sql = "select * FROM Moviments WHERE 1=1";
                if (SeccionOrigen.HasValue()) { Sql = Sql + " AND Seccio='" + SeccionOrigen.Replace("'", "''") + "'"; }
                Sql = Sql + (Funciones.IsDate(Desde) == false ? string.Empty : string.Format(" AND Data>='{0}'", Desde.Value.ToShortDateString()));
                Sql = Sql + (Funciones.IsDate(Hasta) == false ? string.Empty : string.Format(" AND Data<='{0}'", Hasta.Value.ToShortDateString()));

                Sql = Sql + " ORDER BY Data ASC";
                dsMovSC = BD.TornaDataSetConsulta(Sql, true);

                numRegsTotal = dsMovSC.Tables[0].Rows.Count.ToDecimalNullable();
                numRegsActual = 0;
                // importados still holds the zero set before the type phase, which does not change
                // it.
                if (dsMovSC.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando movimientos");
                    foreach (DataRow Row in dsMovSC.Tables[0].Rows)
                    {
                        // Per-row catch keeps one bad row from stopping the loop.
                        try
                        {
                            // The key joins section, series, document and line with dashes; for
                            // example, 01, V, 1234 and 2 give "01-V-1234-2". Re-imports find the
                            // same movement by this text.
                            aux_codigo = Row["seccio"].ToString() + "-" + Row["serie"].ToString() + "-" + Row["doc"].ToString() + "-" + Row["lin_doc"].ToString();
                            Movimiento MOV = Servicio.Proxi.Movimientos_GetByAuxCodigo(aux_codigo);
                            Servicio.Close();
                            // Existing movements are skipped unless SobreEscribir is set; skipped
                            // rows are not counted.
                            if (SobreEscribir || MOV == null)
                            {

                                if (MOV == null)
                                {
                                    MOV = new Movimiento();
                                    // Only new movements get a new Id.
                                    MOV.Id = Guid.NewGuid();
                                }
                                MOV.E_S_N = Row["E_S"].ToString();
                                MOV.Aux_codigo = aux_codigo;
                                MOV.Fecha_hora = Row["data"].ToDateTime();
                                // Cleared to null, also when an existing movement is overwritten.
                                MOV.Fecha_hora_real = null;
                                MOV.Fk_centro = Centro;
                                // Series V and C set both fields to XAV or XAC and ignore the
                                // source movement type; A, B and S give OP and J and P give CP
                                // with the source type kept; any other series, empty included,
                                // gives NN for both.
                                switch (Row["serie"].ToString())
                                {
                                    case "V":
                                        MOV.SerieTipoDoc = "XAV";
                                        MOV.Tipo_movimiento = "XAV";
                                        break;
                                    case "C":
                                        MOV.SerieTipoDoc = "XAC";
                                        MOV.Tipo_movimiento = "XAC";
                                        break;
                                    case "A":
                                    case "B":
                                    case "S":
                                        MOV.SerieTipoDoc = "OP";
                                        MOV.Tipo_movimiento = Row["tipus_moviment"].ToString();
                                        break;
                                    case "J":
                                    case "P":
                                        MOV.SerieTipoDoc = "CP";
                                        MOV.Tipo_movimiento = Row["tipus_moviment"].ToString();
                                        break;
                                    case "":
                                        MOV.SerieTipoDoc = "NN";
                                        MOV.Tipo_movimiento = "NN";
                                        break;
                                    default:
                                        MOV.SerieTipoDoc = "NN";
                                        MOV.Tipo_movimiento = "NN";
                                        break;
                                }
                                // Non-numeric document or line values fall back to 999999 and 999,
                                // and no free-line lookup is made here.
                                MOV.Movimiento1 = Funciones.IsNumeric(Row["doc"]) ? Row["doc"].ToLong() : 999999;
                                MOV.Linea = Funciones.IsNumeric(Row["lin_doc"]) ? Row["lin_doc"].ToInt() : 999;

                                // Unlike the CDSolrelor import, the article code is taken as is,
                                // with no section prefix.
                                MOV.Articulo = Row["codi_article"].ToString();

                                // When no article matches, the description is left unchanged.
                                ArticulosNombreDto art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == MOV.Articulo);
                                if (art != null)
                                {
                                    MOV.Articulo_descripcion = art.Descripcion;
                                }
                                // The warehouse comes from codi_tina.
                                MOV.Almacen = Row["codi_tina"].ToString();
                                MOV.No_inventariable = false;
                                MOV.Cantidad = Row["quantitat"].ToDecimal();
                                MOV.Precio = Row["preu"].ToDecimal();
                                // The lot is partida type plus partida; for example, "P" and "45"
                                // give "P45".
                                string auxLote = Row["tipus_partida"].ToString() + Row["partida"].ToString();
                                // The blank-lot placeholder here is shorter than the one used by
                                // the CDSolrelor import.
                                MOV.Lote = string.IsNullOrWhiteSpace(auxLote) ? "999999" : auxLote;

                                //Insert , Update
                                OGMov = new ObjGlobal(MOV);
                                // A false Estado is logged; a success is counted.
                                ObjGlobal estado = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Movimiento, OGMov);
                                if (estado.Estado == false)
                                {
                                    // The stored text is the service message plus any inner
                                    // exception message after a carriage return.
                                    string texto = aux_codigo + "-->";
                                    texto = estado.Mensaje;
                                    texto = texto + (estado.excepcion == null ? string.Empty :
                                                        (estado.excepcion.InnerException != null && estado.excepcion.InnerException.Message != null ? "\r" + estado.excepcion.InnerException.Message : string.Empty));
                                    ErrorList.Add(texto.ToString());
                                }
                                else
                                {
                                    importados = importados + 1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exception message plus any inner message after a carriage return.
                            string texto = aux_codigo + "-->";
                            texto = ex.Message;
                            texto = texto + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                            ErrorList.Add(texto.ToString());
                        }

                        // Incremented for every row, skipped or failed included.
                        numRegsActual++;
                        decimal? dVal = (numRegsActual / numRegsTotal) * (decimal)pm;
                        if (dVal.HasValue) worker.ReportProgress((int)(dVal.Value), "*" + importados.ToString() + " (" + (numRegsTotal.ToString()) + ")");
                    }
                    // Reports saved movements only.
                    worker.ReportProgress(100, "Completado (" + importados.ToString() + ")");
                }
            }
            catch (Exception ex)
            {
                // A failed query or type phase ends the import with this single message.
                string texto = aux_codigo + "-->";
                texto = ex.Message;
                texto = texto + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                ErrorList.Add(texto.ToString());
            }
        }

        public void ImportDataInventario(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // The source kind is chosen by TipoBd; any other value does nothing and leaves
            // ErrorList as it was.
            switch (TipoBd)
            {
                case "CDSolrelor":
                    ImportDataInventarioCDSolrelor(servidor, usuario, contraseña, baseDatos, worker);
                    break;
                case "CDAlnorel":
                    ImportDataInventarioCDAlnorel(servidor, usuario, contraseña, baseDatos, worker);
                    break;
                default:
                    break;
            }
        }
        public void ImportDataInventarioCDSolrelor(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Cleared first so only this run's messages remain.
            ErrorList.Clear();
            ObjGlobal OGMov = new ObjGlobal();
            // The connection must be set before the stock query.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            string aux_codigo = "";
            try
            {
                // Each status message is sent at 100, because the work is one query and one
                // service call rather than a row loop.
                worker.ReportProgress(100, "Buscando estoc en CDSolrelor para importar");
                // Stock is summed per section, article, warehouse, lot type and lot, with q cast
                // to numeric(16,2); MAX picks one lot label per group. The left join keeps
                // movements whose article is missing, with a null eur_pmp_inventari.
                string Sql = "SELECT Moviments.Seccio, Moviments.CodArticle,magatzem,tipus_lot,lot,MAX(lot_etiqueta) as lot_etiqueta, SUM(cast(q as numeric(16,2))) AS Estoc,articles.eur_pmp_inventari FROM dbo.Moviments " +
                                                    " LEFT OUTER JOIN Articles" +
                                                    "\r\nON Moviments.Seccio = articles.Seccio AND Moviments.CodArticle = articles.CodArticle WHERE 1=1";
                // Only an upper date bound is applied, so the sum covers all movements up to
                // Hasta.
                Sql = Sql + (Funciones.IsDate(Hasta) == false ? string.Empty : string.Format(" AND Data<='{0}'", Funciones.FechaConHoraMaxima(Hasta.Value)));
                // The section filter is qualified with Moviments because Articles also has a
                // Seccio column.
                if (SeccionOrigen.HasValue()) { Sql = Sql + " AND Moviments.Seccio='" + SeccionOrigen.Replace("'", "''") + "'"; }
                // Groups whose stock sums to zero are dropped, and the rest are ordered by
                // section, article and warehouse.
                Sql = Sql + " GROUP BY Moviments.Seccio, Moviments.CodArticle,magatzem,tipus_lot,lot,articles.eur_pmp_inventari " +
                                                    " HAVING SUM(cast(q as numeric(16,2)))<>0 order by Moviments.seccio,Moviments.CodArticle,Magatzem";
                DataTable dtMov = BD.TornaDataSetConsulta(Sql, true).Tables[0];
                worker.ReportProgress(100, "Generando ajuste de inventario");
                // The whole table goes to the service together with the centre, the series for
                // other documents and the Hasta date.
                ObjGlobal objGlobal = Servicio.Proxi.GeneraAjusteInventarioConEstocCDSolrelor(Centro, SerieOtrosDoc, dtMov, Hasta.ToDateTime());
                Servicio.Close();
                // A false Estado adds the service message and reports "Errores" without throwing.
                if (objGlobal.Estado == false)
                {
                    string texto = objGlobal.Mensaje;
                    ErrorList.Add(texto.ToString());
                    worker.ReportProgress(100, "Errores");
                }
                else
                {
                    worker.ReportProgress(100, "Completado");
                }
            }
            catch (Exception ex)
            {
                // Exception message plus any inner message after a carriage return.
                string texto = aux_codigo + "-->";
                texto = ex.Message;
                texto = texto + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                ErrorList.Add(texto.ToString());
            }
        }
      
    }
}
