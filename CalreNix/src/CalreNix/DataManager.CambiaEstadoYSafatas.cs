/*
 * Part of DataManager that changes the state of stored documents and runs lookups for digital
 * signatures, Safata records, lot traceability and invoice against delivery-note totals. Most
 * methods take a request, query the shared db context and return a new ObjGlobal whose Estado
 * marks success and whose Mensaje carries the error text. The three state-change methods find a
 * record by series and number, copy fields onto it and call SaveChanges once at the end, whether
 * or not a record was found. Several lookups build raw SQL and run it through ExecuteStoreQuery or
 * ExecuteStoreCommand instead of LINQ.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;



namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Finds the stored load sheet with the request's Serie and Numero and copies onto it only
        /// the fields the request sets. A match gives Estado true. With no match, Estado keeps its
        /// default and Mensaje says the sheet does not exist.
        /// </summary>
        public ObjGlobal HojaCargaCambiaEstado(ObjGlobal hGlobal)
        {
            ObjGlobal obj = new ObjGlobal { opEspecial = OperacionEspecial.HOJA_CARGA_CAMBIA_ESTADO };
            // Deserialization runs before the try, so a failure here reaches the caller as an
            // exception and is not turned into an error ObjGlobal.
            Hoja_carga_cabecera hoja = hGlobal.DeSerializa<Hoja_carga_cabecera>();
            try
            {
                Hoja_carga_cabecera hojaBD = db.Hoja_carga_cabecera.FirstOrDefault(x => x.Serie == hoja.Serie && x.Numero == hoja.Numero);
                if (hojaBD != null)
                {
                    // A null Estado or Estado_control_carga means keep the stored value, so a
                    // caller can send a partial header.
                    if (hoja.Estado != null)
                        hojaBD.Estado = hoja.Estado;
                    if (hoja.Estado_control_carga != null)
                        hojaBD.Estado_control_carga = hoja.Estado_control_carga;
                    // Null already means keep the stored value, so the date 9999-09-09 is the
                    // marker that clears the end time. That date writes null, any other non-null
                    // date is copied, and null leaves the field as it is.
                    if (hoja.Fecha_hora_carga_fin == new DateTime(9999, 9, 9))
                        hojaBD.Fecha_hora_carga_fin = null;
                    else
                    if (hoja.Fecha_hora_carga_fin != null)
                        hojaBD.Fecha_hora_carga_fin = hoja.Fecha_hora_carga_fin;
                    // ApplyChanges hands the tracked changes of the self-tracking entity to the
                    // context so the SaveChanges below writes them.
                    db.Hoja_carga_cabecera.ApplyChanges(hojaBD);
                    obj.Estado = true;
                }
                else
                {
                    obj.Mensaje = "Hoja de carga inexistente";
                }
                // Runs on both branches. When no sheet matched, it writes only changes already
                // pending in db.
                db.SaveChanges();
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en la actualizacion de la hoja de carga: " + ex.Message;
                // The inner exception's message, where the database error usually sits, is added
                // after a carriage return.
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }
        /// <summary>
        /// Same find-and-update flow for an Op, matched by Fk_serie and Numero. Unlike the load
        /// sheet, Estado is copied with no null check.
        /// </summary>
        public ObjGlobal OpCambiaEstado(ObjGlobal hGlobal)
        {
            ObjGlobal obj = new ObjGlobal { opEspecial = OperacionEspecial.OP_CAMBIA_ESTADO };
            Op hoja = hGlobal.DeSerializa<Op>();
            try
            {
                Op opBD = db.Ops.FirstOrDefault(x => x.Fk_serie == hoja.Fk_serie && x.Numero== hoja.Numero);
                if (opBD != null)
                {
                    opBD.Estado = hoja.Estado;
                    
                    db.Ops.ApplyChanges(opBD);
                    obj.Estado = true;
                }
                else
                {
                    obj.Mensaje = "Op inexistente";
                }
                db.SaveChanges();
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en la actualizacion de la OP: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }
        /// <summary>
        /// Same find-and-update flow for a SEPA header matched by Serie and Numero. Only Estado is
        /// copied, with no null check.
        /// </summary>
        public ObjGlobal DocumentoSepaCambiaEstado(ObjGlobal sepaGlobal)
        {
            ObjGlobal obj = new ObjGlobal { opEspecial = OperacionEspecial.DOCUMENTO_SEPA_CAMBIA_ESTADO };
            Sepa_cabecera sepa = sepaGlobal.DeSerializa<Sepa_cabecera>();
            try
            {
                Sepa_cabecera sepaBD = db.Sepa_cabecera.FirstOrDefault(x => x.Serie == sepa.Serie && x.Numero == sepa.Numero );
                if (sepaBD != null)
                {
                    sepaBD.Estado = sepa.Estado;
                    db.Sepa_cabecera.ApplyChanges(sepaBD);
                    obj.Estado = true;
                }
                else
                {
                    obj.Mensaje = "Documento SEPA inexistente";
                }
                db.SaveChanges();
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en la actualizacion de la hoja de carga: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }
        /// <summary>
        /// Sets a new price on one document line. For SerieTipoDoc "AC" it loads the whole purchase
        /// delivery note, changes the line's gross price, recomputes the amounts and saves through
        /// the repository. Any other type updates the Movimiento whose Id is lin.Id.
        /// </summary>
        public ObjGlobal AsignaPrecioLineaMovimiento(LineasMovimientos lin)  
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                if (lin.SerieTipoDoc == "AC") 
                {
                    
                    Alb_compraRepository repoMaestro = new Alb_compraRepository(db, Variables);
                    // The eager loads bring the header's related data and the lines' taxes,
                    // allocations, lots, articles and analytic centres into the graph before
                    // tracking starts.
                    Alb_compra alb = db.Alb_compra
                    .Include("Divisa1")
                    .Include("Formas_de_pago")
                    .Include("Formas_envio")
                    .Include("Alb_compra_lineas")
                    .Include("Personas_direcciones")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Persona2")
                    .Include("Persona3")
                    .Include("Porte1")
                    .Include("Alb_compra_impuestos")
                    .Include("Alb_compra_ivas")
                    .Include("Alb_compra_lineas.Alb_compra_lineas_impuestos")
                    .Include("Alb_compra_lineas.Alb_compra_repartos")
                    .Include("Alb_compra_lineas.Alb_compra_lineas_lotes")
                    .Include("Alb_compra_lineas.Alb_compra_lineas_lotes.Almacene")
                    .Include("Alb_compra_lineas.Articulo")
                    .Include("Alb_compra_lineas.Iva")
                    .Include("Alb_compra_lineas.Centros_analiticos")
                    .Include("Alb_compra_lineas.Centros_analiticos1")
                    .SingleOrDefault(e => e.Serie == lin.Serie && e.Numero == lin.Numero);

                    // Tracking must start before the edits so that the change tracker records them
                    // for the save.
                    alb.StartTracking();
                    var linea = alb.Alb_compra_lineas.FirstOrDefault(x => x.Linea == lin.Linea);
                    // When no line has the requested number, no price changes, but the totals are
                    // still recomputed and the note is still saved.
                    if (linea != null)
                    {
                        linea.StartTracking();
                        linea.Precio_bruto = lin.NuevoPrecio;
                        // Line amounts are rebuilt from the new gross price using the header's
                        // Dto_pp and Dto_esp discounts and its currency.
                        linea.ActualizaImportes(alb.Dto_pp, alb.Dto_esp, alb.Divisa1);
                    }
                    // Header subtotals and totals are recomputed after the line change so that
                    // they agree with the lines.
                    alb.ActualizaSubTotalesYTotales();
                    repoMaestro.Alb_compra_GuardaAlbaran(alb, false);
                }
                else
                { 
                    MovimientoRepository repoMov = new MovimientoRepository(db, Variables);
                    Movimiento mov = repoMov.GetById(lin.Id);
                    mov.StartTracking();
                    // The current price goes to Precio_original before it is overwritten. Two
                    // changes 10→12→15 leave Precio_original at 12, the price just before the
                    // latest change.
                    mov.Precio_original = mov.Precio;
                    mov.Precio = lin.NuevoPrecio;
                    // The state is set to Modified explicitly so that Update persists the entity.
                    mov.ChangeTracker.State = ObjectState.Modified;
                    repoMov.Update(mov);
                }
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en la actualizacion de la hoja de carga: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;

            }
        }

        /// <summary>
        /// Checks for a signature by series and number, with no identification.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Serie,long Numero )
        {
            return DocIsSigned(TipoSerie,Serie,Numero,null);
        }

        /// <summary>
        /// Checks for a signature by identification, passing no series and number 0.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Identificacion)
        {
            return DocIsSigned(TipoSerie, null, 0,Identificacion);
        }

        /// <summary>
        /// Returns whether Firmas_digitales_docs holds a row for the document. Types "X_FO" and
        /// "XD23" match on SerieTipoDoc and Identificacion, and every other type matches on
        /// SerieTipoDoc, Serie and Numero. Null arguments become empty strings, so the series
        /// overload called with "X_FO" searches for Identificacion = ''. The CASE EXISTS returns a
        /// single BIT row, which FirstOrDefault turns into true or false.
        /// </summary>
        private bool DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion)
        {
            bool res;
            if (TipoSerie == "X_FO" || TipoSerie == "XD23")
                res = db.ExecuteStoreQuery<bool>("SELECT CASE WHEN EXISTS (SELECT * FROM Firmas_digitales_docs WHERE SerieTipoDoc={0} AND Identificacion={1}) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", TipoSerie, Identificacion ?? string.Empty).FirstOrDefault();
            else
                res = db.ExecuteStoreQuery<bool>("SELECT CASE WHEN EXISTS (SELECT * FROM Firmas_digitales_docs WHERE SerieTipoDoc={0} AND Serie={1} AND Numero={2}) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", TipoSerie ?? string.Empty, Serie ?? string.Empty, Numero).FirstOrDefault();

            return res;
        }

        public ObjGlobal GetSafatas(SafatasCondicion condicion)
        {
            // "WHERE 1=1" lets every optional filter start with AND. The Safata column is returned
            // again as Safata1 because a C# member cannot share its class's name, so a property of
            // the Safata type can bind to it.
            string query = "SELECT Safata as Safata1, * FROM Safata WHERE 1=1";
            List<object> parametros = new List<object>();
            
            // Serie and Cooperativa go in as SqlParameters. A null, empty or blank value adds no
            // filter.
            if (!condicion.Serie.IsNullOrEmptyOrWhiteSpace())
            {
                query += " AND Serie=@serie";
                parametros.Add(new SqlParameter("@serie", condicion.Serie));
            }

            if (!condicion.Cooperativa.IsNullOrEmptyOrWhiteSpace())
            {
                query += " AND Fk_persona_solrelor=@cooperativa";
                parametros.Add(new SqlParameter("@cooperativa", condicion.Cooperativa));
            }

            // A bound of 0 means no bound. NumeroDesde 10 with NumeroHasta 0 gives only "Safata >=
            // 10".
            if (condicion.NumeroDesde != 0)
                query += string.Format(" AND Safata >= {0}", condicion.NumeroDesde);

            if (condicion.NumeroHasta != 0)
                query += string.Format(" AND Safata <= {0}", condicion.NumeroHasta);

            // The date bounds are inserted into the SQL text as literals, and each applies only
            // when IsDate accepts it.
            if (condicion.FechaDesde.IsDate())
                query += " AND Fecha >= " + condicion.FechaDesde.DTSqlServer();

            if (condicion.FechaHasta.IsDate())
                query += " AND Fecha <= " + condicion.FechaHasta.DTSqlServer();

            query += " ORDER BY Fecha";

            // ExecuteStoreQuery maps result columns to Safata properties by name. The rows come
            // back ordered by Fecha.
            List<Safata> safatas = db.ExecuteStoreQuery<Safata>(query, parametros.ToArray()).ToList();
            if (safatas == null)
                return null;

            return new ObjGlobal(safatas);
        }

        /// <summary>
        /// Reads the person's Ultima_etiqueta_safata. A missing person or a null column gives -1,
        /// and otherwise the stored value is returned. A null code is searched as an empty string.
        /// </summary>
        public ObjGlobal GetContadorEtiquetasSafata(string codigoPersona)
        {
            string query = "SELECT Ultima_etiqueta_safata FROM Personas WHERE Codigo ={0}";
            long? sig = db.ExecuteStoreQuery<long?>(query, codigoPersona ?? string.Empty).FirstOrDefault();

            // Faltan datos para la operacion
            if (!sig.HasValue)
                return new ObjGlobal(-1);

            // OK
            return new ObjGlobal(sig);
        }

        /// <summary>
        /// Writes the person's label counter back and wraps the affected-row count. The count is 0
        /// when no person has that Codigo.
        /// </summary>
        public ObjGlobal SetContadorEtiquetasSafata(Persona persona)
        {
            string query = "UPDATE Personas SET Ultima_etiqueta_safata={0} FROM Personas WHERE Codigo ={1}";
            return new ObjGlobal(db.ExecuteStoreCommand(query, persona.Ultima_etiqueta_safata, persona.Codigo ?? string.Empty));
        }


      

        /// <summary>
        /// Traces backwards: it lists earlier entries of the same article and lot in the same
        /// centre and warehouse. An entry must have a positive Cantidad and a Fecha_hora before the
        /// movement's date, and the movement itself is excluded. The list is serialized into the
        /// result.
        /// </summary>
        public ObjGlobal GetEntradasBottomUp(ItemTrazabilidad mov)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                var lista = db.V_Movimientos.Where(x => x.Id != mov.Id && x.Fk_centro == mov.Fk_centro && x.Lote == mov.Lote && x.Almacen == mov.Fk_almacen && x.Fecha_hora < mov.Fecha && x.Cantidad > 0 && x.Articulo == mov.Fk_articulo).ToList();
                obj.Estado = true;
                obj.Serializa(lista);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en GetSalidasBottomUp: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }

        }

        /// <summary>
        /// Same filter as the backward trace but with no date limit, so it returns every entry of
        /// the article and lot, earlier or later, except the given movement.
        /// </summary>
        public ObjGlobal GetTodasLasEntradasDeArticuloLote(V_Movimientos mov)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                var lista = db.V_Movimientos.Where(x => x.Id != mov.Id && x.Fk_centro == mov.Fk_centro && x.Lote == mov.Lote && x.Almacen == mov.Almacen && x.Cantidad > 0 && x.Articulo == mov.Articulo).ToList();
                obj.Estado = true;
                obj.Serializa(lista);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en GetTodasLasEntradasDeArticuloLote: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Lists sales invoices whose total differs from the sum of the totals of the delivery
        /// notes ('AV') linked from their lines. The DISTINCT subquery counts a note once even when
        /// several lines of one invoice point to it. An invoice of 100 linked to notes of 60 and 30
        /// sums to 90, so it passes the HAVING and is listed. No try is used, so query errors
        /// propagate.
        /// </summary>
        public ObjGlobal GetListaImportesFacVentaAlbVentaComparar(ImportesFacturasAlbaranesVenta aux)
        {
            ObjGlobal obj = new ObjGlobal();
            string query = "SELECT Serie_factura as Serie,Numero_factura as Numero,B.Fecha_hora as Fecha,B.Total_factura as Importe_factura,SUM( A.Total_factura) as Importe_albaranes FROM Alb_venta A INNER JOIN\r\n(select DISTINCT F.Serie as Serie_factura,F.Numero as Numero_factura,F.Total_factura,F.Fecha_hora,Serie_doc_asociado ,Numero_doc_asociado from Facturas_Venta_lineas L INNER JOIN Facturas_venta F\r\nON F.Serie=L.Serie AND F.Numero=L.Numero\r\n WHERE Tipo_doc_asociado='AV'";
            // SQL Server reads these literals with style 103 (day/month/year). The bounds are
            // widened to the first and last time of their days.
            if (aux.Fecha_desde != null) query += " AND F.Fecha_hora>=CONVERT(Datetime,'" + aux.Fecha_desde.FechaConHoraMinima().ToString() + "',103)";
            if (aux.Fecha_hasta != null) query += " AND F.Fecha_hora<=CONVERT(Datetime,'" + aux.Fecha_hasta.FechaConHoraMaxima().ToString() + "',103)";
            query += ") B ON A.Serie=B.Serie_doc_asociado AND A.Numero=B.Numero_doc_asociado\r\n group by Serie_factura,Numero_factura,B.Total_factura,B.Fecha_hora\r\n  HAVING B.Total_factura<>SUM( A.Total_factura) \r\n order by Serie_factura,Numero_factura";

            var lista = db.ExecuteStoreQuery<ImportesFacturasAlbaranesVenta>(query).ToList();
            // Estado false with no data means no invoice differs. It is not an error.
            if (lista.Any())
            {
                obj.Estado = true;
                obj.Serializa(lista.ToList());
                return obj;
            }
            obj.Estado = false;
            return obj;
        }


    }

}
