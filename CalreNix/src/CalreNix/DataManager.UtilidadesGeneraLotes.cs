/*
 * Maintenance utilities on DataManager. Each one returns an ObjGlobal tagged with its
 * OperacionEspecial, with Estado true on success, or false on a caught exception with a message
 * that appends any inner exception message. Two methods work through records in an optional date
 * range from cond: one rebuilds purchase invoice due dates and one creates lots from harvest
 * delivery lines. The others run SQL on the shared db context to copy packaging from technical
 * sheets, trim spaces from lot codes and create lot masters for stock that has none. Loops save
 * each item with SaveChanges, so a failure midway leaves earlier items saved.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using Globales;
using BelteFen;


namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Rebuilds due dates for purchase invoices. Invoices with any due date that has a
        /// collected amount above zero or is closed are skipped, so paid schedules are not
        /// rewritten.
        /// </summary>
        public ObjGlobal RegeneraVencimientosFacCompraNUEVO(Condicion cond)
        {
            ObjGlobal Obj = new ObjGlobal();
            Obj.opEspecial = OperacionEspecial.UTILIDAD_REGENERA_VENC_FAC_COMPRA;
            try
            {

                string squery = "";

                Fac_compraRepository tRepFactura = new Fac_compraRepository(db,Variables);
                cartera_vencimientosRepository tVencimientosRepository = new cartera_vencimientosRepository(db, Variables);

                // WHERE 1=1 lets each optional date filter be appended with AND. With neither date
                // valid, every invoice is returned.
                squery = "SELECT Serie,Numero FROM Fac_compra WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                    squery += " AND  Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                // AddDays(1) together with a strict less-than covers the whole end day. For
                // example, FechaFin on the 10th gives Fecha_hora before the 11th.
                if (cond.FechaFin.EsFechaValida())
                    squery += " AND  Fecha_hora<" + cond.FechaFin.ToDateTime().AddDays(1).DTSqlServerHoraMin();

                var lstFacs = db.ExecuteStoreQuery<SerieNumero>(squery).ToList();
                
                foreach (var FacVenta in lstFacs)

                {
                    //comprobamos que no hay ya formas de vencimientos
                    if (!db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "FC" && x.serie_documento == FacVenta.Serie
                        && x.numero_documento == FacVenta.Numero && ((x.importe_cobrado != null && x.importe_cobrado > 0) || x.Cerrado == true)))
                    {
                        // With AuxBool true the run only fills gaps: an invoice with any existing
                        // due date, even an unpaid one, is left as it is.
                        if (cond.AuxBool == true)
                        {
                            if (db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "FC" && x.serie_documento == FacVenta.Serie
                            && x.numero_documento == FacVenta.Numero))
                                continue;
                        }

                        



                        // Existing due dates are deleted before the invoice is loaded, so that
                        // Vencimientos reflects what remains after the delete. Only invoices
                        // without a due date that is closed or has a collected amount above zero
                        // get this far.
                        squery = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='FC' AND Serie_documento={0} AND Numero_documento={1}";

                        // Serie and Numero are passed as {0} and {1} placeholders to
                        // ExecuteStoreCommand rather than joined into the SQL text.
                        db.ExecuteStoreCommand(squery, FacVenta.Serie, FacVenta.Numero);

                        Fac_compra tFac = tRepFactura.GetByIdIncludeLineas(FacVenta.Serie, FacVenta.Numero);

                        // The loaded Vencimientos are tested again for collected or closed entries
                        // before ActualizaVencimientos regenerates the schedule.
                        if(!tFac.Vencimientos.Any(x=> (x.importe_cobrado>0 && x.importe_cobrado!=null) || x.Cerrado==true)) //Si no hay importe cobrado ni cerrado en vencimientos relacionadas
                        {
                            tFac.ActualizaVencimientos();

                            // Regenerated due dates are added to the context and saved per
                            // invoice, so invoices handled before a later exception stay saved
                            // even though the catch reports failure.
                            foreach (var v in tFac.Vencimientos)
                                db.cartera_vencimientos.AddObject(v);

                            db.SaveChanges();
                        }
                    }


                }

                // Estado is true even when no invoice matched the range.
                Obj.Estado = true;
                return Obj;
            }
            catch (Exception ex)
            {
                Obj.Estado = false;
                Obj.Mensaje = "Error en la generacion vencimientos: " + ex.Message;
                Obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                Obj.AddException(ex);
                return Obj;
            }
        }


       

        /// <summary>
        /// Creates a Lote for each inventory line of a harvest delivery whose article and lot code
        /// pair has no lot yet.
        /// </summary>
        public ObjGlobal UTILIDAD_GENERA_LOTES_Y_REPARTOS_SI_NO_EXISTEN_ALB_COSECHA(Condicion cond)
        {
            ObjGlobal Obj = new ObjGlobal();
            Obj.opEspecial = OperacionEspecial.UTILIDAD_GENERA_LOTES_Y_REPARTOS_SI_NO_EXISTEN_ALB_COSECHA;
            try
            {

                string squery = "";

                // The date filters are appended to the join's ON clause. DISTINCT reduces the
                // one-row-per-line join result to one row per delivery.
                squery = "SELECT DISTINCT L.Serie,L.Numero from Alb_liq_lin L INNER JOIN  Alb_liq C ON C.Serie=L.Serie AND C.Numero=L.Numero";
                if (cond.FechaInicio.EsFechaValida())
                    squery += " AND  Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    squery += " AND  Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMin();

                var lstalbs = db.ExecuteStoreQuery<SerieNumero>(squery).ToList();

                
                // The full delivery is loaded per row, so large ranges mean one load per delivery.
                foreach (SerieNumero albcosecha in lstalbs)
                {
                    Alb_liqRepository albliqlin = new Alb_liqRepository(db, Variables);
                    var alb = albliqlin.Alb_liq_GetByIdIncludesTotal(albcosecha.Serie, albcosecha.Numero);//tiene que ser "alb_liq_GetByIdIncludes" o "alb_liq_GetByIdIncludesTotal", si no da error al querer en repartos pasar las lineas a nueva repository


                    foreach (var lin in alb.Alb_liq_lin)
                    {
                        // Lines marked No_inventariable never get a lot.
                        if (lin.No_inventariable == true)
                            continue;

                        // A lot is identified by the article and lot code pair. When a match
                        // exists, nothing is created for the line.
                        var lote = db.Lotes.Include("Lotes_variedades").FirstOrDefault(x => x.Fk_articulo == lin.Articulo
                        && x.Lote1 == lin.Lote);

                        // Lines without an article or a lot code are skipped. Because each new lot
                        // is saved at once, later lines that share the same pair find it and do
                        // not create a duplicate.
                        if (lote == null && lin.Articulo!=null && lin.Lote != null)
                        {
                            lote = new Lote();
                            lote.Id = Guid.NewGuid();
                            lote.Fk_articulo = lin.Articulo;
                            lote.Lote1 = lin.Lote;
                            // The lot takes the delivery date, not a date from the line.
                            lote.Fecha_lote = alb.Fecha;
                            // Grado comes from the line's analysis parameter marked as Grado. The
                            // null-conditional leaves it null when the line has no such parameter.
                            lote.Grado = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)ParametrosAnalisisFijos.Grado)?.Valor.ToDecimalNullable();
                            lote.Tipo_lote = (byte)TipoLoteEnum.Coop;

                            AñadeLotesVariedadesSiNoExisten(lote);

                            db.Lotes.ApplyChanges(lote);
                            db.SaveChanges();

                        }
                    }
                }

                Obj.Estado = true;
                return Obj;
            }
            catch (Exception ex)
            {
                Obj.Estado = false;
                Obj.Mensaje = "Error en la generacion de lotes de albaranes cosecha: " + ex.Message;
                Obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                Obj.AddException(ex);
                return Obj;
            }
        }

    

        /// <summary>
        /// A single set-based UPDATE overwrites Fk_envase on every article whose technical sheet
        /// has a non-null packaging. Articles without a sheet, or whose sheet packaging is null,
        /// keep their value.
        /// </summary>
        public ObjGlobal SOBREESCRIBIR_ENVASE_FICHA_TECNICA_A_FICHA_ARTICULO()
        {
            ObjGlobal Obj = new ObjGlobal();
            Obj.opEspecial = OperacionEspecial.SOBREESCRIBIR_ENVASE_FICHA_TECNICA_A_FICHA_ARTICULO;
            try
            {

                string squery = "";

                squery = "UPDATE A SET A.Fk_envase=FT.Fk_articulo_envase FROM Articulos A INNER JOIN FT_articulos FT ON A.codigo=FT.Fk_articulo WHERE FT.Fk_articulo_envase IS NOT NULL";

                db.ExecuteStoreCommand(squery);

                Obj.Estado = true;
                return Obj;
            }
            catch (Exception ex)
            {
                Obj.Estado = false;
                Obj.Mensaje = "Error en sobreescribir envase de ficha técnica a ficha de articulos: " + ex.Message;
                Obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                Obj.AddException(ex);
                return Obj;
            }
        }



        /// <summary>
        /// Trims leading and trailing spaces from lot codes, first in Lotes and then in every lot
        /// column across tables.
        /// </summary>
        public ObjGlobal LIMPIA_ESPACIOS_LOTES_LEFT_RIGHT()
        {
            ObjGlobal Obj = new ObjGlobal();
            Obj.opEspecial = OperacionEspecial.LIMPIA_ESPACIOS_LOTES_LEFT_RIGHT;
            try
            {
               
                // XACT_ABORT with TRY/CATCH runs the DELETE and UPDATE as one transaction: any
                // error rolls both back and THROW passes it to the C# catch. The DELETE goes first
                // because trimming a padded code that already exists trimmed for the same article
                // would duplicate the pair. For example, with "A1 " and "A1" on one article, "A1 "
                // is deleted and "A1" kept. The UPDATE then trims the remaining padded codes whose
                // trimmed value is not present.
                string squery = @"SET XACT_ABORT ON;
                        BEGIN TRY
                            BEGIN TRAN;    
                            ;WITH Dirty AS (
                                SELECT Fk_articulo, Lote, TRIM(Lote) AS LoteTrim
                                FROM dbo.Lotes
                                WHERE Lote <> TRIM(Lote)
                            )
                            DELETE l
                            FROM dbo.Lotes l
                            JOIN Dirty d
                              ON d.Fk_articulo = l.Fk_articulo
                             AND d.Lote        = l.Lote
                            WHERE EXISTS (
                                SELECT 1
                                FROM dbo.Lotes x
                                WHERE x.Fk_articulo = d.Fk_articulo
                                  AND x.Lote        = d.LoteTrim
                            );
                            UPDATE l
                               SET Lote = TRIM(l.Lote)
                            FROM dbo.Lotes l
                            WHERE l.Lote <> TRIM(l.Lote)
                              AND NOT EXISTS (
                                  SELECT 1
                                  FROM dbo.Lotes x
                                  WHERE x.Fk_articulo = l.Fk_articulo
                                    AND x.Lote        = TRIM(l.Lote)
                              );

                            COMMIT;
                        END TRY
                        BEGIN CATCH
                            IF XACT_STATE() <> 0 ROLLBACK;
                            THROW;
                        END CATCH;";

                db.ExecuteStoreCommand(squery);
                


                // Builds one UPDATE per column named lote, lote_etiqueta or Fk_lote in any table
                // whose system_type_id is in the listed set, then runs them together. This is a
                // separate command after the committed first step, so an error here leaves Lotes
                // already cleaned.
                string squery2 = @"DECLARE @sql NVARCHAR(MAX) = N'';
                            SELECT @sql = @sql +
                                'UPDATE ' + QUOTENAME(t.name) + 
                                ' SET ' + QUOTENAME(c.name) + ' = LTRIM(RTRIM(' + QUOTENAME(c.name) + '));' + CHAR(13)
                            FROM sys.columns c
                            JOIN sys.tables t ON c.object_id = t.object_id
                            WHERE c.name IN ('lote', 'lote_etiqueta','Fk_lote')
                              AND c.system_type_id IN (167,175,231,239);
                            EXEC sp_executesql @sql; ";

                db.ExecuteStoreCommand(squery2);

                Obj.Estado = true;
                return Obj;
            }
            catch (Exception ex)
            {
                Obj.Estado = false;
                Obj.Mensaje = "Error Limpiando espacios de lotes: " + ex.Message;
                Obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                Obj.AddException(ex);
                return Obj;
            }
        }


        /// <summary>
        /// Creates lot masters for stock lots that have none.
        /// </summary>
        public ObjGlobal UTILIDAD_GENERA_LOTES_DE_ESTOC_QUE_NO_ESTE_REGISTRADO()
        {
            ObjGlobal Obj = new ObjGlobal();
            Obj.opEspecial = OperacionEspecial.UTILIDAD_GENERA_LOTES_DE_ESTOC_QUE_NO_ESTE_REGISTRADO;
            try
            {

                string squery = "";

                // Only stock rows with no Id_lote and a positive quantity count. Grouping by
                // article and lot gives one lot per pair, dated by its earliest Fecha_hora.
                squery = "select DISTINCT Articulo,Lote,MIN(Fecha_hora) as Fecha_hora from V_estoc_lote where Id_lote IS NULL AND Cantidad>0 " +
                         " GROUP BY Articulo,Lote " ;

                DataSet dlotes = TornaDataSetConsulta(squery);


                // Unlike the other utilities, an empty result is reported as a failure, with
                // Estado false and a message.
                if (dlotes.Tables[0].Rows.Count == 0)
                {
                    Obj.Estado = false;
                    Obj.Mensaje = "Error en la generacion de lotes: No hay ningún lote en estoc sin su dato maestro";
                    return Obj;
                }

                foreach (DataRow row in dlotes.Tables[0].Rows)
                {
                                      
                    // These lots get only an id, article, code and date. No Grado, Tipo_lote or
                    // varieties are set, unlike lots from harvest deliveries.
                    var lote = new Lote();
                    lote.Id = Guid.NewGuid();
                    lote.Fk_articulo = row["Articulo"].ToString();
                    lote.Lote1 = row["Lote"].ToString();
                    lote.Fecha_lote = row["Fecha_hora"].ToDateTimeNullable();

                    db.Lotes.ApplyChanges(lote);
                    // Each lot is saved on its own, so an exception midway keeps the lots already
                    // created.
                    db.SaveChanges();
                    
                }

                Obj.Estado = true;
                // string1 carries the number of lots created, which equals the number of rows read
                // because every row produces one lot.
                Obj.string1 = dlotes.Tables[0].Rows.Count.ToString();
                return Obj;
            }
            catch (Exception ex)
            {
                Obj.Estado = false;
                Obj.Mensaje = "Error en la generacion de lotes de albaranes cosecha: " + ex.Message;
                Obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                Obj.AddException(ex);
                return Obj;
            }
        }
    }
}
