/*
 * Reads and updates business data through Entity Framework contexts and hands results back wrapped
 * in ObjGlobal. The tasks are splitting supplier references on purchase invoices, filling null
 * currencies on documents, and fetching person, article, stock, label and reservation data. Most
 * methods use the shared db field. SeparaSuReferenciaFacturasCompra receives its context as a
 * parameter, and GetUltimoNumeroSelloDisponible opens its own from Variables.CadenaConexio. On
 * failure most methods set Estado to false and attach the exception instead of throwing. The two
 * analysis methods build SQL that unions six calls to one table function: the requested period
 * plus five rolling windows ending now.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Rewrites every purchase invoice whose Su_referencia is not null: a fully numeric
        /// reference becomes Numero_fac_proveedor, and any other is split into series letters and
        /// number. Each change is registered per invoice, but nothing is persisted until the single
        /// SaveChanges after the loop. An exception raised while iterating therefore leaves that
        /// save unreached.
        /// </summary>
        public ObjGlobal SeparaSuReferenciaFacturasCompra(Entities db)
        {
            ObjGlobal response = new ObjGlobal();
            try
            {
                //Buscamos todas las facturas que tengan su referencia
                foreach (Fac_compra f in db.Fac_compra.Where(x=>x.Su_referencia!=null))
                {
                    // A numeric reference only sets the number, so Serie_fac_proveedor keeps
                    // whatever value it already had.
                    if (f.Su_referencia.IsNumeric())
                    {
                        f.Numero_fac_proveedor = f.Su_referencia.ToLong();

                    }
                    else
                    {
                        // n counts every character seen, digits included, so it tracks position
                        // rather than the number of letters collected.
                        byte n = 0;
                        string SoloLetras = "";
                        string SoloNumeros = "";

                        // Letters are judged by position: only the first two characters can go
                        // into the series, and every digit, wherever it sits, goes into the
                        // number. For "AB1234" the series is "AB" and the number 1234; for
                        // "A12345" the series is "A" and the number 12345.
                        foreach (var l in f.Su_referencia.ToCharArray())
                        {
                            // A leading digit still uses up a position. For "1AB2", position 0 is
                            // the digit, 'A' at position 1 enters the series, 'B' at position 2 is
                            // dropped, and the result is series "A" with number 12.
                            if (!l.IsNumeric() && n < 2)
                                SoloLetras += l.ToString();
                            // A letter after the second position is dropped, so "AB12C3" gives
                            // number 123. If the reference has no digit, SoloNumeros stays
                            // empty and is what gets passed to ToLong.
                            if (l.IsNumeric())
                                SoloNumeros += l.ToString();

                            n++;
                        }
                        f.Serie_fac_proveedor = SoloLetras;
                        f.Numero_fac_proveedor = SoloNumeros.ToLong();
                    }

                    // Registers the modified invoice with the context so the SaveChanges below
                    // writes it along with the rest.
                    db.Fac_compra.ApplyChanges(f);
                }

                db.SaveChanges();

                response.Estado = true;
            }
            catch (Exception ex)
            {
                response.Estado = false;
                response.Mensaje = "Error al ejecutar los updates de divisas: " + ex.Message;
                response.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                response.AddException(ex);
            }
            return response;
        }

        /// <summary>
        /// Queries twice: Any checks for a match, then First fetches it. An unknown code returns an
        /// empty string, while a matching article with a null Descripcion returns null.
        /// </summary>
        public string Articulo_GetDescripcion(Entities db, string codigoArticulo) {
            if (db.Articulos.Any(x => x.Codigo == codigoArticulo)) {
                return db.Articulos.First(x => x.Codigo == codigoArticulo).Descripcion;
            }
            return string.Empty;
        }

        /// <summary>
        /// obj is deserialized as a V_estoc_sellos whose Centro, Almacen, Articulo and Lote form
        /// the lookup key. The result is the Eti_disp_desde of the first matching stock row. The
        /// context is created here and disposed when the method returns.
        /// </summary>
        public ObjGlobal GetUltimoNumeroSelloDisponible(ObjGlobal obj)
        {
            using (Entities dbCentros = new Entities(Variables.CadenaConexio))
            {
                var stkDispo = obj.DeSerializa<V_estoc_sellos>();
                var Etiqueta_incial = dbCentros.V_estoc_sellos.FirstOrDefault(
                    x =>
                        x.Centro == stkDispo.Centro
                        && x.Almacen == stkDispo.Almacen
                        && x.Articulo == stkDispo.Articulo
                        && x.Lote == stkDispo.Lote);

                if (Etiqueta_incial != null)
                {
                    if (Etiqueta_incial.Eti_disp_desde.HasValue)
                    {
                        return new ObjGlobal(Etiqueta_incial.Eti_disp_desde);
                    }
                    else
                    {
                        // No matching row and a row without Eti_disp_desde both give 0 as a long,
                        // so callers cannot tell the two apart.
                        return new ObjGlobal(0L);
                    }
                }
                return new ObjGlobal(0L);
            }
        }

        /// <summary>
        /// Sets Divisa to the given code in seven sales and purchase document tables, on rows where
        /// it is null or -1, since ISNULL(Divisa,-1)=-1 matches both. All seven statements run
        /// inside one TransactionScope. If any of them throws, Complete is never reached and the
        /// scope aborts the transaction when disposed.
        /// </summary>
        public ObjGlobal InsertaDivisaDocumentosDivisaNula(short divisa)
        {
            var resultado = new ObjGlobal();

            using (var transaccion = new TransactionScope())
            {
                try
                {
                    // divisa is a short, so the concatenated text can only be an integer literal.
                    // The affected-row counts are added up, e.g. 4 invoices plus 0 delivery notes
                    // plus 2 orders gives 6.
                    var lengthUpdateResult = db.ExecuteStoreCommand("UPDATE Facturas_venta SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");
                    lengthUpdateResult += db.ExecuteStoreCommand("UPDATE Alb_venta SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");
                    lengthUpdateResult += db.ExecuteStoreCommand("UPDATE Ped_venta SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");
                    lengthUpdateResult += db.ExecuteStoreCommand("UPDATE Pres_venta SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");
                    lengthUpdateResult += db.ExecuteStoreCommand("UPDATE Fac_compra SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");
                    lengthUpdateResult += db.ExecuteStoreCommand("UPDATE Alb_compra SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");
                    lengthUpdateResult += db.ExecuteStoreCommand("UPDATE Ped_compra SET Divisa=" + divisa.ToString() + " WHERE ISNULL(Divisa,-1)=-1");

                    transaccion.Complete();
                    resultado.Estado = true;
                    resultado.Mensaje = lengthUpdateResult.ToString();
                    // On success the caller receives a new ObjGlobal holding only the total count;
                    // the Estado and Mensaje set on resultado above are not part of what is
                    // returned.
                    return new ObjGlobal(lengthUpdateResult);
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Error al ejecutar los updates de divisas: " + ex.Message;
                    resultado.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    resultado.AddException(ex);
                    // On failure the populated resultado, with its message and exception, is
                    // itself wrapped inside another ObjGlobal.
                    return new ObjGlobal(resultado);
                }
            }
        }

        /// <summary>
        /// Returns the first V_PersonaInformacion row whose Codigo_cliente equals the given code.
        /// When none matches, null is serialized and Estado is still true. On error, Mensaje
        /// receives only "\r" plus the inner exception's message when there is one.
        /// </summary>
        public ObjGlobal GetInformacionPersona(string codigoPersona)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            V_PersonaInformacion informacion = new V_PersonaInformacion();
            try
            {
                informacion = db.V_PersonaInformacion.FirstOrDefault(x => x.Codigo_cliente == codigoPersona);
                if (db != null)
                {
                    resultado.Serializa(informacion);
                    resultado.Estado = true;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Only the PERIODO row uses the arguments, converted to SQL text by DTSqlServerHoraMin and
        /// DTSqlServerHoraMax. The other five windows are computed by the server from GETDATE and
        /// ignore desde_fecha and hasta_fecha. UNION ALL is valid because all six calls go to the
        /// same function and therefore share columns, which ExecuteStoreQuery maps onto
        /// AnalisisGestComRepDTO.
        /// </summary>
        public ObjGlobal GetAnalisisGestionComercialRepre(DateTime desde_fecha, DateTime hasta_fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM fn_AnalisisRepresentantesPeriodo ('PERIODO'," + desde_fecha.DTSqlServerHoraMin() + "," + hasta_fecha.DTSqlServerHoraMax() + ")");
                // Example: SEMANA ANTERIOR covers from seven days before the server's current time
                // up to that time, not a calendar week.
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisRepresentantesPeriodo ('SEMANA ANTERIOR', DATEADD(DAY,-7, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisRepresentantesPeriodo ('MES ANTERIOR', DATEADD(MONTH,-1, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisRepresentantesPeriodo ('TRIMESTRE ANTERIOR', DATEADD(MONTH,-3, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisRepresentantesPeriodo ('SEMESTRE ANTERIOR', DATEADD(MONTH,-6, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisRepresentantesPeriodo ('AÑO ANTERIOR', DATEADD(YEAR,-1, GETDATE()) ,GETDATE())");
                ObservableCollection< AnalisisGestComRepDTO> informacion = db.ExecuteStoreQuery<AnalisisGestComRepDTO>(sb.ToString()).ToObservableCollection();
                if (db != null)
                {
                    resultado.Serializa(informacion);
                    resultado.Estado = true;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Same six-window union as GetAnalisisGestionComercialRepre, but run against
        /// fn_AnalisisClientesPeriodo and mapped onto AnalisisGestComCliDTO.
        /// </summary>
        public ObjGlobal GetAnalisisGestionComercialCli(DateTime desde_fecha, DateTime hasta_fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM fn_AnalisisClientesPeriodo ('PERIODO'," + desde_fecha.DTSqlServerHoraMin() + "," + hasta_fecha.DTSqlServerHoraMax() + ")");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisClientesPeriodo ('SEMANA ANTERIOR', DATEADD(DAY,-7, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisClientesPeriodo ('MES ANTERIOR', DATEADD(MONTH,-1, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisClientesPeriodo ('TRIMESTRE ANTERIOR', DATEADD(MONTH,-3, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisClientesPeriodo ('SEMESTRE ANTERIOR', DATEADD(MONTH,-6, GETDATE()) ,GETDATE())");
                sb.AppendLine("UNION ALL SELECT * FROM fn_AnalisisClientesPeriodo ('AÑO ANTERIOR', DATEADD(YEAR,-1, GETDATE()) ,GETDATE())");
                ObservableCollection<AnalisisGestComCliDTO> informacion = db.ExecuteStoreQuery<AnalisisGestComCliDTO>(sb.ToString()).ToObservableCollection();
                if (db != null)
                {
                    resultado.Serializa(informacion);
                    resultado.Estado = true;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        public ObjGlobal GetInformacionArticulo(string codigoArticulo)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            V_estoc_articulo informacion = new V_estoc_articulo();
            try
            {

                // Keeps every stock row for the article whose Cantidad is not zero, so negative
                // quantities are included. An unknown article gives an empty list that is still
                // serialized with Estado true.
                List<V_estoc_articulo> informacionos = db.V_estoc_articulo.Where(x => x.Articulo == codigoArticulo && x.Cantidad != 0).ToList();
                if (db != null)
                {
                    resultado.Serializa(informacionos);
                    resultado.Estado = true;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Fills a Palet with GTIN codes and packing figures. A non-blank codigoFichaTecnica takes
        /// everything from that technical sheet. Otherwise the values come from the article and its
        /// barcodes. If either lookup yields no object, the member access throws and the catch
        /// returns Estado false.
        /// </summary>
        public ObjGlobal GetDatosParaEtiquetaPorArticuloOFichaTecnica(string codigoArticulo, string codigoFichaTecnica)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            Palet palette = new Palet();
            try
            {
                if(!codigoFichaTecnica.IsNullOrEmptyOrWhiteSpace()){
                    var repository = new FT_articulosRepository(db,Variables);
                    var fichaTecnica = repository.FT_Articulos_GetById(codigoFichaTecnica);
                    palette.GTIN14 = fichaTecnica.Fk_GTIN14;
                    palette.GTIN13 = fichaTecnica.Fk_GTIN13;
                    // A null quantity stays null instead of becoming 0.
                    palette.Unidades_por_caja = fichaTecnica.Cantidad_por_bulto != null ? (int)fichaTecnica.Cantidad_por_bulto : (int?)null;
                    palette.Cajas_por_palet = fichaTecnica.Cajas_palet != null ? (int)fichaTecnica.Cajas_palet : (int?)null;

                }else{
                    var repository = new ArticuloRepository(db,Variables);
                    var articulo = repository.GetByIdIncludeDefault(codigoArticulo);
                    // The first barcode with Tipo_codigo 2 or 5 fills GTIN14, and the first with 1
                    // or 4 fills GTIN13. If no barcode qualifies, the null-conditional leaves the
                    // field null.
                    palette.GTIN14 = articulo.Articulos_codigos_barras.FirstOrDefault(x => x.Tipo_codigo == 2 || x.Tipo_codigo == 5)?.Codigo;
                    palette.GTIN13 = articulo.Articulos_codigos_barras.FirstOrDefault(x => x.Tipo_codigo == 1 || x.Tipo_codigo == 4)?.Codigo;
                    palette.Unidades_por_caja = articulo.Cantidad_por_bulto != null ? (int)articulo.Cantidad_por_bulto : (int?)null;
                    palette.Cajas_por_palet = articulo.Cajas_por_palet;
                }

                
                // Estado is set before Serializa. If serialization throws, the catch sets it back
                // to false.
                resultado.Estado = true;
                resultado.Serializa(palette);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Sums Cantidad_reservada over the reservation rows that match the document type, series,
        /// number, article and lot. The {0} to {4} placeholders are passed as parameters to
        /// ExecuteStoreQuery, and a null SerieTipoDoc or Serie is sent as an empty string.
        /// </summary>
        public ObjGlobal GET_Q_RESERVADA_DOC(LoteDocDTO dto)
        {
            decimal cantidad = 0;
            try
            {
                if (dto.Articulo.HasValue() && dto.Lote.HasValue())
                {
                    var valor = db.ExecuteStoreQuery<decimal?>(@"SELECT SUM(Cantidad_reservada) as Cantidad_reservada  
                    FROM V_ReservasLotesPorDocumento 
                    WHERE SerieTipoDoc = {0} 
                    AND serie = {1} 
                    AND numero = {2} 
                    AND articulo = {3} 
                    AND lote = {4}",
                        dto.SerieTipoDoc ?? string.Empty,
                        dto.Serie ?? string.Empty,
                        dto.Numero,
                        dto.Articulo,
                        dto.Lote).FirstOrDefault();
                    // SUM returns NULL when no rows match, and a missing article or lot skips the
                    // query entirely. Both cases, like any exception caught below, return 0.
                    if (valor.HasValue)
                    {
                        cantidad = valor.ToDecimal();
                    }
                }
            }
            catch (Exception)
            {

            }
            return new ObjGlobal(cantidad);
        }
    }

    
}
