using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Entity;
using BelteFen;

namespace CalreNix
{
    // Clase parcial en la que definimos métodos que devuelven json directamente (para nuestros propios web service tipo rest)
    public partial class DataManager
    {
        /// <summary>
        /// Builds one sales delivery note (Alb_venta) from the settlements (Liquidaciones) that
        /// match the DTO's filters, then stamps those settlements with the note's key, all within
        /// one TransactionScope. Settlement lines are grouped by article and VAT code, and each
        /// group gives at most one note line, whose lots come from Alb_liq_lin. It returns Estado
        /// false with a message when nothing matches, when the settlements belong to several
        /// companies, or when the note series belongs to another company. Any exception becomes a
        /// message through ParseSqlError.
        /// </summary>
        public ObjGlobal GEN_ALBARANES_SALIDA_FROM_GENERAR_ALBARAN(ObjGlobal obj)
        {
            // Starts as a failure, so every return that does not set success leaves Estado false.
            ObjGlobal returnData = new ObjGlobal() { Estado = false };
            string cab;
            try
            {
                // The note insert and the settlement UPDATEs share this ambient transaction and
                // commit together only when ts.Complete() runs; returning or throwing before that
                // point rolls all of it back.
                using (TransactionScope ts = new TransactionScope())
                {
                    DTO_Generar_otra_empresa dto = obj.DeSerializa<DTO_Generar_otra_empresa>();
                    string ssql;
                    List<SqlParameter> parametros = new List<SqlParameter>();
                    
                    cab = "";
                    // The settlement Id is projected into AuxLong and its current generated-note
                    // key into Auxiliar, so later steps reuse them from the SerieNumero list.
                    // WHERE 1=1 lets each filter be appended with AND.
                    ssql = "SELECT 'LIQ' as SerieTipoDoc, Serie,Numero,Id_liq_gen_alb_salida as Auxiliar,Id as AuxLong FROM Liquidaciones WHERE 1=1";
                                                                 
                    // Unless the caller asks to repeat, only settlements whose
                    // Id_liq_gen_alb_salida is null or empty are taken.
                    if(!dto.RepetirChecked)
                    {
                        ssql += " AND ISNULL(Id_liq_gen_alb_salida,'')='' "; // NO SE HA GENERADO ALBARÁN DE SALIDA
                    }

                    // Date bounds are written into the SQL as literals by the DTSqlServerHoraMin
                    // and DTSqlServerHoraMax extensions, while company, centre and series go in as
                    // SqlParameters.
                    if (dto.FechaDesde != null) { ssql += " AND Fecha>=" + ((DateTime)dto.FechaDesde).DTSqlServerHoraMin(); }
                    if (dto.FechaHasta != null) { ssql += " AND Fecha<=" + ((DateTime)dto.FechaHasta).DTSqlServerHoraMax(); }
                    if (dto.Empresa != null) { ssql += " AND Fk_empresa=@empresa"; parametros.Add(new SqlParameter("@empresa", dto.Empresa)); }
                    if (dto.Centro != null) { ssql += " AND Fk_centro=@centro"; parametros.Add(new SqlParameter("@centro", dto.Centro)); }
                    if (dto.SerieLiquidacion.HasValue()) { ssql += " AND Serie=@serieLiquidacion"; parametros.Add(new SqlParameter("@serieLiquidacion", dto.SerieLiquidacion)); }

                    // Obtenemos las liquidaciones que cumplen los filtros    
                    List<SerieNumero> liquidaciones = db.ExecuteStoreQuery<SerieNumero>(ssql, parametros.ToArray()).ToList();

                    // Everything below, including the commit, happens only when at least one
                    // settlement matched.
                    if (liquidaciones != null && liquidaciones.Any())
                    {
                        Alb_ventaRepository albRepo = new Alb_ventaRepository(db, Variables);
                        // The first Parametros row supplies the default currency, and the customer
                        // is looked up by the code chosen for the note.
                        Parametro parametro = db.Parametros.FirstOrDefault();
                        Persona cli = db.Personas.FirstOrDefault(x => x.Codigo == dto.CodigoClienteAlbSalida);

                        // Crear el albarán
                        Alb_venta albVenta = new Alb_venta();
                        albVenta.Id = Guid.NewGuid();
                        albVenta.Serie = dto.SerieAlbSalida;
                        // The number is reserved from the repository for the chosen series before
                        // anything is saved.
                        albVenta.Numero = albRepo.GetNumeroLibreReal(albVenta.Serie);

                        // Datos principales
                        albVenta.Fecha_hora = dto.FechaAlbaranSalida;
                        // Fecha_hora is the date chosen by the caller, while Fecha_hora_real is
                        // the moment of generation.
                        albVenta.Fecha_hora_real = DateTime.Now;
                        albVenta.Codigo_cliente = cli.Codigo;
                        if (parametro.Divisa != null) albVenta.Divisa = parametro.Divisa;

                        // Datos de cliente
                        albVenta.Forma_pago = cli.Fk_forma_pago_cliente;
                        
                        // Asociamos el centro
                        albVenta.Fk_centro = dto.Centro.ToInt();

                        // Usuarios
                        albVenta.Usuario_creacion = Variables.UsuarioApp;
                        albVenta.Usuario_modificacion = Variables.UsuarioApp;
                        albVenta.Fecha_creacion = DateTime.Now;                        
                        albVenta.Valorado = true;

                        // The matched settlement Ids are turned into an IN list by
                        // GetAggregateListSql. More than one distinct Fk_empresa means the filters
                        // did not narrow the settlements to a single company.
                        var empresasLiq = db.ExecuteStoreQuery<int?>("SELECT DISTINCT Fk_empresa FROM Liquidaciones WHERE Id IN " + liquidaciones.Select(x => x.AuxLong.ToLong()).ToList().GetAggregateListSql(true)).ToList();
                        if (empresasLiq.Count > 1)
                        {
                            // Disposing the scope without Complete abandons the transaction before
                            // the early return. The using block disposes it again on exit.
                            ts.Dispose();
                            returnData.Mensaje = "Las liquidaciones son de más de una empresa. Filtre por empresa para generar el albarán de salida.";
                            return returnData;
                        }

                        // With a single distinct company this is that company, and a null
                        // Fk_empresa stays null.
                        int? empresaSeleccionada = empresasLiq.FirstOrDefault();

                        int? empresaSerieAlb = SeriesSql.EmpresaSerie(db, "Series_albaranes_venta", albVenta.Serie);
                        // The series' company and the settlements' company must match when both
                        // are known, and the check is skipped if either is null. For example, a
                        // series of company 2 with settlements of company 3 is rejected with a
                        // message naming both.
                        if (empresaSerieAlb != null && empresaSeleccionada != null && empresaSerieAlb != empresaSeleccionada)
                        {
                            ts.Dispose();
                            returnData.Mensaje = $"La serie de albaranes {albVenta.Serie} es de la empresa {empresaSerieAlb} y las liquidaciones, de la {empresaSeleccionada}.";
                            return returnData;
                        }

                        // The series' company takes precedence, and the settlements' company is
                        // used only when the series has none.
                        albVenta.Fk_empresa = empresaSerieAlb ?? empresaSeleccionada;

                        var direcciones = db.Personas_direcciones.Where(x => x.Codigo_persona == cli.Codigo).ToList();
                        // Fiscal data is copied from the customer record and its addresses. The
                        // returned problem value is kept for the final message.
                        var problemaFiscal = DireccionesDocumentoWcf.CopiarFiscalDesdeFicha(db, albVenta, cli, direcciones);
                        albVenta.Codigo_direccion_fiscal = direcciones.FirstOrDefault(x => x.Fiscal_habitual)?.Codigo;

                        // The delivery address falls back in this order: usual shipping, then
                        // default, then usual fiscal, then any address. With no addresses both the
                        // code and the copied data stay empty.
                        var dirEnvio = direcciones.FirstOrDefault(x => x.Envio_habitual) ?? direcciones.FirstOrDefault(x => x.Predeterminada) ?? direcciones.FirstOrDefault(x => x.Fiscal_habitual) ?? direcciones.FirstOrDefault();
                        albVenta.Codigo_direccion_envio = dirEnvio?.Codigo;
                        DireccionesDocumentoWcf.CopiarEnvioDesdeFicha(db, albVenta, dirEnvio);

                        // Producirá líneas distintas de: producto y tipo de IVA
                        var lineasAgrupadas = db.ExecuteStoreQuery<Liquidaciones_lineas>("SELECT * FROM Liquidaciones_lineas WHERE Fk_liquidacion IN " + liquidaciones.Select(x=>x.AuxLong.ToLong()).ToList().GetAggregateListSql(true))
                            .GroupBy(x => new { x.Fk_articulo, x.Codigo_iva }).ToList();

                        // Ahora recorremos las líneas de liquidaciones y las insertamos en el albarán
                        short linea = 0;
                        // Each group of settlement lines sharing article and VAT code becomes one
                        // note line. For example, three lines of one article at two VAT codes give
                        // two groups.
                        foreach (var linLiquidaciones in lineasAgrupadas)
                        {
                            List<LineaLoteGenerica> lotes = new List<LineaLoteGenerica>();
                            // Source delivery lines are keyed as Serie-Numero-Linea, the same
                            // concatenation the SQL below builds, with duplicates dropped.
                            var clavesAlbaran = linLiquidaciones.Select(x => x.Albaran_serie + "-" + x.Albaran_numero.ToString() + "-" + x.Albaran_linea.ToString()).Distinct().ToList();
                            // Keys are sent in blocks of 1000 parameters, each named @clave plus
                            // its overall position, which keeps every command well under SQL
                            // Server's 2100-parameter cap.
                            foreach (var bloque in clavesAlbaran.Select((c, i) => new { c, i }).GroupBy(x => x.i / 1000))
                            {
                                SqlParameter[] parLotes = bloque.Select(x => new SqlParameter("@clave" + x.i, x.c)).ToArray();
                                lotes.AddRange(db.ExecuteStoreQuery<LineaLoteGenerica>("SELECT Articulo,Almacen,Lote,Cantidad_bruta as cantidad FROM Alb_liq_lin L WHERE Serie + '-' + CAST(numero as nvarchar) + '-' + CAST(Linea as nvarchar) IN (" + string.Join(",", parLotes.Select(p => p.ParameterName)) + ")", parLotes).ToList());
                            }

                            // The counter advances for every group, including groups skipped
                            // below, so line numbers can have gaps.
                            linea = (short)((int)linea + 1);
                            Articulo articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linLiquidaciones.Key.Fk_articulo);

                            // A group whose gross quantity sums to zero produces no line. This
                            // check also keeps the price division below from dividing by zero.
                            if (linLiquidaciones.Sum(x => x.Cantidad_bruta) != 0)
                            {
                                Alb_venta_lineas albLinea = new Alb_venta_lineas();
                                albLinea.Id = Guid.NewGuid();
                                albLinea.Serie = albVenta.Serie;
                                albLinea.Numero = albVenta.Numero;
                                albLinea.Linea = linea;
                                albLinea.Fk_articulo = linLiquidaciones.Key.Fk_articulo;
                                albLinea.Articulo_descripcion = articulo.Descripcion;
                                albLinea.No_inventariable = articulo.Estado_inventario?.ToInt() == 1;
                                albLinea.Cantidad = linLiquidaciones.Sum(x => x.Cantidad_bruta).ToDecimal();
                          
                                // The unit price is the summed Importe_base_ret divided by the
                                // summed quantity. For example, 150 over 60 units gives 2.5. The
                                // net price equals the gross price.
                                albLinea.Precio_bruto = linLiquidaciones.Sum(x => x.Importe_base_ret) / linLiquidaciones.Sum(x => x.Cantidad_bruta).ToDecimal();
                                albLinea.Precio_neto = albLinea.Precio_bruto;
                                albLinea.Bultos = null;
                                albLinea.Importe_bruto = linLiquidaciones.Sum(x => x.Importe_base_ret);

                                albLinea.Codigo_iva = linLiquidaciones.Key.Codigo_iva;
                                // Obtenemos los valores del iva
                                var iva = db.Ivas.FirstOrDefault(x => x.Codigo == albLinea.Codigo_iva);
                                // With no matching VAT record, the line keeps the group's VAT code
                                // without percentages, and ActualizaImportes is not called.
                                if (iva != null)
                                {
                                    albLinea.Codigo_iva = iva.Codigo;
                                    albLinea.Valor_iva = iva.Pc_iva;
                                    albLinea.Aplicacion_irpf = iva.Aplicacion_irpf;
                                    albLinea.Valor_irpf = iva.Pc_irpf;
                                    albLinea.Valor_recargo = iva.Pc_re;

                                    // Actualizar los importes de la línea desde los datos introducidos y los valores de iva
                                    albLinea.ActualizaImportes(albVenta.Dto_pp, albVenta.Dto_esp, albVenta.Divisa1);
                                }

                                // Línea de lotes
                                foreach (LineaLoteGenerica lote in lotes)
                                {
                                    // Each lot found for the group's source lines becomes a lot
                                    // row of this note line, using Cantidad_bruta from Alb_liq_lin
                                    // as its quantity.
                                    Alb_venta_lineas_lotes albLineaLote = new Alb_venta_lineas_lotes();
                                    albLineaLote.Id = Guid.NewGuid();
                                    albLineaLote.fk_Id_linea = albLinea.Id;
                                    albLineaLote.Almacen = lote.Almacen;
                                    albLineaLote.Lote = lote.Lote;
                                    albLineaLote.Cantidad = lote.Cantidad;
                                    albLinea.Alb_venta_lineas_lotes.Add(albLineaLote);
                                }

                                albVenta.Alb_venta_lineas.Add(albLinea);                              
                            }

                            // Totals are recomputed after every group, so after the loop they
                            // cover all added lines.
                            albVenta.ActualizaSubTotalesYTotales();                       
                        }

                        // Insertamos el albarán
                        albVenta.AceptaFKs();
                        // The note, with its lines and lots attached, is inserted inside the
                        // still-open transaction, and so depends on ts.Complete() to become
                        // permanent.
                        db.Alb_venta.ApplyChanges(albVenta);
                        db.SaveChanges();

                        // Marcamos Liquidaciones con el albarán de salida
                        foreach (SerieNumero line in liquidaciones)
                        {
                            // Each matched settlement, identified by Serie and Numero, is stamped
                            // with "AL-" plus series, "/" and number, such as AL-A/125. The
                            // non-repeat filter tests this column on later runs.
                            cab = "UPDATE Liquidaciones SET Id_liq_gen_alb_salida=@idAlbaran " +
                            "WHERE Serie=@serie AND Numero=@numero";
                            db.ExecuteStoreCommand(cab,
                                new SqlParameter("@idAlbaran", $"AL-{albVenta.Serie}/{albVenta.Numero}"),
                                new SqlParameter("@serie", (object)line.Serie ?? DBNull.Value),
                                new SqlParameter("@numero", (object)line.Numero ?? DBNull.Value));
                        }                          

                        // The result carries the new note's series and number, with AuxiliarInt
                        // set to the number of settlements included.
                        returnData.Serializa<SerieNumero>(new SerieNumero() { Serie = albVenta.Serie, Numero = albVenta.Numero, AuxiliarInt = liquidaciones.Count() });
                        returnData.Estado = true;
                        // The message reports any fiscal-data problem found for the customer,
                        // identified by code and full name.
                        returnData.Mensaje = DireccionesDocumento.Mensaje(problemaFiscal, cli.Codigo, DireccionesDocumentoWcf.ToDatosFiscales(cli).NombreCompleto);
                        // This is the only point where the transaction is committed.
                        ts.Complete();
                    }
                    else
                    {
                        // Nothing was written, and leaving the scope without Complete discards the
                        // transaction.
                        returnData.Estado = false;
                        returnData.Mensaje = "No hay liquidaciones con los filtros establecidos.";
                    }
                    return returnData;
                }

            }
            catch (Exception e)
            {
                returnData.Estado = false;
                string msg = e.Message;
                msg += e.InnerException != null ? " - " + e.InnerException.Message : String.Empty;
                // The exception message, with the inner exception's message appended, goes through
                // ParseSqlError. The transaction is left uncompleted, so all writes roll back.
                returnData.Mensaje = msg.ParseSqlError();
                return returnData;
            }
        }

        // Obtiene los artículos distintos de las líneas de una lista de contratos de compra
        public ObjGlobal CONTRATOS_COMPRA_GET_ARTICULOS_BY_LIST_CONTRATOSCOMPRA(List<SerieNumero> listSerNum)
        {
            ObjGlobal data = new ObjGlobal() { Estado = false };
        
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                List<string> condiciones = new List<string>();
                // Each series and number pair adds one OR clause with its own numbered parameters,
                // and null values are sent as DBNull.
                for (int i = 0; i < listSerNum.Count; i++)
                {
                    condiciones.Add($"(Serie=@serie{i} AND Numero=@numero{i})");
                    parametros.Add(new SqlParameter($"@serie{i}", (object)listSerNum[i].Serie ?? DBNull.Value));
                    parametros.Add(new SqlParameter($"@numero{i}", (object)listSerNum[i].Numero ?? DBNull.Value));
                }
                // An empty list yields WHERE 1=0, so the query still runs and simply returns no
                // rows. DISTINCT covers article and description together, so one article with two
                // descriptions gives two rows.
                string ssql = "select DISTINCT \r\n                                    Fk_articulo as Articulo,Articulo_descripcion\r\n                                    FROM Contratos_compra_lineas L \r\n                                     " + (condiciones.Any() ? " WHERE " + string.Join(" OR ", condiciones) : " WHERE 1=0");
                if (ssql.HasValue())
                {
                    List<ArticuloLoteCantidadPreciosDTO> lista = db.ExecuteStoreQuery<ArticuloLoteCantidadPreciosDTO>(ssql, parametros.ToArray()).ToList();
                    if (lista != null)
                    {
                        // Only Articulo and Articulo_descripcion are selected, so the other DTO
                        // members keep their defaults.
                        data.Serializa<List<ArticuloLoteCantidadPreciosDTO>>(lista);
                        data.Estado = true;
                    }
                    else
                    {
                        data.Estado = false;
                    }
                }
                else
                {

                    data.Estado = false;
                }
            }
            catch (Exception e)
            {
                data.Estado = false;
                string msg = e.Message;
                msg += e.InnerException != null ? " - " + e.InnerException.Message : String.Empty;
            }

            return data;
        }

        /// <summary>
        /// Reports whether a Ps_calidad record exists with the given series in Fk_serie and the
        /// given number, and serializes that bool into the result.
        /// </summary>
        public ObjGlobal PS_CALIDAD_EXISTE_BY_SERIE_NUMERO(SerieNumero sernum)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                bool Existe = db.Ps_calidad.Any(x => x.Fk_serie == sernum.Serie && x.Numero == sernum.Numero);
                res.Serializa<bool>(Existe);
                res.Estado = true;
                return res;
            }
            catch (Exception e)
            {
                // On error the payload is still false but Estado is false, so callers tell "not
                // found" from "failed" by Estado. The message joins the exception and inner
                // messages with a carriage return, and AddException attaches the exception itself.
                res.Serializa<bool>(false);
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : String.Empty;
                res.AddException(e);
            }
            return res;
        }
    }
}
