/*
 * Maintenance routines on the shared data context `db`. Each one returns an `ObjGlobal` whose
 * `Estado` reports success; on failure it also carries a message joining the outer and inner
 * exception texts, plus the exception itself. One routine rebuilds sales-invoice due dates over a
 * date range. Others recompute accounting VAT on purchase-invoice VAT lines, or give each client a
 * discount group named after the client. Others set or clear the integration date on one invoice
 * or journal entry. The inventory routines merge open headers with the same date and centre inside
 * a `TransactionScope`, using raw SQL, and one of them then splits the merged lines into one
 * header per warehouse.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Mapster;
using BelteFen;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.EntityClient;
using Globales;

namespace CalreNix
{
    public partial class DataManager
    {


        /// <summary>
        /// Picks sales invoices by optional date bounds, deletes each one's "FV" rows in
        /// cartera_vencimientos, reloads the invoice and rebuilds its due dates with
        /// ActualizaVencimientos. Each invoice is saved separately, so invoices already handled
        /// stay committed if a later one throws.
        /// </summary>
        public ObjGlobal RegeneraVencimientosFacVentaNUEVO(BelteFen.Condicion cond)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            tGlobal.opEspecial= Globales.OperacionEspecial.UTILIDAD_REGENERA_VENC_FAC_VENTA;
            try
            {

                string sql = "";
                var facVentaRepo = new Facturas_ventaRepository(this.db, Variables);
                var vencimientosRepo = new cartera_vencimientosRepository(this.db, Variables);

                // "1=1" lets each optional filter be appended as " AND ..."; if neither date is
                // valid, every invoice is selected.
                sql = "SELECT Serie,Numero FROM Facturas_venta WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND  Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND  Fecha_hora<="  + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }

                // ExecuteStoreQuery maps the result columns to SerieNumero by their names, so the
                // SELECT list must keep the names Serie and Numero.
                List<SerieNumero> lstRes = db.ExecuteStoreQuery<SerieNumero>(sql).ToList();
                foreach (var FacVenta in lstRes)
                {

                    // comprobamos que tienen 
                    if (this.db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "FV" && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero
                    && x.importe_cobrado != null && x.importe_cobrado > 0
                    && x.Cerrado == true))
                    {
                        // The inner Any always holds once the outer check has found a closed,
                        // collected row for this invoice. So with AuxBool true such an invoice is
                        // skipped and keeps its due dates. With AuxBool false it falls through to
                        // the delete.
                        if (cond.AuxBool==true)
                        {
                            // si tiene alguno cerrado vamos al siguente de lst res para no borrar los vencimientos
                            if (this.db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "FV" && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero))
                            {

                                continue;
                            }
                        }
                    }



                    // {0} and {1} are passed to ExecuteStoreCommand as parameters. The delete runs
                    // against the database at once, outside SaveChanges and before the invoice is
                    // reloaded.
                    sql = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='FV' AND Serie_documento={0} AND Numero_documento={1}";
                    db.ExecuteStoreCommand(sql, FacVenta.Serie, FacVenta.Numero);
                    Facturas_venta fac = facVentaRepo.GetByIdIncludeLineas(FacVenta.Serie, FacVenta.Numero);

                    // New due dates are added only when none of the reloaded invoice's
                    // Vencimientos has an amount collected or is closed.
                    if (!fac.Vencimientos.Any(x => x.importe_cobrado > 0 || x.Cerrado == true))
                    {
                        fac.ActualizaVencimientos();
                        foreach (var venc in fac.Vencimientos)
                        {
                            this.db.cartera_vencimientos.AddObject(venc);
                        }
                        // Saving inside the loop writes this invoice's new due dates before the
                        // next invoice is processed.
                        this.db.SaveChanges();
                    }
                }
                    tGlobal.Estado = true;
                return tGlobal;
            }
            catch (Exception ex)
            {
                // The catch covers the query, the deletes and the saves alike. Invoices saved
                // before the failure are not undone.
                tGlobal.Estado = false;
                tGlobal.Mensaje = "Error en la generacion vencimientos: " + ex.Message;
                tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                tGlobal.AddException(ex);
                return tGlobal;
            }

        }

        /// <summary>
        /// Loads every purchase-invoice VAT line into memory and copies the accounting VAT rate and
        /// offset account from the matching Ivas row. It recomputes the accounting VAT amount and
        /// saves everything with a single SaveChanges at the end.
        /// </summary>
        public ObjGlobal RecalculaIvasContablesFacCompra()
        {
            // The accounting rate is a percentage, so the product is divided by 100. For example,
            // a base of 250.00 at a rate of 21 gives 250 × 21 / 100 = 52.50 after Round(2).
            int factor = 100;
            ObjGlobal tGlobal = new ObjGlobal();
            tGlobal.opEspecial = Globales.OperacionEspecial.RECALCULO_IVAS_CONTABLES_FAC_COMPRA;
            try
            {
                var facVentaRepo = new Fac_compraRepository(this.db, Variables);
                var vencimientosRepo = new cartera_vencimientosRepository(this.db, Variables);


                foreach (var item in this.db.Fac_compra_ivas.ToList() )
                {
                    // This runs one query per line. If no Ivas row matches Codigo_iva, iva is null
                    // and the next line throws; the catch then returns Estado false with nothing
                    // saved, because SaveChanges comes only after the loop.
                    var iva =db.Ivas.FirstOrDefault(x => x.Codigo == item.Codigo_iva);
                    // A line whose VAT code has no accounting rate keeps its stored values, but it
                    // is still passed to ApplyChanges.
                    if (iva.Valor_iva_contable!=null)
                    {
                        item.Valor_iva_contable = iva.Valor_iva_contable;
                        item.Fk_cc_contrapartida = iva.Fk_cc_contrapartida;
                        item.Importe_iva_contable = ((item.Importe_base * item.Valor_iva_contable) / factor) . Round(2);
                    }
                    
                    this.db.Fac_compra_ivas.ApplyChanges(item);

                }
                this.db.SaveChanges();
                tGlobal.Estado = true;
                return tGlobal;
            }
            catch (Exception ex)
            {
                tGlobal.Estado = false;
                tGlobal.Mensaje = "Error en la actualizacion de tarifas: " + ex.Message;
                tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                tGlobal.AddException(ex);
                return tGlobal;
            }

        }

        /// <summary>
        /// Gives each client a discount group whose Descripcion equals the client's
        /// NombreCompletoRazonSocial. It reuses a group that already exists with that description,
        /// or creates one with the next free code, and saves all groups and clients together.
        /// </summary>
        public ObjGlobal CrearGruposDtoClienteYAsociar(bool sobreescribir)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            tGlobal.opEspecial= Globales.OperacionEspecial.CREAR_GRUPOS_DTO_CLIENTE_Y_ASOCIAR;
            try
            {
                // The next code is the highest existing code plus one. With no groups,
                // FirstOrDefault yields 0 and numbering starts at 1; with a highest code of 7 the
                // first new group gets 8.
                short Iteracion = this.db.Personas_grupos_dto.OrderByDescending(x => x.Codigo).Select(z=> z.Codigo).FirstOrDefault();
                Iteracion = (Iteracion == 0) ? (short)1 : (short)(Iteracion + 1) ;

                var PersonasGrupos = this.db.Personas_grupos_dto.ToList();
                // With sobreescribir true, clients that already have a group are reassigned as
                // well; with false, only clients without one are touched.
                foreach (var persona in this.db.Personas.Where(x => x.Cliente == true && (sobreescribir ||  !x.Fk_grupo_dto_cliente.HasValue)).ToList())
                {
                    var grupo = PersonasGrupos.FirstOrDefault(x => x.Descripcion == persona.NombreCompletoRazonSocial);
                    if (grupo == null)
                    {
                        grupo = new Personas_grupos_dto();
                        grupo.Codigo = Iteracion;
                        grupo.Descripcion = persona.NombreCompletoRazonSocial;
                        this.db.Personas_grupos_dto.AddObject(grupo);
                        // Each new group uses up one code, so groups created in the same run get
                        // consecutive codes.
                        Iteracion += 1;
                    }
                    if (grupo != null)
                    {
                        persona.Fk_grupo_dto_cliente = grupo.Codigo;
                        this.db.Personas.ApplyChanges(persona);

                    }

                }

                // New groups and client updates are written in one SaveChanges. A failure leaves
                // neither in the database.
                this.db.SaveChanges();
                tGlobal.Estado = true;
                return tGlobal;
            }
            catch (Exception ex)
            {
                tGlobal.Estado = false;
                tGlobal.Mensaje = "Error en creación de grupos de descuento: " + ex.Message;
                tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                tGlobal.AddException(ex);
                return tGlobal;
            }

        }

        /// <summary>
        /// Deserialises a sales invoice from fGlobal and finds the stored invoice by Serie and
        /// Numero. It then sets that invoice's Fecha_integracion to the incoming value, or clears
        /// it.
        /// </summary>
        public ObjGlobal FacturasVentaCambiaFechaIntegracion(ObjGlobal fGlobal)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            tGlobal.opEspecial = Globales.OperacionEspecial.FAC_VENTA_CAMBIA_FECHA_INTEGRACION;

            // This call sits outside the try, so an exception here reaches the caller instead of
            // becoming Estado false.
            Facturas_venta Fac = fGlobal.DeSerializa<Facturas_venta>();

            try
            {
                var entidad = this.db.Facturas_venta.FirstOrDefault(x => x.Serie == Fac.Serie && x.Numero == Fac.Numero);

                if (entidad!=null)
                {
                    // An incoming value that IsDate rejects clears the stored date to null, so
                    // callers can remove an integration date this way.
                    entidad.Fecha_integracion = (Fac.Fecha_integracion.IsDate()) ? Fac.Fecha_integracion : (DateTime?)null;
                    this.db.Facturas_venta.ApplyChanges(entidad);
                    tGlobal.Estado = true;
                }
                else
                {
                    // If no invoice is found, Estado is left unset and only the message is filled
                    // in. SaveChanges below still runs, with no change from this method.
                    tGlobal.Mensaje ="Factura inexistente";
                }

                this.db.SaveChanges();
                

                return tGlobal;

            }
            catch (Exception ex)
            {
                tGlobal.Estado = false;
                tGlobal.Mensaje = "Error en la actualizacion de la fecha de integración de la Factura de venta: " + ex.Message;
                tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                tGlobal.AddException(ex);
                return tGlobal;
            }

        }

        /// <summary>
        /// Does the same as the sales-invoice version, for Fac_compra rows keyed by Serie and
        /// Numero.
        /// </summary>
        public ObjGlobal FacturasCompraCambiaFechaIntegracion(ObjGlobal fGlobal)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            tGlobal.opEspecial = Globales.OperacionEspecial.FAC_COMPRA_CAMBIA_FECHA_INTEGRACION;

            // As with the sales version, deserialisation errors are not caught here.
            Fac_compra fac = fGlobal.DeSerializa<Fac_compra>();

            try
            {
                var entidad = this.db.Fac_compra.FirstOrDefault(x => x.Serie == fac.Serie && x.Numero == fac.Numero);

                if (entidad != null)
                {
                    entidad.Fecha_integracion = (fac.Fecha_integracion.IsDate()) ? fac.Fecha_integracion : (DateTime?)null;
                    this.db.Fac_compra.ApplyChanges(entidad);
                    tGlobal.Estado = true;
                }
                else
                {
                    tGlobal.Mensaje = "Factura inexistente";
                }

                this.db.SaveChanges();


                return tGlobal;

            }
            catch (Exception ex)
            {
                tGlobal.Estado = false;
                tGlobal.Mensaje = "Error en la actualizacion de la fecha de integración de la factura de compra: " + ex.Message;
                tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                tGlobal.AddException(ex);
                return tGlobal;
            }

        }
        /// <summary>
        /// Merges open inventory headers (Fecha_actualizacion_definitiva null) dated Fecha into the
        /// lowest-numbered header of each group. It moves the other headers' lines onto that header
        /// and deletes them.
        /// </summary>
        public ObjGlobal UnificaInventariosPorCentroFecha(ObjGlobal fGlobal)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            var Fecha = fGlobal.Fecha;
            // auxBool picks the grouping: centre plus series, or centre alone with the series key
            // null. Take headers A(centre 1, series X, Numero 3), B(1, X, 5) and C(1, Y, 2). With
            // auxBool true the groups are {A,B} and {C}, and B's lines move to A. With false there
            // is one group, and A's and B's lines move to C.
            var auxBool= fGlobal.auxBool.ToBool();

            using (var transaction = new System.Transactions.TransactionScope())
            {
                

                try
                {
                    var cabeceras = this.db.Inventario_cabecera.Where(x => x.Fecha == Fecha && x.Fecha_actualizacion_definitiva == null).ToList();

                    foreach (var cabGrupo in (auxBool) ? cabeceras.GroupBy(x=> new ct<int,string> (x.Fk_centro,x.Serie) ) : cabeceras.GroupBy(x =>new ct<int, string>(x.Fk_centro,null))  )
                    {
                        var FkCentro = cabGrupo.Key.Fk_centro;
                        var Serie = cabGrupo.Key.Serie;
                        var idCabeceraPrimera = cabGrupo.OrderBy(x => x.Numero).First().Id;
                        foreach (var cab in cabGrupo.Where(x => x.Id != idCabeceraPrimera).ToList())
                        {
                            // Lines are repointed before their header is deleted, so no line is
                            // left pointing at a removed header.
                            this.EjecutarSql("UPDATE INVENTARIO_LINEA SET Fk_cabecera='" + idCabeceraPrimera.ToString() + "' WHERE fk_cabecera='" + cab.Id.ToString() + "'");
                            this.EjecutarSql("DELETE FROM  INVENTARIO_cabecera  WHERE Id='" + cab.Id.ToString() + "'");
                        }
                    }
                    // Complete is reached only if every statement succeeded; a scope that is not
                    // completed does not commit.
                    transaction.Complete();
                    tGlobal.Estado = true;
                    return tGlobal;

                }
                catch (Exception ex)
                {
                    // Disposing here ends the scope without Complete. The using block disposes it
                    // again on exit.
                    transaction.Dispose();
                    tGlobal.Estado = false;
                    tGlobal.Mensaje = "Error en la actualizacion de la fecha de integración de la factura de compra: " + ex.Message;
                    tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    tGlobal.AddException(ex);
                    return tGlobal;
                }

            }
        }

        /// <summary>
        /// Merges open headers by date and centre (and series when auxBool is true), as the
        /// previous method does. Any group that had more than one header is then split: one new
        /// header per warehouse found in its lines, after which the merged header is deleted.
        /// </summary>
        public ObjGlobal UTILIDADES_UNIFICAR_INVENTARIOS_A_FECHA_CENTRO_ALMACEN_FECHA(ObjGlobal fGlobal)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            var Fecha = fGlobal.Fecha;
            var auxBool = fGlobal.auxBool.ToBool();

            using (var transaction = new System.Transactions.TransactionScope())
            {


                try
                {
                    var cabeceras = this.db.Inventario_cabecera.Where(x => x.Fecha == Fecha && x.Fecha_actualizacion_definitiva == null).ToList();

                    foreach (var cabGrupo in (auxBool) ? cabeceras.GroupBy(x => new ct<int, string>(x.Fk_centro, x.Serie)) : cabeceras.GroupBy(x => new ct<int, string>(x.Fk_centro, null)))
                    {
                        var FkCentro = cabGrupo.Key.Fk_centro;
                        var Serie = cabGrupo.Key.Serie;
                        // The whole entity is kept, not just its Id, because it is cloned below
                        // for each warehouse header.
                        var cabPrimera = cabGrupo.OrderBy(x => x.Numero).First();
                        
                        var idCabeceraPrimera = cabPrimera.Id;
                        foreach (var cab in cabGrupo.Where(x => x.Id != idCabeceraPrimera).ToList())
                        {
                            this.EjecutarSql("UPDATE INVENTARIO_LINEA SET Fk_cabecera='" + idCabeceraPrimera.ToString() + "' WHERE fk_cabecera='" + cab.Id.ToString() + "'");
                            this.EjecutarSql("DELETE FROM  INVENTARIO_cabecera  WHERE Id='" + cab.Id.ToString() + "'");
                        }
                        // Count is taken over the in-memory group. A centre that had only one
                        // header is left as it is, even if its lines span several warehouses.
                        if (cabGrupo.Count() > 1)
                        {
                            
                            // Buscamos los almacenes existentes en la cabecera  idCabeceraPrimera crear cabecera con ese almacen y mover solo ese almacen cada vez desde
                            // la cabecera primera a la linea
                            foreach (var almacen in this.db.Inventario_linea.Where(x => x.Fk_cabecera == idCabeceraPrimera).Select(x => x.Fk_almacen).Distinct().ToList())
                            {
                                // A null warehouse gets no header of its own.
                                if (almacen != null)
                                {
                                    // The clone copies the merged header's fields. MarkAsAdded and
                                    // a fresh Guid make ApplyChanges insert it as a new row.
                                    var cabecera = cabPrimera.Clone();
                                    cabecera.MarkAsAdded();
                                    cabecera.Id = Guid.NewGuid();
                                    // Numero is the highest number in the series plus one, with a
                                    // null series matched as an empty string; a series whose
                                    // highest Numero is 41 gets 42. Saving straight away means the
                                    // next warehouse's header sees this one and gets 43.
                                    cabecera.Numero = this.db.ExecuteStoreQuery<long>("select CAST(ISNULL(max(Numero), 0) + 1 AS bigint) FROM Inventario_cabecera WHERE Serie = {0}", cabecera.Serie ?? string.Empty).First();
                                    this.db.Inventario_cabecera.ApplyChanges(cabecera);
                                    this.db.SaveChanges();

                                    // Only lines of the current warehouse move, so each new header
                                    // ends up with exactly that warehouse's lines.
                                    this.EjecutarSql("UPDATE INVENTARIO_LINEA SET Fk_cabecera='" + cabecera.Id.ToString() + "' WHERE fk_cabecera='" + idCabeceraPrimera.ToString() + "' AND Fk_almacen='" + almacen.ToString() + "'");
                                }
                                
                            }

                            // The merged header is removed only after every warehouse has been
                            // handled.
                            this.EjecutarSql("DELETE FROM  INVENTARIO_cabecera  WHERE Id='" + idCabeceraPrimera.ToString() + "'");

                        }


                    }
                    transaction.Complete();
                    tGlobal.Estado = true;
                    return tGlobal;

                }
                catch (Exception ex)
                {
                    transaction.Dispose();
                    tGlobal.Estado = false;
                    tGlobal.Mensaje = "Error en la actualizacion de la fecha de integración de la factura de compra: " + ex.Message;
                    tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    tGlobal.AddException(ex);
                    return tGlobal;
                }
            }
        }

        /// <summary>
        /// Sets or clears Fecha_integracion on a journal entry found by numero_asiento and
        /// fk_ejercicio_contable, following the same rules as the invoice versions.
        /// </summary>
        public ObjGlobal AsientoCambiaFechaIntegracion(ObjGlobal fGlobal)
        {
            ObjGlobal tGlobal = new ObjGlobal();
            tGlobal.opEspecial = Globales.OperacionEspecial.ASIENTO_CAMBIA_FECHA_INTEGRACION;

            Asientos_cabecera fac = fGlobal.DeSerializa<Asientos_cabecera>();

            try
            {
                var entidad = this.db.Asientos_cabecera.FirstOrDefault(x => x.numero_asiento == fac.numero_asiento && x.fk_ejercicio_contable == fac.fk_ejercicio_contable);

                if (entidad != null)
                {
                    entidad.Fecha_integracion = (fac.Fecha_integracion.IsDate()) ? fac.Fecha_integracion : (DateTime?)null;
                    this.db.Asientos_cabecera.ApplyChanges(entidad);
                    tGlobal.Estado = true;
                }
                else
                {
                    // As with the invoices, a missing entry leaves Estado unset, and SaveChanges
                    // still runs.
                    tGlobal.Mensaje = "Número de asiento inexistente";
                }

                this.db.SaveChanges();


                return tGlobal;

            }
            catch (Exception ex)
            {
                tGlobal.Estado = false;
                tGlobal.Mensaje = "Error en la actualizacion de la fecha de integración del asiento: " + ex.Message;
                tGlobal.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                tGlobal.AddException(ex);
                return tGlobal;
            }

        }
    }
}
