/*
 * Saves a purchase invoice together with its side effects, and builds the datasets used for
 * purchase journal listings. GuardaFactura validates the invoice, stamps audit fields and applies
 * several direct SQL updates: renumbering a new invoice whose series and number are taken, the
 * supplier's last invoice number, article last prices and the series counter. It then regenerates
 * the invoice's due dates and marks or clears cancelled quantities on linked delivery-note and
 * order lines through the two anular helpers. Everything tracked is committed in one SaveChanges,
 * after which prices may be copied back to linked delivery notes. Any exception becomes an
 * ObjGlobal with Estado false instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Globales;
using BelteFen;
using System.Data.Entity.Core.EntityClient;
using Mapster;
using System.Text;
using System.Data;

namespace CalreNix
{

    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        public Globales.ObjGlobal GuardaFactura(Fac_compra obj)
        {
            // ValidarAlGuardar runs ValidaObjeto, and a non-null result means validation failed;
            // it is returned as is, before any stamp or SQL is applied.
            Globales.ObjGlobal res = db.ValidarAlGuardar(() => { return ValidaObjeto(obj); });
            if (res != null) { return res; }
            Globales.ObjGlobal ret = new Globales.ObjGlobal();
            try
            {
                // With no integration date the validation date is cleared, so a validation date is
                // never saved on its own.
                if (!obj.Fecha_integracion.HasValue)
                {
                    obj.Fecha_validar_integracion = null;
                }

                // Only a new invoice is renumbered and gets creation stamps; its modification
                // fields are nulled so a new record never carries an editor.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    if(dataManager.ExisteLibroYOrdenEnLiqsOEnFacCompra(obj.Serie,obj.Numero))
                    {
                        //Si existe alguna liquidacion con ese Libro y orden, le cogemos el último número
                        obj.Numero=dataManager.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(obj.Serie);
                        //Acrualizmaos serie y numero en cascada.
                        obj.ActualizaSerieNumeroCascada();
                    }
                    obj.Usuario_creacion = variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                }
                // Fecha_hora_real is stamped on every save, new or modified, while Fecha_hora (the
                // invoice date) is what the price comparison below uses.
                obj.Fecha_hora_real=DateTime.Now;   // Marcamos la fecha y hora reales de la factura de compra
                if (obj.ChangeTracker.State == ObjectState.Modified)
                {
                    obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                    obj.Fecha_modificacion = DateTime.Now;
                }
                // Regrabamos número de factura del proveedor en ficha del proveedor
                Persona pers = db.Personas.Where(x => x.Codigo == obj.Codigo_persona).FirstOrDefault();
                // The supplier's counter only moves forward, and only when the supplier has a
                // series that matches the invoice's. For example, a stored 120 becomes 125 for
                // invoice 125, but stays 120 for invoice 118.
                if (pers.Serie_su_factura.HasValue() &&
                    obj.Serie_fac_proveedor == pers.Serie_su_factura &&
                    obj.Numero_fac_proveedor.ToLong() > pers.Ult_num_su_factura.ToLong())
                {
                    dataManager.EjecutarSql(string.Format("UPDATE Personas SET Ult_num_su_factura={0} WHERE Codigo='{1}'",
                        obj.Numero_fac_proveedor.ToLong(), SqlLiteral(pers.Codigo)));
                }
                // Text lines have no article; article lines with a zero gross price are also
                // skipped below.
                foreach (var lin in obj.Fac_compra_lineas)
                {
                    if (!lin.EsTexto)
                    {
                        Articulo art = db.Articulos.Where(x => x.Codigo == lin.Fk_articulo).FirstOrDefault();
                        // The article is detached so the context does not track or save it; its
                        // price is written with raw SQL instead.
                        if (art != null) db.Detach(art);
                        if (art != null && Extensores.ToDecimal(lin.Precio_bruto) != 0)
                        {
                            int? rec = art.Tipo_recuperacion_precio != null ? (int?)art.Tipo_recuperacion_precio : null;
                            // Only recovery type 1 updates the article, and only if this invoice
                            // is later than the stored price date. A null stored date counts as
                            // DateTime.MinValue, so the first price is always written. The decimal
                            // comma is turned into a dot for the SQL literal.
                            if (rec == 1)   // 1. Última factura
                            {
                                if (obj.Fecha_hora > (art.Fecha_ultimo_precio ?? DateTime.MinValue))
                                {
                                    dataManager.EjecutarSql("UPDATE Articulos SET Ultimo_precio=" +
                                        lin.Precio_bruto.ToString().Replace(",", ".") +
                                        ",Fecha_ultimo_precio=" + Funciones.DTSqlServer(obj.Fecha_hora.ToDateTime()) + " WHERE Codigo='" + SqlLiteral(art.Codigo) + "'");
                                }
                            }
                        }
                    }
                }
                // Puts the invoice graph into the context so that the SaveChanges further down
                // writes it; the series counter then takes this invoice's number.
                ActualizaObjetoEnContextoParaGuardar(db, obj);

                // Traspasamos el nº de factura a la serie
                dataManager.EjecutarSql(string.Format("UPDATE Series_facturas_compra SET Ultimo_numero={0} WHERE Serie='{1}'",
                    obj.Numero.ToString(), SqlLiteral(obj.Serie)));

                // Generamos los vencimientos de cartera
                cartera_vencimientosRepository rep_cart = new cartera_vencimientosRepository(db, dataManager.Variables);
                // Existing due dates for this invoice ('FC' plus series and number) are deleted
                // before the current ones are added, so saving again does not duplicate them.
                db.ExecuteStoreCommand("DELETE FROM cartera_vencimientos WHERE SerieTipoDoc='FC' AND  serie_documento='" + SqlLiteral(obj.Serie) +
                    "' AND numero_documento=" + obj.Numero.ToString());
                // Each due date takes the supplier's invoice series and number from the header
                // before being added to the context.
                foreach (var v in obj.Vencimientos)
                {
                    v.Serie_fac_proveedor = obj.Serie_fac_proveedor;
                    v.Numero_fac_proveedor = obj.Numero_fac_proveedor;
                    db.cartera_vencimientos.AddObject(v);
                }
                // Tratamos las líneas anuladas para marcar los albaranes y pedidos de compra a anular

                // --> Albaranes de compra
                List<Alb_compra_lineas> listAlbCompra = anularLineasAlbaranes(db, obj);
                // --> Albaranes de Pedido Compra
                List<Ped_compra_lineas> listPedCompra = anularLineasPedCompra(db, obj);

                // The lines returned by both helpers are applied to the context so their changed
                // Cantidad_anulada is committed in the same SaveChanges as the invoice.
                if (listAlbCompra != null && listAlbCompra.Count > 0)
                {
                    foreach (Alb_compra_lineas l in listAlbCompra)
                    {
                        db.Alb_compra_lineas.ApplyChanges(l);
                    }
                }

                if (listPedCompra != null && listPedCompra.Count > 0)
                {
                    foreach (Ped_compra_lineas l in listPedCompra)
                    {
                        db.Ped_compra_lineas.ApplyChanges(l);
                    }
                }
                // Commits the invoice, its due dates and the line cancellations together; the
                // optional delivery-note price rewrite below runs afterwards with its own saves.
                db.SaveChanges();

                // Cambiamos los precios de los albaranes asociados a esta factura si en Parámetros está marcado.
                if (db.Parametros.FirstOrDefault().regrabar_precios_alb_compra_con_fact.ToBool())
                {
                    // Lines linked to 'AC' documents are grouped by series and number so each
                    // delivery note is loaded once. For example, three lines from note S/7 give
                    // one entry.
                    List<SerieNumero> listAlbs = obj.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null && x.Tipo_doc_asociado == "AC").
                            GroupBy(x => new { x.Serie_doc_asociado, x.Numero_doc_asociado }).Select(x => new SerieNumero() { Serie = x.Key.Serie_doc_asociado, Numero = x.Key.Numero_doc_asociado.ToLong() }).ToList();

                    Alb_compraRepository rep_alb = new Alb_compraRepository(db, dataManager.Variables);
                    foreach (var ser in listAlbs)
                    {
                        Alb_compra alb = rep_alb.Alb_compra_GetByIdIncludeLineas(ser.Serie, ser.Numero);
                        bool cambios_en_lin = false;
                        foreach (Alb_compra_lineas linAlb in alb.Alb_compra_lineas)
                        {
                            // A delivery-note line is matched to the invoice line whose
                            // Id_doc_asociado equals its Id; unmatched lines are left untouched.
                            Fac_compra_lineas linFac = obj.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null &&
                                x.Tipo_doc_asociado == "AC" && x.Id_doc_asociado == linAlb.Id).FirstOrDefault();
                            if (linFac != null)
                            {
                                bool cambiosEnLinea = false;
                                // Only gross and net prices are compared. ActualizaImportes
                                // recalculates the line with the note's discounts and currency
                                // only when one of them changed.
                                if (linAlb.Precio_bruto != linFac.Precio_bruto)
                                {
                                    linAlb.Precio_bruto = linFac.Precio_bruto;
                                    cambiosEnLinea = true;
                                }
                                if (linAlb.Precio_neto != linFac.Precio_neto)
                                {
                                    linAlb.Precio_neto = linFac.Precio_neto;
                                    cambiosEnLinea = true;
                                }
                                if (cambiosEnLinea)
                                {
                                    linAlb.ActualizaImportes(alb.Dto_pp, alb.Dto_esp, alb.Divisa1);
                                    cambios_en_lin = true;
                                }
                            }
                        }
                        // Header totals are recomputed and saved only for notes where at least one
                        // line changed, so unchanged notes are not written.
                        if (cambios_en_lin)
                        {
                            // Actualizamos importes del albarán
                            alb.ActualizaSubTotalesYTotales();
                            rep_alb.db.SaveChanges();
                        }
                    }
                }

                // Both success and failure serialize the invoice into the result, so the caller
                // gets the saved state (including any renumbering) either way.
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(obj);
                return ret;
            }
            catch (Exception e)
            {
                ret.Estado = false;
                ret.Mensaje = e.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return.
                ret.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                ret.AddException(e);
                ret.Serializa(obj);
                return ret;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null returns
        /// null.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Works in two phases over delivery-note lines linked as 'AC': it sets cancelled
        /// quantities where Anular_restante is ticked and resets them where the tick was removed.
        /// It returns both sets for the caller to apply.
        /// </summary>
        private List<Alb_compra_lineas> anularLineasAlbaranes(Entities db, Fac_compra fac)
        {
            // Collects the delivery-note line ids referenced by invoice lines that ask to cancel
            // the remainder.
            List<Guid> lidAlbaranesQuitarAnulacion = fac.Fac_compra_lineas.Where(x => x.Anular_restante
                        && x.Id_doc_asociado != null && x.Tipo_doc_asociado == "AC").Select(x => x.Id_doc_asociado.Value).ToList();

            List<Alb_compra_lineas> listAlbCompra = db.Alb_compra_lineas.Where(x =>
                lidAlbaranesQuitarAnulacion.Contains(x.Id)).ToList();

            foreach (Alb_compra_lineas linAlb in listAlbCompra)
            {
                // The pending quantity comes from the state view, read before the invoice is
                // saved.
                V_DocLinEstadosAlbCompra linAlbacu = db.V_DocLinEstadosAlbCompra.SingleOrDefault(x => x.Id == linAlb.Id);
                Fac_compra_lineas linFac = fac.Fac_compra_lineas.SingleOrDefault(x => x.Id_doc_asociado != null && x.Id_doc_asociado.Value == linAlb.Id);
                // A line with nothing pending keeps its current Cantidad_anulada.
                if (linAlbacu.Cantidad_pendiente != 0)
                {
                    // A new invoice line is not yet counted in the view, so its quantity is
                    // subtracted: pending 10 with an invoice quantity of 6 cancels 4. For an
                    // existing line, the whole pending amount is cancelled.
                    if (linFac.ChangeTracker.State == ObjectState.Added)
                    {
                        linAlb.Cantidad_anulada = linAlbacu.Cantidad_pendiente - (linFac.Cantidad ?? 0);
                    }
                    else
                    {
                        linAlb.Cantidad_anulada = linAlbacu.Cantidad_pendiente;
                    }
                }
            }

            // Hay que verificar si en este albarán anteriormente
            // se había clavado "Anular restante", pero ahora no está marcado, entonces
            // hay que eliminar las cantidades anuladas de todas las líneas de dicho albarán.
            List<Guid> listADesanular = fac.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null
                && x.Tipo_doc_asociado == "AC" && x.Anular_restante == false
                && x.Anular_restante_anterior).Select(x => x.Id_doc_asociado.Value).ToList();
            // Only the delivery-note lines referenced by unticked invoice lines are reset to zero.
            List<Alb_compra_lineas> albADesanular = db.Alb_compra_lineas.Where(x => listADesanular.Contains(x.Id)).ToList();
            foreach (Alb_compra_lineas linAlb in albADesanular)
            {
                linAlb.Cantidad_anulada = 0;
            }
            // Both lists go back together so the caller applies them in one pass; an invoice line
            // is either ticked or unticked, so a line is not in both.
            listAlbCompra.AddRange(albADesanular);

            return listAlbCompra;
        }
        /// <summary>
        /// Same two-phase logic as the delivery-note helper, applied to purchase-order lines linked
        /// as 'PC' and to the order state view.
        /// </summary>
        private List<Ped_compra_lineas> anularLineasPedCompra(Entities db, Fac_compra fac)
        {
            List<Guid> idsLinPedComPdteQuitarAnulacion = fac.Fac_compra_lineas.Where(x => x.Anular_restante
                && x.Id_doc_asociado != null && x.Tipo_doc_asociado == "PC").Select(x => x.Id_doc_asociado.Value).ToList();

            List<Ped_compra_lineas> listPedCompra = db.Ped_compra_lineas.Where(x =>
                idsLinPedComPdteQuitarAnulacion.Contains(x.Id)).ToList();

            foreach (Ped_compra_lineas linPed in listPedCompra)
            {
                V_DocLinEstadosPedCompra linPedacu = db.V_DocLinEstadosPedCompra.SingleOrDefault(x => x.Id == linPed.Id);
                Fac_compra_lineas linFac = fac.Fac_compra_lineas.SingleOrDefault(x => x.Id_doc_asociado != null && x.Id_doc_asociado.Value == linPed.Id);
                if (linPedacu.Cantidad_pendiente != 0)
                {
                    if (linFac.ChangeTracker.State == ObjectState.Added)
                    {
                        // For example, 8 pending with 5 on a new invoice line cancels 3; a saved
                        // invoice line cancels all 8.
                        linPed.Cantidad_anulada = linPedacu.Cantidad_pendiente - (linFac.Cantidad ?? 0);
                    }
                    else
                    {
                        linPed.Cantidad_anulada = linPedacu.Cantidad_pendiente;
                    }
                }
            }

            // Hay que verificar si en este pedido anteriormente
            // se había clavado "Anular restante", pero ahora no está marcado, entonces
            // hay que eliminar las cantidades anuladas de todas las líneas de dicho pedido.
            List<Guid> listADesanular = fac.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null
                && x.Tipo_doc_asociado == "PC" && x.Anular_restante == false
                && x.Anular_restante_anterior).Select(x => x.Id_doc_asociado.Value).ToList();
            // Order lines whose Anular_restante was ticked before but not now get their cancelled
            // quantity reset to zero.
            List<Ped_compra_lineas> pedADesanular = db.Ped_compra_lineas.Where(x => listADesanular.Contains(x.Id)).ToList();
            foreach (Ped_compra_lineas linPed in pedADesanular)
            {
                linPed.Cantidad_anulada = 0;
            }
            listPedCompra.AddRange(pedADesanular);

            return listPedCompra;
        }

        /// <summary>
        /// Devuelve el dataset con una tabla de datos de cabecera y otra de líneas de las facturas indicadas.
        /// </summary>
        /// <param name="ListCondiciones"></param>
        /// <returns></returns>
        public DataSet Facturas_compra_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            // When the conditions match no invoice, an empty DataSet is returned and no query
            // runs.
            DataSet ret = new DataSet();
            List<SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero.Count > 0)
                ret = GetDataSetConsultaDiario(ListSerieNumero);
            return ret;
        }

        /// <summary>
        /// Devuelve el dataset con una tabla de datos de cabecera y otra de líneas de las facturas indicadas.
        /// </summary>
        /// <param name="ListCondiciones"></param>
        /// <returns></returns>
        public DataSet Facturas_compra_GetDatasetDiarioAnalitico(List<FacturacionCondicion> ListCondiciones)
        {
            // Follows the same pattern as the plain journal method, but delegates to the analytic
            // query builder.
            DataSet ret = new DataSet();
            List<SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero.Count > 0)
                ret = GetDataSetConsultaDiarioAnalitico(ListSerieNumero);
            return ret;
        }

        #region Funciones privadas

        /// <summary>
        /// Builds the four journal queries, each followed by the same series/number filter and a
        /// semicolon, and runs them as one batch.
        /// </summary>
        private DataSet GetDataSetConsultaDiario(List<SerieNumero> ListSerieNumero)
        {
            // Construir lo que nos devuelve
            bool hayCondiciones = ListSerieNumero.Count > 0;

            // Callers here only pass a non-empty list, so in practice the filter is always built.
            string Filtro = hayCondiciones
                ? GenerateSqlFilter(ListSerieNumero, null, null)
                : string.Empty;

            // Ejecutamos las consultas que devuelven dataset 
            string SQL = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.FacturasCompra);
            StringBuilder sbConsultas = new StringBuilder();
            sbConsultas.Append(String.Format(SQL + " {0};", (hayCondiciones ? Filtro : string.Empty)));
            string SQL2 = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.FacturasCompra);
            sbConsultas.Append(String.Format(SQL2 + " {0};", (hayCondiciones ? Filtro : string.Empty)));
            string SQL3 = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.FacturasCompra);
            sbConsultas.Append(String.Format(SQL3 + " {0};", (hayCondiciones ? Filtro : string.Empty)));
            string SQL4 = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.FacturasCompra);
            sbConsultas.Append(String.Format(SQL4 + " {0};", (hayCondiciones ? Filtro : string.Empty)));

            // The result tables arrive in the order of the four queries: header, VAT lines, lines
            // and amount summary.
            DataSet ret = dataManager.TornaDataSetConsulta(sbConsultas.ToString());
            // Tables are only renamed when the header query returned rows; otherwise the DataSet
            // is returned with the names it came back with.
            if (ret.Tables[0].Rows.Count != 0)
            {
                ret.Tables[0].TableName = "Cabecera";
                ret.Tables[1].TableName = "LineasIvasImpuestos";
                ret.Tables[2].TableName = "Lineas";
                ret.Tables[3].TableName = "ResumenImportes";
            }
            return ret;       
        }
        #endregion
    }
}
