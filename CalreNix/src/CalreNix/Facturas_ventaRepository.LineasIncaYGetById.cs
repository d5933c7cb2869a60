/*
 * Reads sales invoices (Facturas_venta) in five ways: their lines for one person, a listing with
 * VAT and IRPF columns built in raw SQL, a lookup by Serie and Numero, a load with many related
 * entities, and a free-text search over most invoice columns. Most queries go through the lazily
 * created db context, which is built from the connection string in variablesConexion. The
 * constructor replaces variablesConexion with the caller's object, so that object decides the
 * database. The ObjGlobal-returning methods catch exceptions and report them through Estado and
 * Mensaje. On success they serialize their data into the result. GetById instead reads through the
 * base class ObjectSet, which comes from the context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CalreNix;
using BelteFen;
using Mapster;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Validation;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {

        /// <summary>
        /// Connection settings shared by db and dataManager; CadenaConexio is read when db first
        /// builds its context.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// The ObjectContext goes to the base Repository, where GetById's ObjectSet reads from it.
        /// aux replaces the default settings before anything touches db, so the lazily built
        /// context always uses aux's connection string.
        /// </summary>
        public Facturas_ventaRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
           
        }

        /// <summary>
        /// The first get creates an Entities context from variablesConexion.CadenaConexio and
        /// caches it in _db. Later gets return that same context, so every query on one repository
        /// instance shares its connection and tracked entities. Assigning a context injects it, and
        /// assigning null makes the next get build a fresh one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Every get constructs a new DataManager from variablesConexion and stores it in
        /// _dataManager. The getter does not read the stored value back, so an object assigned
        /// through the setter is not what later gets return.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Recupera las líneas de factura de un cliente o de un representante
        /// </summary>
        /// <param name="persona">Código del cliente o del representante</param>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            
            // Collects one DTO per invoice line; the list stays empty when nothing matches.
            var result = new List<LineaDocumentoDTO>();
            // estado 99 disables the state filter. Otherwise 0 selects "P" and any other value
            // selects "C": estado 1 filters on "C", and estado 99 makes strEstado irrelevant.
            var todos = estado == 99;
            var strEstado = estado == 0 ? "P" : "C";
            // The person may be the client or either of the first two representatives. The query
            // is only composed here and runs at the ToList below.
            var query_sq = db.FacturasVentas
                .Where(x => (x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona)
                && (todos || x.Estado == strEstado));

            // Joins header to lines on the composite key (Serie, Numero) and keeps a few header
            // fields next to each line. An invoice with three lines yields three items, and an
            // invoice with no lines yields none. ToList runs the whole query in a single round
            // trip.
            var query = query_sq.Join(db.Facturas_venta_lineas,
                x => new { x.Serie, x.Numero },
                x => new { x.Serie, x.Numero },
                (f, lin) => new
                {
                    f.Fk_centro,
                    f.Desc_centro,
                    f.Codigo_cliente,
                    f.Nombre_cliente,
                    f.Fecha_hora,
                    lin
                })
                .ToList();
            foreach (var l in query)
            {
                // Mapster maps the anonymous row with the MC_Olds configuration. The header fields
                // are then set explicitly below, so they win over anything the mapping produced
                // for the same properties.
                var aux = TypeAdapter.Adapt<LineaDocumentoDTO>(l, Aplicacion.MapsterConfigClass.MC_Olds);
                // Tags each line with the document type FV so it can be told apart from lines of
                // other document types in the same DTO.
                aux.SerieTipoDoc = "FV";
                aux.Fk_centro = l.Fk_centro;
                aux.Desc_centro = l.Desc_centro;
                // Fk_persona is always the invoice's client, even when persona matched through
                // Representante1 or Representante2.
                aux.Fk_persona = l.Codigo_cliente;
                aux.NombreCompleto = l.Nombre_cliente;
                aux.Fecha_hora = l.Fecha_hora;
                result.Add(aux);
            }
            return result;
        }

        /// <summary>
        /// DEVUELVE LISTADO DE FACTURAS INCA SEGÚN LAS CONDICIONES
        /// </summary>
        public Globales.ObjGlobal Fac_venta_GetLineasInca(List<FacturacionCondicion> ListCondiciones)
        {
            // Result envelope: serialized rows with Estado true on success, or Estado false plus
            // messages on failure.
            Globales.ObjGlobal obj = new Globales.ObjGlobal();
            try
            {
                var auxLists = new List<Globales.DTO_Fac_venta_inca>();
                // The returned text is spliced verbatim between the joins and ORDER BY. It must
                // therefore be valid SQL at that position, such as a WHERE clause, or empty.
                var Condiciones = GetSqlScriptByCondiciones(ListCondiciones);

                // Builds one row per invoice. Client name and NIF come from V_Personas through a
                // left join, so an invoice with no matching person still appears with nulls.
                // Facturas_venta_ivas is joined four times by rate (21, 10, 4 and 0) to spread
                // base and quota into fixed columns; amounts at any other rate get no column. Two
                // VAT rows with the same rate on one invoice would duplicate that invoice's row.
                // FORMAT returns the date as dd/MM/yyyy text.
                string SQL_SELECT = @"select 
                            F.Serie,F.Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,FORMAT (F.Fecha_hora, 'dd/MM/yyyy') as Fecha_factura
                            ,F.Su_referencia
                            ,F.Total_factura
	                        ,datos_irpf.birpf 
	                        ,datos_irpf.tirpf
	                        ,datos_irpf.cirpf
	                        ,IVASR.Importe_base as base_iva_4
	                        ,IVASR.Importe_iva as cuota_iva_4
	                        ,IVAR.Importe_base as base_iva_10
	                        ,IVAR.Importe_iva as cuota_iva_10
	                        ,IVAN.Importe_base as base_iva_21
	                        ,IVAN.Importe_iva as cuota_iva_21
	                        ,SINIVA.Importe_base as bexenta_iva
                            from Facturas_venta F
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_cliente = P.Codigo
                            LEFT JOIN Facturas_venta_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Serie = F.Serie AND IVAN.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Serie = F.Serie AND IVAR.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Serie = F.Serie AND IVASR.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Serie = F.Serie AND SINIVA.Numero = F.Numero 
                            LEFT JOIN ( 
	                          SELECT Facturas_venta_ivas.Serie
                                ,Facturas_venta_ivas.Numero
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Facturas_venta_ivas
	                          GROUP BY Serie,Numero 
  	                            ) as datos_irpf
	                          ON datos_irpf.Serie = F.Serie AND datos_irpf.Numero = F.Numero 
                            "+Condiciones+@"
                            ORDER BY F.Fecha_hora ASC";

                // ExecuteStoreQuery sends the SQL as written and fills DTO_Fac_venta_inca by
                // matching column aliases to property names. Renaming an alias without its
                // property leaves that value unset. ToList executes the query.
                auxLists = db.ExecuteStoreQuery<Globales.DTO_Fac_venta_inca>(SQL_SELECT).ToList();
                    
                // The row list is stored serialized in obj, not as live objects.
                obj.Serializa(auxLists);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                // Failures never propagate. The outer and inner messages are joined with a
                // carriage return and also recorded as an error in LiteralList.
                obj.Estado = false;
                obj.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                obj.LiteralList.AddError(obj.Mensaje);
                return obj;
            }
        }

        /// <summary>
        /// Reads through the base ObjectSet, not through db. SingleOrDefault returns null when no
        /// invoice matches and throws if more than one shares the key.
        /// </summary>
        public Facturas_venta GetById(String Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Loads the whole entity just to test for it; returns true only when a row with this Serie
        /// and Numero exists. A duplicate key makes SingleOrDefault throw, and the exception is not
        /// caught here.
        /// </summary>
        public bool Existe(String Serie, Int64 Numero)
        {
            var existe = db.Facturas_venta.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            if (existe != null) { return true; } else { return false; }
        }

        /// <summary>
        /// obj must carry a serialized Facturas_venta; only its Serie and Numero are used to find
        /// the invoice. Every listed navigation property is eager-loaded so the serialized result
        /// already contains them. When no invoice matches, the result is returned without setting
        /// Estado or a payload.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            try {
                Facturas_venta auxObj = obj.DeSerializa<Facturas_venta>();

                // Each Include string must match a navigation property name on Facturas_venta
                // exactly, or the query fails at run time and lands in the catch.
                var list = db.Facturas_venta
                    .Include("Asientos_cuentas_contables").Include("buzon_documento")
                    .Include("Cuentas_banco_empresa")
                    .Include("Divisa1").Include("Empresa").Include("Facturas_simpl_cabecera").Include("Formas_de_pago").Include("Formas_envio").Include("Facturas_venta_impuestos")
                    .Include("Incoterm").Include("Facturas_venta_ivas").Include("Facturas_venta_lineas").Include("Motivos_devolucion").Include("Porte1")
                    .Include("Series_facturas_venta").Include("Pagos_cuenta_lineas").Include("Centro").Include("Campañas").Include("Seccione")
                    .Include("Divisa2").Include("Personas_direcciones").Include("Persona").Include("Persona1")
                    .Include("Facturas_venta_fp")
                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                // Success is reported only when the invoice was found.
                if (list != null)
                {
                    result.Estado = true;
                    result.Serializa(list);
                    return result;
                }
            }
            catch (Exception ex) {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // The exception object is kept in the result as well as its message text.
                result.AddException(ex);
                return result;
            }

            // Reached only when no invoice matched the key.
            return result;
        }




        /// <summary>
        /// Builds a text predicate in which it stands for each invoice and passes it to the string
        /// overload of Where. sqlWhere is a search term matched anywhere inside many columns.
        /// sqlAnd is an extra condition that must begin with a property name, because "it." is
        /// prefixed to it.
        /// </summary>
        public override Globales.ObjGlobal GetW(String sqlWhere, String sqlAnd)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();

            // Stays an empty list if the query fails, so the error path still serializes a list.
            List<Facturas_venta> List = new List<Facturas_venta>();
            String sqlStr = "";
            try
            {
                // A null sqlWhere also enters this branch. It stays null after ?.Replace and
                // concatenates as nothing, giving LIKE '%%', which matches every non-null value.
                if (sqlWhere != "")
                {
                    // Doubles single quotes so the term stays inside its quoted literal: O'Neil
                    // becomes O''Neil.
                    sqlWhere = sqlWhere?.Replace("'", "''");
                    // With sqlAnd "Estado = 'P'", the text starts "it.Estado = 'P' AND (" and the
                    // OR list below sits inside the parenthesis. This way the extra condition
                    // applies to every alternative.
                    if (sqlAnd != "")
                    {
                        sqlStr = sqlStr + "it." + sqlAnd + " AND (";
                    }
                    // Each line ORs a contains-match on one column, so an invoice is returned when
                    // any column holds the term.
                    sqlStr = sqlStr + "  it.Serie LIKE '%" + sqlWhere + "%'";
                    // Non-string columns are cast to text before LIKE. Searching "12" therefore
                    // matches Numero 1203 as well as 12.
                    sqlStr = sqlStr + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    // Counters and ids are matched as text too, so short numeric terms can hit
                    // many unrelated invoices.
                    sqlStr = sqlStr + "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Cae_destinatario LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_direccion_destinatario AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Serie_factura_final LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Numero_factura_final AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Ref_alternativa LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    // Pallet and package totals are compared as their text form, not numerically.
                    sqlStr = sqlStr + "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.SerieTipoDoc_link LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Serie_link LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Numero_link AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Numero_remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_divisa_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.SII_CSV LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fk_articulo_actuacion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fk_escandallo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Serie_fs LIKE '%" + sqlWhere + "%'";
                    // Both ends of the Numero_fs range are searched independently; no range check
                    // is made.
                    sqlStr = sqlStr + "  ||  CAST( it.Numero_fs_desde AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Numero_fs_hasta AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_num_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_dni_propietario_carnet LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_codigo_ropo LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    // The same pattern repeats for the Envio_ columns and then the Fito_ columns.
                    // A new searchable column needs one more line of this form, with a CAST when
                    // the column is not a string.
                    sqlStr = sqlStr + "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_nombre_propietario LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_identificacion_explotacion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_via_publica LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_direccion LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_numero LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_piso LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_puerta LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_bloque LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_escalera LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_direccion2 LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_codigo_postal LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_municipio LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_provincia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_fk_provincia LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_pais LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_telefono LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_email LIKE '%" + sqlWhere + "%'";
                    sqlStr = sqlStr + "  ||  it.Fito_direccion_completa LIKE '%" + sqlWhere + "%'";
                    // Closes the parenthesis opened above. Both depend on the same sqlAnd test, so
                    // they always come in pairs.
                    if (sqlAnd != "")
                    {
                        sqlStr = sqlStr + ")";
                    }
                }
                else
                {
                    // With no search term, only sqlAnd filters. With neither, 1=1 is always true
                    // and every invoice is returned.
                    if (sqlAnd != "")
                    {
                        sqlStr = sqlStr + "it." + sqlAnd;
                    }
                    else
                    {
                        sqlStr = "1=1";
                    }
                }

                // The predicate is parsed and executed here, and every matching row is loaded into
                // memory at once. A malformed sqlAnd surfaces as an exception that the catch turns
                // into an error result.
                List = db.Facturas_venta.Where(sqlStr).ToList();

                result.Estado = true;
                result.Serializa(List);
                return result;
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // List still holds whatever it had before the failure, normally the empty list, so
                // callers always receive a serialized list next to the error.
                result.Serializa(List);
                result.AddException(ex);
                return result;
            }
        }
    }
}
