/*
 * Reads purchase invoices in several shapes: a flat listing of invoice lines, a batch of raw
 * tables in one DataSet, and entity graphs loaded with Entity Framework includes of different
 * depths. GenerateSqlFilter turns a list of Serie/Numero pairs into a WHERE clause, and both raw
 * SQL queries depend on it. Public methods that return ObjGlobal report success in Estado; they
 * catch any exception and put its message, plus the inner exception's message, into Mensaje and
 * LiteralList. Two private checks compare an edited invoice with what is stored, for invoices that
 * already carry an SII_CSV and for the header and VAT fingerprints.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Mapster;
    using System.Text;
    using System.Data.Entity;
    using Globales;
    using BelteFen;

    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        /// <summary>
        /// Produces one row per invoice line for the invoices picked out by ListCondiciones. It
        /// reads the header fields through the joins and sorts the rows by reception date. The LEFT
        /// OUTER JOINs keep lines whose person or payment method has no match, and those columns
        /// come back null. FORMAT returns both dates as dd/MM/yyyy text, not as date values.
        /// </summary>
        public ObjGlobal Fac_compra_GetLineasBraririx(List<FacturacionCondicion> ListCondiciones)
        {
            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
               List <Globales.DTO_Fac_compra_braririx> allsfacturas = new List<Globales.DTO_Fac_compra_braririx>();
                // The filter uses the F.Serie and F.Numero aliases because both fac_compra_lineas
                // and Fac_compra have Serie and Numero columns, so unqualified names would be
                // ambiguous in this join.
                List<SerieNumero> ListSerieNumero = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones);
                // An empty list gives a WHERE clause that matches nothing, so no invoice line is
                // returned.
                string condicionesSerieNumero = ListSerieNumero.Any() ? GenerateSqlFilter(ListSerieNumero,"F.Serie","F.Numero") : " WHERE 1 = 0";


                string sql = $@"select 
                            F.Serie,F.Numero,P.NombreCompleto as Emisor
                            ,P.Identificacion as Nif_emisor
                            ,L.Articulo_descripcion as Concepto_factura
                            ,FORMAT (F.Fecha_recepcion, 'dd/MM/yyyy') as Fecha_factura
                            ,FP.Descripcion as Forma_pago
							,FORMAT (F.Fecha_operacion, 'dd/MM/yyyy') as Fecha_pago            
                            ,F.Su_referencia
                            ,L.Importe_total_linea
                            ,P.Iban_cliente as Iban
                            from fac_compra_lineas L
                            INNER JOIN Fac_compra F ON L.Serie = F.Serie AND L.Numero = F.Numero
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona = P.Codigo
                            LEFT OUTER JOIN Formas_de_pago FP ON F.Forma_pago=FP.Codigo
                            {condicionesSerieNumero}
                            ORDER BY F.Fecha_recepcion ASC";
                // The SELECT aliases (Emisor, Nif_emisor, Concepto_factura, Iban and so on) name
                // the columns that are read into DTO_Fac_compra_braririx.
                allsfacturas = db.ExecuteStoreQuery<Globales.DTO_Fac_compra_braririx>(sql).ToList();

                // An empty result still counts as success: Estado is true and the serialized list
                // is empty.
                objGlobal.Serializa(allsfacturas);
                objGlobal.Estado = true;
                return objGlobal;

            }
            catch (Exception ex)
            {
                // If there is no inner exception, the null-conditional gives null and the text
                // just ends after the "\r" separator.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                objGlobal.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                return objGlobal;
            }
        }
        /// <summary>
        /// Sends nine semicolon-separated SELECTs in one command and gets one result table per
        /// statement. Unlike the line listing, an empty list here means no filter, so every row of
        /// each table is returned.
        /// </summary>
        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero)
        {
            bool filterBySerieNumero = ListSerieNumero.Count > 0;
            // No column names are passed, so the filter uses the default SERIE and NUMERO names.
            string condicionesSerieNumero = filterBySerieNumero ? GenerateSqlFilter(ListSerieNumero) : string.Empty;


            string tablaPrincipalSql = $"SELECT * FROM FacturasCompra";
            var lineasfacturasSql = new StringBuilder();
            lineasfacturasSql.Append(string.Format(tablaPrincipalSql + " {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));
            lineasfacturasSql.Append(string.Format(";SELECT * FROM FacturasCompraLineas {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));
            lineasfacturasSql.Append(string.Format(";SELECT * FROM FacturasCompraIvas {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));
            lineasfacturasSql.Append(string.Format(";SELECT * FROM FacturasCompraImpuestos {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));
            lineasfacturasSql.Append(string.Format(";SELECT * FROM FacturasCompraLineasLotes {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));
            lineasfacturasSql.Append(string.Format(";SELECT * FROM FacturasCompraLineasImpuestos {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));
            // The vencimientos source names its key columns SERIE_DOCUMENTO and NUMERO_DOCUMENTO.
            // The rename has to come after the six statements above, which need the original
            // names. For example, " WHERE (SERIE = 'A' AND NUMERO = 5)" becomes " WHERE
            // (SERIE_DOCUMENTO = 'A' AND NUMERO_DOCUMENTO = 5)".
            condicionesSerieNumero = condicionesSerieNumero.Replace("NUMERO", "NUMERO_DOCUMENTO").Replace("SERIE", "SERIE_DOCUMENTO");
            lineasfacturasSql.Append(string.Format(";SELECT * FROM FacturasCompraVencimientos {0}", (filterBySerieNumero ? condicionesSerieNumero : string.Empty)));


            // Parametros and Ivas are never filtered. Parametros contributes only its first row.
            lineasfacturasSql.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
            lineasfacturasSql.Append(string.Format(";SELECT * FROM Ivas;"));

            DataSet ds = dataManager.TornaDataSetConsulta(lineasfacturasSql.ToString());
            // Tables are named by position, so this order must match the order of the appends
            // above. When the first query returns no rows, none of the tables is renamed and all
            // keep their default names.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "FacturasCompra";
                ds.Tables[1].TableName = "FacturasCompraLineas";
                ds.Tables[2].TableName = "FacturasCompraIvas";
                ds.Tables[3].TableName = "FacturasCompraImpuestos";
                ds.Tables[4].TableName = "FacturasCompraLineasLotes";
                ds.Tables[5].TableName = "FacturasCompraLineasImpuestos";
                ds.Tables[6].TableName = "FacturasCompraVencimientos";
                ds.Tables[7].TableName = "Parametros";
                ds.Tables[8].TableName = "Ivas";
            }


            return ds;
        }
        /// <summary>
        /// Joins one condition per pair with OR, and puts WHERE before the first. Single quotes in
        /// Serie are doubled. For example, (A,1) and (B'X,2) give " WHERE (SERIE = 'A' AND NUMERO =
        /// 1) OR (SERIE = 'B''X' AND NUMERO = 2)". An empty list gives an empty string, and a null
        /// Serie becomes ''.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero, string nombreCampoSerie = null, string nombreCampoNumero = null)
        {
            StringBuilder whereCondition = new StringBuilder();
            foreach (var objSerieNumero  in ListSerieNumero)
            {
                // The builder is still empty only on the first pass, so that test picks WHERE for
                // the first pair and OR for every later one.
                whereCondition.Append(string.IsNullOrEmpty(whereCondition.ToString()) ? $" WHERE ({(nombreCampoSerie != null ? nombreCampoSerie : "SERIE")} = '{objSerieNumero.Serie?.Replace("'", "''")}' AND {(nombreCampoNumero != null ? nombreCampoNumero : "NUMERO")} = {objSerieNumero.Numero})"
                    : $" OR ({(nombreCampoSerie != null ? nombreCampoSerie : "SERIE")} = '{objSerieNumero.Serie?.Replace("'", "''")}' AND {(nombreCampoNumero != null ? nombreCampoNumero : "NUMERO")} = {objSerieNumero.Numero})");
            }
            return whereCondition.ToString();
        }

        /// <summary>
        /// Loads the invoice with its lines, taxes, VAT rows, person, currency, payment method and
        /// each line's taxes, distributions and lots. It returns null when there is no match, and
        /// SingleOrDefault throws if more than one row matches.
        /// </summary>
        public Fac_compra Fac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero)
        {
            return db.Fac_compra
                .Include(p => p.Fac_compra_lineas)
                .Include(p => p.Fac_compra_impuestos)
                .Include(p => p.Fac_compra_ivas)
                .Include(p => p.Persona).Include(p => p.Divisa1)
                .Include(p => p.Formas_de_pago)
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_impuestos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_repartos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_lotes))
                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Loads the invoice tables alone, with no person, currency or payment method. When nothing
        /// matches, Estado is false and nothing is serialized.
        /// </summary>
        public override ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                Fac_compra Fac_compra_toReturn = db.Fac_compra
                .Include(p => p.Fac_compra_lineas)
                .Include(p => p.Fac_compra_impuestos)
                .Include(p => p.Fac_compra_ivas)
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_impuestos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_repartos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_lotes))
                .SingleOrDefault(e => e.Serie == serie && e.Numero == numero);
                if (Fac_compra_toReturn != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(Fac_compra_toReturn);
                    objGlobal.Mensaje = "No existe ninguna factura con esa Serie-numero";
                    return objGlobal;
                }
                objGlobal.Estado = false;
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                objGlobal.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                return objGlobal;
            }
        }

        /// <summary>
        /// Loads the deepest graph in this class, including articles with their taxes, VAT,
        /// analytic centres and lot warehouses. It then copies figures from the linked source
        /// document onto each line and attaches the invoice's vencimientos. A missing invoice
        /// returns null and skips both extra steps.
        /// </summary>
        public Fac_compra GetByIdIncludeLineas(string Serie, long Numero)
        {
            Fac_compra objReturn = db.Fac_compra
                .Include(p => p.Divisa1)
                .Include(p => p.Formas_de_pago)
                .Include(p => p.Formas_envio)
                .Include(p => p.Fac_compra_lineas)
                .Include(p => p.Series_facturas_compra)
                .Include(p => p.Persona)
                .Include(p => p.Persona3)
                .Include(p => p.Porte1)
                .Include(p => p.Fac_compra_impuestos)
                .Include(p => p.Fac_compra_ivas)
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_impuestos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_repartos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_lotes))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Fac_compra_lineas_lotes.Select(q => q.Almacene)))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Articulo))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Articulo).Select(q => q.Articulos_impuestos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Articulo.Articulos_impuestos.Select(r => r.Impuesto)))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Iva))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Centros_analiticos))
                .Include(p => p.Fac_compra_lineas.Select(l => l.Centros_analiticos1))
                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

            // Actualizar campos del documento asociado a las cantidades "pendientes de recepción" y "originales"
            if (objReturn != null)
            {
                // This sequence is deferred. Inside the LINQ query below, Contains turns it into a
                // single IN list, so all linked lines come from the database in one query rather
                // than one per line.
                var idsAsociados = objReturn.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null).Select(x => x.Id_doc_asociado.Value);
                var lineaMatriz = db.V_DocLinEstados.Where(x => idsAsociados.Contains(x.Id)).ToList();
                foreach (Fac_compra_lineas linea in objReturn.Fac_compra_lineas)
                {
                    if (linea.Id_doc_asociado != null)
                    {
                        if (idsAsociados.Contains(linea.Id_doc_asociado.Value))
                        {
                            // lineaMatriz is already in memory, so this lookup sends no further
                            // query.
                            var lineaDocInicial = lineaMatriz.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                            if (lineaDocInicial != null)
                            {
                                linea.Cantidad_doc_asociado = lineaDocInicial.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = lineaDocInicial.Cantidad_pendiente;
                                // Keeps a copy of Anular_restante as loaded, alongside the
                                // original and pending quantities of the linked line.
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }
                    }
                }

                // vencimientos
                cartera_vencimientosRepository repositoryVencimientos  = new cartera_vencimientosRepository(db, variablesConexion);
                // Vencimientos are looked up by document type "FC" with this invoice's Serie and
                // Numero.
                objReturn.Vencimientos.AddRange(repositoryVencimientos.GetVencimientosBySerieTipoDocSerieNumero("FC", objReturn.Serie, objReturn.Numero));                    
                
            }
            return objReturn;
        }

        /// <summary>
        /// Motivo por el que no se puede cambiar un dato identificativo del registro SII de una factura de
        /// compra ya presentada (el proveedor, el «Nº fac.SII», la fecha y la empresa).
        /// </summary>
        private string MotivoDatoClaveSII(Fac_compra obj)
        {
            // Reads only the stored identifying columns, without loading the entity. It returns
            // null when the invoice is not stored yet or has no SII_CSV, which means it is not
            // treated as presented.
            var registroSii = db.Fac_compra.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Select(x => new
            {
                x.SII_CSV, x.Codigo_persona, x.Serie_numero_factura_sii, x.Fecha_hora, x.Fk_empresa
            }).FirstOrDefault();
            if (registroSii == null || string.IsNullOrWhiteSpace(registroSii.SII_CSV))
            {
                return null;
            }

            string cambia = null;
            // Only the first difference found is reported, checked in this order: supplier, Nº
            // fac.SII, date, company. A null string counts as "". The date is compared by day
            // only, so changing 10:00 to 18:00 on the same day is not a change.
            if ((registroSii.Codigo_persona ?? "") != (obj.Codigo_persona ?? "")) cambia = "el proveedor";
            else if ((registroSii.Serie_numero_factura_sii ?? "") != (obj.Serie_numero_factura_sii ?? "")) cambia = "el «Nº fac.SII»";
            else if ((registroSii.Fecha_hora?.Date) != (obj.Fecha_hora?.Date)) cambia = "la fecha de la factura";
            else if (registroSii.Fk_empresa != obj.Fk_empresa) cambia = "la empresa";

            return cambia == null ? null :
                $"La factura de compra {obj.Serie}-{obj.Numero} ya está presentada al SII (registro {registroSii.SII_CSV}): no " +
                $"se puede cambiar {cambia}, que la identifica ante la AEAT (para la AEAT sería otra factura). Si hay " +
                "que cambiarlo, registre la factura rectificativa del proveedor.";
        }

        /// <summary>
        /// Returns true when the header fingerprint differs, or when the VAT footer built from each
        /// VAT row's fingerprint differs. On the new side, a null VAT collection counts as empty
        /// and rows marked Deleted are left out, so removing a VAT row changes the footer.
        /// </summary>
        private static bool CambiaDatosSII(Fac_compra bd, Fac_compra nueva)
        {
            string Pies(System.Collections.Generic.IEnumerable<Fac_compra_ivas> lineas) =>
                DatosRegistroSII.Pies(lineas.Select(i => DatosRegistroSII.Huella(i.Codigo_iva, i.Importe_base, i.Valor_iva, i.Importe_iva,
                    i.Valor_recargo, i.Importe_recargo, i.Valor_irpf, i.Importe_irpf)));
            return DatosRegistroSII.Huella(bd.Fecha_registro, bd.Fecha_recepcion, bd.Fecha_operacion, bd.Total_factura,
                       bd.Tipo_factura, bd.Dev_serie, bd.Dev_numero, bd.Dev_fecha) !=
                   DatosRegistroSII.Huella(nueva.Fecha_registro, nueva.Fecha_recepcion, nueva.Fecha_operacion, nueva.Total_factura,
                       nueva.Tipo_factura, nueva.Dev_serie, nueva.Dev_numero, nueva.Dev_fecha) ||
                   Pies(bd.Fac_compra_ivas) !=
                   Pies((nueva.Fac_compra_ivas ?? Enumerable.Empty<Fac_compra_ivas>()).Where(i => i.ChangeTracker.State != ObjectState.Deleted));
        }

        /// <summary>
        /// Reads the Fac_compra out of the ObjGlobal and hands it to the overload that takes the
        /// entity.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Fac_compra objFac_compra = obj.DeSerializa<Fac_compra>();
            return ValidaObjeto(objFac_compra);
        }


    }
}
