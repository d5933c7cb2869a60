/*
 * Reads purchase invoices (Fac_compra) and settlements (Liquidaciones) for export.
 * Fac_compra_GetLineasInca turns the filter conditions into SQL WHERE fragments and runs two raw
 * UNION ALL queries through db. It packs the VAT rows and the IRPF rows into one ObjGlobal, as the
 * main and the auxiliary payload. GenerateSqlFilter_Inca builds the Serie/Numero fragment used for
 * the invoices. The other methods look up or test a single invoice by its composite key Serie plus
 * Numero and report the entity or the caught error through ObjGlobal. The db property lazily
 * creates the Entities context from the connection string in variablesConexion, which the
 * constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Objects;
using BelteFen;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repositorio para la entidad Fac_compra
    /// </summary>
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        /// <summary>
        /// Returns Estado true with the VAT breakdown list as the main payload and the IRPF list as
        /// the auxiliary payload. If any filter step or query throws, it returns Estado false with
        /// the error message instead. Both queries reuse the same two WHERE fragments, so a
        /// document can appear in the IRPF list only if it also passes the filter of the VAT list.
        /// </summary>
        public ObjGlobal Fac_compra_GetLineasInca(List<FacturacionCondicion> ListCondiciones)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                List<DTO_Fac_Liq_Ivas_excel> listaDatos = new List<DTO_Fac_Liq_Ivas_excel>();

                // Facturas
                List<SerieNumero> listFac_compra_SerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
                // The fragment is written against alias F of Fac_compra. With no matching invoices
                // it stays empty, and the query later puts WHERE 1=0 in its place, so the invoice
                // half of each UNION returns no rows instead of every invoice.
                string sqlFilterFac_compra_SerieNumero = listFac_compra_SerieNumero.Any() ? GenerateSqlFilter_Inca(listFac_compra_SerieNumero, "F.Serie", "F.Numero") : string.Empty;

                // Liquidaciones
                LiquidacioneRepository liquidacioneRepository = new LiquidacioneRepository(db, variablesConexion);
                // The settlement repository gets this repository's db and connection settings, so
                // both halves of each query run on the same context.
                List<long> listLiquidaciones_Id = liquidacioneRepository.GetListIdByCondicionesByFacturacionCondicion(ListCondiciones);
                // Builds the settlement filter on F.Id from the ids. As with the invoices, an
                // empty list leaves it empty and the query falls back to WHERE 1=0 for the
                // settlement half.
                string sqlFilterLiquidaciones_Id = listLiquidaciones_Id.Any() ? liquidacioneRepository.GenerateSqlFilter_Inca(listLiquidaciones_Id, "F.Id") : string.Empty;

                // Each rate column comes from its own LEFT JOIN on Fac_compra_ivas filtered by
                // Valor_iva (4, 10, 21, 12 and 0). For example, an invoice whose only VAT lines
                // are at 21 and 10 gets base_iva_21 and base_iva_10 filled, and the other rate
                // columns stay null. datos_irpf sums the IRPF base and amount per document and
                // averages Valor_irpf, so two lines at 15 give tirpf 15. The settlement half maps
                // Fk_libro and Libro_orden onto Serie and Numero and puts its own Serie and Numero
                // in the supplier-invoice columns. Tipo_doc marks each row as FC or LIQ.
                string sqlQuery = $@"select 
                            F.Serie,F.Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,FORMAT (F.Fecha_hora, 'dd/MM/yyyy') as Fecha_factura
                            ,F.Su_referencia
                            ,F.Total_factura as i_factura
	                        ,datos_irpf.birpf 
	                        ,datos_irpf.tirpf
	                        ,datos_irpf.cirpf
	                        ,IVASR.Importe_base as base_iva_4
	                        ,IVASR.Importe_iva as cuota_iva_4
	                        ,IVAR.Importe_base as base_iva_10
	                        ,IVAR.Importe_iva as cuota_iva_10
	                        ,IVAN.Importe_base as base_iva_21
	                        ,IVAN.Importe_iva as cuota_iva_21
	                        ,IVAE.Importe_base as base_iva_12
	                        ,IVAE.Importe_iva as cuota_iva_12
	                        ,SINIVA.Importe_base as bexenta_iva
                            ,F.Serie_fac_proveedor,CAST(F.Numero_fac_proveedor as nvarchar) as Numero_fac_proveedor
                            ,'FC' as Tipo_doc
                            from Fac_compra F
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona = P.Codigo
                            LEFT JOIN Fac_compra_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Serie = F.Serie AND IVAN.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Serie = F.Serie AND IVAR.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Serie = F.Serie AND IVASR.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Serie = F.Serie AND SINIVA.Numero = F.Numero 
                            LEFT JOIN Fac_compra_ivas IVAE ON IVAE.Valor_iva=12 AND IVAE.Serie = F.Serie AND IVAE.Numero = F.Numero 
                            LEFT JOIN ( 
	                          SELECT Fac_compra_ivas.Serie
                                ,Fac_compra_ivas.Numero
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Fac_compra_ivas
	                          GROUP BY Serie,Numero 
  	                            ) as datos_irpf
	                          ON datos_irpf.Serie = F.Serie AND datos_irpf.Numero = F.Numero 
                            {(sqlFilterFac_compra_SerieNumero.IsNullOrEmptyOrWhiteSpace() ? " WHERE 1=0 " : sqlFilterFac_compra_SerieNumero)}
                            UNION ALL 

							SELECT 
                            F.Fk_libro as Serie,F.Libro_orden as Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,FORMAT (F.Fecha, 'dd/MM/yyyy') as Fecha_factura
                            ,F.Su_referencia
                            ,F.Importe_final as i_factura
	                        ,datos_irpf.birpf 
	                        ,datos_irpf.tirpf
	                        ,datos_irpf.cirpf
	                        ,IVASR.Importe_base as base_iva_4
	                        ,IVASR.Importe_iva as cuota_iva_4
	                        ,IVAR.Importe_base as base_iva_10
	                        ,IVAR.Importe_iva as cuota_iva_10
	                        ,IVAN.Importe_base as base_iva_21
	                        ,IVAN.Importe_iva as cuota_iva_21
	                        ,IVAE.Importe_base as base_iva_12
	                        ,IVAE.Importe_iva as cuota_iva_12
	                        ,SINIVA.Importe_base as bexenta_iva
                            ,F.Serie as Serie_fac_proveedor,CAST(F.Numero as nvarchar) as Numero_fac_proveedor
                            ,'LIQ' as Tipo_doc
                            from Liquidaciones F
                            LEFT OUTER JOIN V_Personas P ON F.Fk_persona = P.Codigo
                            LEFT JOIN Liquidaciones_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Fk_liquidacion = F.Id 
                            LEFT JOIN Liquidaciones_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Fk_liquidacion  = F.Id 
                            LEFT JOIN Liquidaciones_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Fk_liquidacion  = F.Id 
                            LEFT JOIN Liquidaciones_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Fk_liquidacion  = F.Id 
                            LEFT JOIN Liquidaciones_ivas IVAE ON IVAE.Valor_iva=12 AND IVAE.Fk_liquidacion  = F.Id 
                            LEFT JOIN ( 
	                          SELECT Liquidaciones_ivas.Fk_liquidacion
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Liquidaciones_ivas
	                          GROUP BY Fk_liquidacion 
  	                            ) as datos_irpf
	                          ON datos_irpf.Fk_liquidacion = F.Id
                            {(sqlFilterLiquidaciones_Id.IsNullOrEmptyOrWhiteSpace() ? " WHERE 1=0 " : sqlFilterLiquidaciones_Id)}
                            ";


                // Ejecutamos la query y serializamos el resultado a la propiedad listaDatos
                listaDatos = db.ExecuteStoreQuery<DTO_Fac_Liq_Ivas_excel>(sqlQuery).ToList();
                // The VAT list is serialized before the IRPF query runs, and Estado becomes true
                // only after both queries have finished.
                result.Serializa(listaDatos);


                //IRPF
                string sqlQuery_irpf = $@"select 
                            datos_irpf.Regimen_fiscal
							, F.Serie,F.Numero
							,P.Codigo as Codigo_persona
                            ,P.NombreCompleto as Persona
                            ,P.Identificacion as Nif_persona
                            ,FORMAT (F.Fecha_hora, 'dd/MM/yyyy') as Fecha_factura
                            ,F.Su_referencia
	                        ,datos_irpf.b_irpf
	                        ,datos_irpf.i_irpf
							,F.Serie_fac_proveedor,CAST(F.Numero_fac_proveedor as nvarchar) as Numero_fac_proveedor
                            ,'FC' as Tipo_doc
                            from Fac_compra F
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona = P.Codigo                            				
                            INNER JOIN ( 
	                          SELECT LI.Serie,LI.Numero
								,CASE WHEN I.Aplicacion_irpf=0 THEN 'Agrario' WHEN I.Aplicacion_irpf=1 THEN 'General' ELSE 'Desconocido' END Regimen_fiscal
                                ,SUM(Importe_base_irpf) AS b_irpf
	                            ,SUM(Importe_irpf) As i_irpf	                            
	                          FROM Fac_compra_ivas LI LEFT OUTER JOIN Ivas I ON LI.Codigo_iva=I.Codigo
							  WHERE ISNULL(Importe_irpf,0)<>0
	                          GROUP BY LI.Serie,LI.Numero,I.Codigo,LI.Importe_base,LI.Importe_iva,CASE WHEN I.Aplicacion_irpf=0 THEN 'Agrario' WHEN I.Aplicacion_irpf=1 THEN 'General' ELSE 'Desconocido' END
  	                            ) as datos_irpf
	                          ON datos_irpf.Serie = F.Serie AND datos_irpf.Numero=F.Numero
                         {(sqlFilterFac_compra_SerieNumero.IsNullOrEmptyOrWhiteSpace() ? " WHERE 1=0 " : sqlFilterFac_compra_SerieNumero)}
                        UNION ALL
                        select 
                            datos_irpf.Regimen_fiscal
							,F.Fk_libro as Serie,F.Libro_orden as Numero
							,P.Codigo as Codigo_persona
                            ,P.NombreCompleto as Persona
                            ,P.Identificacion as Nif_persona
                            ,FORMAT (F.Fecha, 'dd/MM/yyyy') as Fecha_factura
                            ,F.Su_referencia
	                        ,datos_irpf.b_irpf
	                        ,datos_irpf.i_irpf
                            ,F.Serie as Serie_fac_proveedor,CAST(F.Numero as nvarchar) as Numero_fac_proveedor
                            ,'LIQ' as Tipo_doc
                            from Liquidaciones F
                            LEFT OUTER JOIN V_Personas P ON F.Fk_persona = P.Codigo                            				
                            INNER JOIN ( 
	                          SELECT LI.Fk_liquidacion
								,CASE WHEN I.Aplicacion_irpf=0 THEN 'Agrario' WHEN I.Aplicacion_irpf=1 THEN 'General' ELSE 'Desconocido' END Regimen_fiscal
                                ,SUM(Importe_base_irpf) AS b_irpf
	                            ,SUM(Importe_irpf) As i_irpf
	                          FROM Liquidaciones_ivas LI LEFT OUTER JOIN Ivas I ON LI.Codigo_iva=I.Codigo
							  WHERE ISNULL(Importe_irpf,0)<>0
	                          GROUP BY Fk_liquidacion ,CASE WHEN I.Aplicacion_irpf=0 THEN 'Agrario' WHEN I.Aplicacion_irpf=1 THEN 'General' ELSE 'Desconocido' END
  	                            ) as datos_irpf
	                          ON datos_irpf.Fk_liquidacion = F.Id
                             {(sqlFilterLiquidaciones_Id.IsNullOrEmptyOrWhiteSpace() ? " WHERE 1=0 " : sqlFilterLiquidaciones_Id)}
                            ";


                // The IRPF query uses INNER JOIN on lines whose Importe_irpf is nonzero, so
                // documents without IRPF are left out. Regimen_fiscal is Agrario for
                // Aplicacion_irpf 0, General for 1, and Desconocido otherwise, including when no
                // Ivas row matches Codigo_iva. The invoice subquery also groups by Ivas code,
                // Importe_base and Importe_iva, so one invoice can give several rows. The
                // settlement subquery groups only by settlement and regime.
                var listaDatos_irpf = db.ExecuteStoreQuery<DTO_Fac_Liq_Irpf_excel>(sqlQuery_irpf).ToList();
                result.Estado = true;
                // The IRPF rows travel in the auxiliary slot, separate from the VAT rows
                // serialized earlier.
                result.SerializaAux(listaDatos_irpf);
                return result;
            }
            catch (Exception e)
            {
                // Si ha ocurrido un error durante el proceso entonces serializamos el error obtenido
                result.Estado = false;
                // Any inner exception message is appended after a carriage return, so both levels
                // reach the caller in Mensaje.
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null
                    ? "\r" + e.InnerException.Message
                    : string.Empty;

                // Here the message is added to LiteralList as an error, whereas the lookup methods
                // below record the exception itself with AddException.
                result.LiteralList.AddError(result.Mensaje);
                return result;
            }
        }
        /// <summary>
        /// Builds a WHERE clause that matches any of the given Serie/Numero pairs. The first pair
        /// opens with WHERE and each later pair is joined with OR. For pairs (A,1) and (B,2) with
        /// F.Serie and F.Numero, the result is " WHERE (F.Serie = 'A' AND F.Numero = 1) OR (F.Serie
        /// = 'B' AND F.Numero = 2)". Column names default to SERIE and NUMERO when null, and an
        /// empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilter_Inca(List<SerieNumero> ListSerieNumero, string nombreCampoSerie = null, string nombreCampoNumero = null)
        {
            var sqlFilter = new StringBuilder();

            foreach (var item in ListSerieNumero)
            {
                // Single quotes in Serie are doubled so the value stays inside its SQL string
                // literal. A null Serie is formatted as an empty literal, and Numero is written
                // unquoted as a number.
                var serieEscapada = item.Serie?.Replace("'", "''");
                // Whether the builder is still empty decides between the WHERE prefix and the OR
                // prefix.
                sqlFilter.Append(string.IsNullOrEmpty(sqlFilter.ToString()) ?
                    string.Format(" WHERE ({0} = '{1}' AND {2} = {3})",
                        nombreCampoSerie != null ? nombreCampoSerie : "SERIE", serieEscapada,
                        nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", item.Numero) :
                    string.Format(" OR ({0} = '{1}' AND {2} = {3})",
                        nombreCampoSerie != null ? nombreCampoSerie : "SERIE", serieEscapada,
                        nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", item.Numero)
                );
            }


            return sqlFilter.ToString();
        }

        /// <summary>
        /// Loads one invoice by the Serie and Numero taken from the deserialized obj. It eagerly
        /// loads the listed navigation properties, so the serialized entity carries its lines, VAT
        /// and tax rows, series, company, centre, person and the rest. SingleOrDefault throws if
        /// more than one row matches, which ends in the catch. When nothing matches, the new result
        /// is returned with Estado unset and no payload.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            var result = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Fac_compra>();
                var objEntidad = db.Fac_compra
                    .Include("Activos")
                    .Include("Asientos_cuentas_contables")
                    .Include("buzon_documento")
                    .Include("Campañas")
                    .Include("Cuentas_banco_empresa")
                    .Include("Divisa1")
                    .Include("Seccione")
                    .Include("Formas_de_pago")
                    .Include("Formas_envio")
                    .Include("Fac_compra_impuestos")
                    .Include("Fac_compra_ivas")
                    .Include("Fac_compra_lineas")
                    .Include("Motivos_devolucion")
                    .Include("Porte1")
                    .Include("Series_facturas_compra")

                    .Include("Empresa")
                    .Include("Centro")
                    .Include("Persona")

                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (objEntidad != null)
                {
                    result.Estado = true;
                    result.Serializa<Fac_compra>(objEntidad);
                    return result;
                }
            }
            catch (Exception e)
            {
                // Si ha ocurrido un error durante el proceso entonces serializamos el error obtenido
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null
                    ? "\r" + e.InnerException.Message
                    : string.Empty;

                // Unlike Fac_compra_GetLineasInca, this method records the exception object itself
                // on the result.
                result.AddException(e);

                return result;
            }
            // Reached only when no invoice has the requested key.
            return result;
        }

        /// <summary>
        /// Connection settings for this repository. The constructor replaces the initializer's
        /// value, and db reads CadenaConexio from it to build its context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Fac_compraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Obtiene la Base de datos.
        /// </summary>
        public Entities db
        {
            get
            {
                // The context is created on first access and reused afterwards, unless a caller
                // assigns another one through the setter.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it in
                // _dataManager, so a value given to the setter is replaced on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Obtiene una instancia de la entidad por su clave principal
        /// </summary>
        /// <param name="Serie">Serie de la entidad</param>
		/// <param name="Numero">Numero de la entidad</param>
        /// <returns></returns>
        public Fac_compra GetById(string Serie, long Numero)
        {
            // Queries the base class ObjectSet rather than db. SingleOrDefault returns null when
            // no row has this key and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Comprueba si existe la clave principal de la entidad
        /// </summary>
        /// <param name="Serie">Serie de la entidad</param>
		/// <param name="Numero">Numero de la entidad</param>
        /// <returns></returns>
        public bool Existe(string Serie, long Numero)
        {
            // Runs a query against db on every call and returns true when a row with this key
            // exists.
            return db.Fac_compra.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        /// <summary>
        /// Comprueba si existe la clave principal de la entidad
        /// </summary>
        /// <param name="aux">Objeto que contiene los datos clave de la entidad</param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Serie and Numero of the deserialized entity are used for the check.
            var aux2 = aux.DeSerializa<Fac_compra>();
            return Existe(aux2.Serie, aux2.Numero);
        }

        /// <summary>
        /// Buscar la entidad a través de su clave principal
        /// </summary>
        /// <param name="obj">Objeto que contiene los datos clave de la entidad</param>
        /// <returns></returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal  obj)
        {
            var result = new ObjGlobal();
            try
            {
                var Fac_compra = obj.DeSerializa<Fac_compra>();
                // Unlike GetByIdIncludesPersonalizadoGlobal, no related entities are loaded, and
                // FirstOrDefault takes the first match without checking for duplicates.
                var objEntidad = db.Fac_compra.FirstOrDefault(e => e.Serie == Fac_compra.Serie && e.Numero == Fac_compra.Numero);
                if (objEntidad != null)
                {
                    result.Estado = true;
                    result.Serializa<Fac_compra>(objEntidad);
                    return result;
                }
            }
            catch (Exception e)
            {
                // Si ha ocurrido un error durante el proceso entonces serializamos el error obtenido
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null
                    ? "\r" + e.InnerException.Message
                    : string.Empty;

                result.AddException(e);

                return result;
            }
            // Reached when no invoice matches, so the result carries no entity and Estado is left
            // unset.
            return result;
        }
    }
}
