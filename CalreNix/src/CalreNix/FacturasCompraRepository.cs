/*
 * Reads purchase invoices for listings, reports and paging, mostly by building SQL or Entity SQL
 * text and running it through the db context or a DataManager, both built from the
 * VariablesServicio given to the constructor. The report methods share one pattern: TipoFecha
 * picks the date column, optional start and end dates go through the HoraMin and HoraMax helpers
 * of Funciones, and results come back serialized inside an ObjGlobal with Estado and Mensaje.
 * Paging comes in two forms. GetNumRegistrosFiltrado and GetPagFiltrado work on a date window over
 * filter values. GetWPages and GetWPag use free-text search with a fixed page size. The report
 * methods and GetByIdGlobal catch errors into the result, while the paging methods rethrow them to
 * the caller.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix {
    /// <summary>
    /// Repository over the FacturasCompra entity. The base class receives the ObjectContext and
    /// backs ObjectSet, while nearly every query here goes through the separate db context below.
    /// </summary>
    public class FacturasCompraRepository : Repository<FacturasCompra> {
        /// <summary>
        /// Holds the DataManager most recently built by the dataManager property. It is public, so
        /// callers can read or replace it directly.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Default settings, replaced by the constructor argument. Both db and dataManager take
        /// their connection data from this object, so it must be set before either is first used.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository and is used only through ObjectSet in GetById.
        /// The other queries use db, which opens its own Entities from aux.
        /// </summary>
        public FacturasCompraRepository(
          ObjectContext context, VariablesServicio aux)
          : base(context) {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context lazily from CadenaConexio on the first read and reuses it
        /// afterwards. All calls on one repository therefore share one context unless a caller
        /// assigns another.
        /// </summary>
        public Entities db {
            get {
                if (this._db != null)
                    return this._db;
                return this._db = new Entities(this.variablesConexion.CadenaConexio);
            }
            set {
                this._db = value;
            }
        }

        public DataManager dataManager {
            get {
                // Each read builds a new DataManager from variablesConexion and stores it in
                // _dataManager. Two reads within one method therefore use two separate instances,
                // and a value assigned through the setter is replaced on the next read.
                return this._dataManager = new DataManager(this.variablesConexion);
            }
            set {
                this._dataManager = value;
            }
        }

        /// <summary>
        /// Returns a DataSet with two named tables: FacturasCompra headers as table 0 and
        /// FacturasCompraLineas as table 1. Both tables are filtered by the same optional date
        /// range on their Fecha column. ListaIds limits headers by Id and lines by Id_cabecera, so
        /// the lines belong to the selected headers. ListaIdsLineas narrows the lines further by
        /// their own Id.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion) {
            DataSet dataset = new DataSet();
            // WHERE 1=1 lets every optional filter below be appended as " AND ..." without
            // tracking whether it is the first condition.
            string str = "SELECT * FROM FacturasCompra WHERE 1=1";
            if (condicion.FechaInicio.HasValue) {
                DateTime? fechaInicio = condicion.FechaInicio;
                // Inside this branch the value is known to be present, so the conditional just
                // passes the same nullable value on, and ToDateTime unwraps it for the helper.
                str = str + " AND Fecha>=" + Funciones.DTSqlServerHoraMin((fechaInicio.HasValue ? new DateTime?(fechaInicio.GetValueOrDefault()) : new DateTime?()).ToDateTime());
            }
            if (condicion.FechaFin.HasValue) {
                DateTime? fechaFin = condicion.FechaFin;
                str = str + " AND Fecha<=" + Funciones.DTSqlServerHoraMax((fechaFin.HasValue ? new DateTime?(fechaFin.GetValueOrDefault()) : new DateTime?()).ToDateTime());
            }
            // A null or empty list adds no filter, so it selects every row in the date range
            // rather than none.
            if (condicion.ListaIds != null && ((IEnumerable<Guid>)condicion.ListaIds).Any())
                str = str + " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true);
            // TornaDataSetConsulta returns the headers as the first table, which is renamed so
            // callers can look it up by name.
            DataSet data = this.dataManager.TornaDataSetConsulta(str);
            data.Tables[0].TableName = "FacturasCompra";
            string consulta = "SELECT * FROM FacturasCompraLineas WHERE 1=1";
            if (condicion.FechaInicio.HasValue) {
                DateTime? fechaInicio = condicion.FechaInicio;
                consulta = consulta + " AND Fecha>=" + Funciones.DTSqlServerHoraMin((fechaInicio.HasValue ? new DateTime?(fechaInicio.GetValueOrDefault()) : new DateTime?()).ToDateTime());
            }
            if (condicion.FechaFin.HasValue) {
                DateTime? fechaFin = condicion.FechaFin;
                consulta = consulta + " AND Fecha<=" + Funciones.DTSqlServerHoraMax((fechaFin.HasValue ? new DateTime?(fechaFin.GetValueOrDefault()) : new DateTime?()).ToDateTime());
            }
            // The header id list is matched against Id_cabecera here, not Id. This keeps the lines
            // tied to the same headers selected above.
            if (condicion.ListaIds != null && ((IEnumerable<Guid>)condicion.ListaIds).Any())
                consulta = consulta + " AND Id_cabecera IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true);
            // Line ids are ANDed with the header filter. A line id whose header is not in ListaIds
            // is therefore excluded.
            if (condicion.ListaIdsLineas != null && ((IEnumerable<Guid>)condicion.ListaIdsLineas).Any())
                consulta = consulta + " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIdsLineas, true);
            // The lines come back as a separate DataTable added as the second table. No
            // DataRelation between the two tables is created here.
            DataTable dataTable = dataManager.TornaDataTableConsulta(consulta);
            data.Tables.Add(dataTable);
            data.Tables[1].TableName = "FacturasCompraLineas";
            return data;
        }

        /// <summary>
        /// A null ConSerie counts as false. When it is true, totals are split by person and series
        /// and read into PersonaSerieImporteDTO; otherwise they are split by person only and read
        /// into PersonaImporteDTO.
        /// </summary>
        public ObjGlobal GetImportes(Condicion dto) {
            return dto.ConSerie.GetValueOrDefault() ? this.GetImportePersona<Globales.PersonaSerieImporteDTO>(dto) : this.GetImportePersona<Globales.PersonaImporteDTO>(dto);
        }

        /// <summary>
        /// Totals quantity and base amount of purchase lines per person and article over an
        /// optional date range, and derives an average price for each row.
        /// </summary>
        public ObjGlobal GetPersonaArticuloImportesCantidad(Condicion cond) {
            string fecha = "Fecha_recepcion";
            byte? tipoFecha = cond.TipoFecha;
            int? nullable1;
            // The byte-to-int conversion keeps null as null. GetValueOrDefault then turns null
            // into 0, which does not equal 1, so a missing TipoFecha leaves Fecha_recepcion in
            // place.
            if (!tipoFecha.HasValue) {
                nullable1 = new int?();
            } else {
                int valueOrDefault = (int)tipoFecha.GetValueOrDefault();
                nullable1 = valueOrDefault;
            }
            int? nullable2 = nullable1;
            // TipoFecha 1 filters on the Fecha column of the lines. GetImportePersona and the grid
            // report use Fecha_hora for the same choice.
            if (nullable2.GetValueOrDefault() == 1)
                fecha = "Fecha";
            ObjGlobal objGlobal = new ObjGlobal();
            try {
                // Groups by person code, full name, article and original description, so one
                // article bought under two descriptions yields two rows. Precio_medio is
                // SUM(Importe_base)/SUM(Cantidad), or 0 when quantities net to zero. For example,
                // lines of 2 units for 10 and 3 units for 20 give 30/5 = 6. Pc_margen and
                // Pmp_medio always come back NULL. Each date bound is added only when
                // EsFechaValida accepts it.
                string str = "SELECT X.Codigo_persona,X.Nombrecompleto as Nombre_persona,X.Fk_articulo as Articulo,X.Desc_articulo_original as Nombre_articulo\r\n                            ,X.Cantidad,X.Importe ,X.precio_medio as Precio_medio\r\n\t\t\t\t\t\t\t,NULL as Pc_margen  ,NULL as Pmp_medio       \r\n\t\t\t\t\t\t\tFROM\r\n                            (\r\n                            SELECT F.Codigo_persona,F.NombreCompleto, F.Fk_articulo,F.Desc_articulo_original\r\n                            --,CASE WHEN M.pmp IS NULL THEN PMPFECHA.Pmp ELSE M.Pmp END AS PMP,F.Cantidad,F.Importe_base\r\n                            ,SUM(F.Cantidad) as Cantidad,SUM(Importe_base) as Importe\r\n                            --,CASE WHEN SUM(F.cantidad)<>0 THEN SUM(F.Cantidad * CASE WHEN M.pmp IS NULL THEN PMPFECHA.Pmp ELSE M.Pmp END)/SUM(F.Cantidad) ELSE 0 END AS PMP_Medio\r\n                            ,CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio\r\n                             FROM FacturasCompraLineas F \r\n                             \r\n                            WHERE 1=1\r\n                            " + (Extensores.EsFechaValida(cond.FechaInicio) ? " AND " + fecha + ">=" + Funciones.DTSqlServerHoraMin(((DateTime?)cond.FechaInicio).ToDateTime()) : "") + "\r\n                            " + (Extensores.EsFechaValida(cond.FechaFin) ? " AND " + fecha + "<=" + Funciones.DTSqlServerHoraMax(((DateTime?)cond.FechaFin).ToDateTime()) : "") + "       \r\n                             group by F.Codigo_persona,F.NombreCompleto, F.Fk_articulo,F.Desc_articulo_original\r\n                             ) X";
                // ExecuteStoreQuery maps result columns onto properties of
                // PersonaArticuloImportesCantidadMargenes by name, so the aliases in the query
                // must match those property names.
                List<BelteFen.PersonaArticuloImportesCantidadMargenes> list = db.ExecuteStoreQuery<BelteFen.PersonaArticuloImportesCantidadMargenes>(str).ToList<BelteFen.PersonaArticuloImportesCantidadMargenes>();
                // Estado is set only after the list has been read and serialized, so a failure in
                // either step leaves it false through the catch below.
                objGlobal.Serializa<List<BelteFen.PersonaArticuloImportesCantidadMargenes>>(list);
                objGlobal.Estado = true;
            } catch (Exception ex) {
                new Logger().LogException(ex);
                objGlobal.AddException(ex);
                string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                objGlobal.Mensaje = string.Format("Error al ejecutar GetPersonaArticuloImportesCantidad: " + message);
                objGlobal.Estado = false;
            }
            return objGlobal;
        }

        /// <summary>
        /// Compares per-person purchase totals in the requested range with the same range one year
        /// earlier. T must expose the aliased columns, including Serie only when ConSerie is true.
        /// </summary>
        public ObjGlobal GetImportePersona<T>(Condicion dto) {
            string fecha = "Fecha_recepcion";
            byte? tipoFecha = dto.TipoFecha;
            int? nullable1;
            if (!tipoFecha.HasValue) {
                nullable1 = new int?();
            } else {
                int valueOrDefault = (int)tipoFecha.GetValueOrDefault();
                nullable1 = valueOrDefault;
            }
            int? nullable2 = nullable1;
            // TipoFecha 1 selects Fecha_hora; a null or any other value keeps Fecha_recepcion.
            if (nullable2.GetValueOrDefault() == 1)
                fecha = "Fecha_hora";
            ObjGlobal objGlobal = new ObjGlobal();
            try {
                // Subquery A covers the range and B the same range moved back with AddYears(-1). A
                // FULL OUTER JOIN keeps persons found in only one period, taking code and name
                // from whichever side exists. Pc_diferencia is (A-B)/B*100 cast to two decimals: A
                // 150 against B 100 gives a difference of 50 and 50.00 percent. When B is 0 or
                // absent, Pc_diferencia is NULL, and a missing side also makes Importe_Diferencia
                // NULL. With ConSerie, the series joins both the grouping and the join key.
                string str = "SELECT ISNULL(A.Codigo_persona,B.Codigo_persona) as Codigo_persona " + (dto.ConSerie.GetValueOrDefault() ? ", ISNULL(A.Serie,B.Serie) as Serie" : "") + "\r\n,ISNULL(A.Nombre_cliente,B.Nombre_cliente) as Nombre_persona,\r\nA.Importe_base as Importe_base,A.Importe_iva_incluido as Importe_iva_incluido,\r\nB.Importe_base as Importe_base_año_anterior,B.Importe_iva_incluido as Importe_iva_incluido_año_anterior\r\n,CAST(A.Importe_base-B.Importe_base as decimal(15,2)) as Importe_Diferencia\r\n,CASE WHEN B.Importe_base<>0 THEN CAST(((A.Importe_base-B.Importe_base)/B.Importe_base)*100 as decimal(15,2)) ELSE NULL END as Pc_diferencia\r\nFROM \r\n\r\n(select  Nombre_cliente, Codigo_persona" + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + " ,sum(Importe_base) as Importe_base , sum(Total_factura) as Importe_iva_incluido  \r\nfrom FacturasCompra  WHERE 1=1\r\n" + (Extensores.EsFechaValida(dto.FechaInicio) ? " AND " + fecha + ">=" + Funciones.DTSqlServerHoraMin(((DateTime?)dto.FechaInicio).ToDateTime()) : "") + "\r\n" + (Extensores.EsFechaValida(dto.FechaFin) ? " AND " + fecha + "<=" + Funciones.DTSqlServerHoraMax(((DateTime?)dto.FechaFin).ToDateTime()) : "") + "                    \r\n group by Nombre_cliente, Codigo_persona " + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + ") A\r\n FULL OUTER JOIN\r\n (select  Nombre_cliente, Codigo_persona" + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + " ,sum(Importe_base) as Importe_base , sum(Total_factura) as Importe_iva_incluido  \r\nfrom FacturasCompra  WHERE 1=1\r\n" + (Extensores.EsFechaValida(dto.FechaInicio) ? " AND " + fecha + ">=" + Funciones.DTSqlServerHoraMin(((DateTime?)dto.FechaInicio).ToDateTime().AddYears(-1)) : "") + "\r\n" + (Extensores.EsFechaValida(dto.FechaFin) ? " AND " + fecha + "<=" + Funciones.DTSqlServerHoraMax(((DateTime?)dto.FechaFin).ToDateTime().AddYears(-1)) : "") + "    \r\n group by Nombre_cliente, Codigo_persona " + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + " ) B\r\n ON A.Codigo_persona=B.Codigo_persona " + (dto.ConSerie.GetValueOrDefault() ? " AND A.Serie=B.Serie" : "");
                // The list is materialized here, so any error in the generated text surfaces
                // inside the try and is caught below.
                List<T> list = db.ExecuteStoreQuery<T>(str).ToList<T>();
                objGlobal.Serializa<List<T>>(list);
                objGlobal.Estado = true;
            } catch (Exception ex) {
                // Same error handling as GetPersonaArticuloImportesCantidad: log, attach, and
                // return Estado false with the combined message.
                new Logger().LogException(ex);
                objGlobal.AddException(ex);
                string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                objGlobal.Mensaje = string.Format("Error al ejecutar GetImportePersona: " + message);
                objGlobal.Estado = false;
            }
            return objGlobal;
        }

        /// <summary>
        /// Builds a grid report of purchase line totals by article group for a range and the same
        /// range a year earlier. AuxStr chooses an extra grouping level: person group, country,
        /// article, or none for Grupo_articulo. Aux_int, when set, limits both periods to one
        /// Fk_centro.
        /// </summary>
        public ObjGlobal FAC_COMPRA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID(Condicion dto) {
            string fecha = "Fecha_recepcion";
            byte? tipoFecha = dto.TipoFecha;
            int? nullable1;
            if (!tipoFecha.HasValue) {
                nullable1 = new int?();
            } else {
                int valueOrDefault = (int)tipoFecha.GetValueOrDefault();
                nullable1 = valueOrDefault;
            }
            int? nullable2 = nullable1;
            if (nullable2.GetValueOrDefault() == 1)
                fecha = "Fecha_hora";
            ObjGlobal objGlobal = new ObjGlobal();
            try {
                // Subqueries A and B sum lines joined to their invoice, per person, article and
                // country. The country comes from Envio_fk_pais with Fiscal_fk_pais as fallback,
                // and a missing country becomes '' so both sides still join on it. Litros and the
                // weights are quantity times Capacidad, Peso_bruto or Peso_neto, using 0 when
                // unset. Each price is base over quantity or litres, rounded to 6 decimals, or 0
                // for a zero divisor: 12.50 over 4 units gives 3.125. The outer query groups by
                // article group plus the chosen level and orders by group code.
                string str = "SELECT AG.Codigo as Grupo_articulo,AG.Descripcion as Desc_grupo_articulo\r\n" + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_grupo_persona.ToString() ? ",PG.Codigo as Grupo_persona,PG.Descripcion as Desc_grupo_persona" : "") + "\r\n" + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_pais.ToString() ? ",PRINCIPAL.ISO_Pais,PRINCIPAL.Pais" : "") + "\r\n" + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_articulo.ToString() ? ",PRINCIPAL.Articulo,A.Descripcion as Desc_articulo" : "") + "\r\n,SUM(ISNULL(PRINCIPAL.Cantidad,0)) as Cantidad,SUM(ISNULL(PRINCIPAL.Litros,0)) as Litros\r\n,SUM(ISNULL(PRINCIPAL.Peso_bruto,0)) as Peso_bruto,SUM(ISNULL(PRINCIPAL.Peso_neto,0)) as Peso_neto\r\n,CASE WHEN SUM(ISNULL(PRINCIPAL.Cantidad,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base,0))/SUM(ISNULL(PRINCIPAL.Cantidad,0)),6) ELSE 0 END as Precio_x_unidad\r\n,CASE WHEN SUM(ISNULL(PRINCIPAL.Litros,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base,0))/SUM(ISNULL(PRINCIPAL.Litros,0)),6) ELSE 0 END as Precio_x_volumen\r\n,SUM(ISNULL(PRINCIPAL.Imp_base,0)) as Imp_base\r\n\r\n,SUM(PRINCIPAL.Cantidad_AA) as Cantidad_AA,SUM(PRINCIPAL.Litros_AA) as Litros_AA\r\n,SUM(ISNULL(PRINCIPAL.Peso_bruto_AA,0)) as Peso_bruto_AA,SUM(ISNULL(PRINCIPAL.Peso_neto_AA,0)) as Peso_neto_AA\r\n,CASE WHEN SUM(ISNULL(PRINCIPAL.Cantidad_AA,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base_AA,0))/SUM(ISNULL(PRINCIPAL.Cantidad_AA,0)),6) ELSE 0 END as Precio_x_unidad_AA\r\n,CASE WHEN SUM(ISNULL(PRINCIPAL.Litros_AA,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base_AA,0))/SUM(ISNULL(PRINCIPAL.Litros_AA,0)),6) ELSE 0 END as Precio_x_volumen_AA\r\n,SUM(ISNULL(PRINCIPAL.Imp_base_AA,0)) as Imp_base_AA\r\n\r\nFROM\r\n(\r\n\tSELECT \r\n\tISNULL(A.Codigo_persona,B.Codigo_persona) as Cliente\r\n\t,ISNULL(A.Fk_articulo,B.Fk_articulo) as Articulo\r\n\t,ISNULL(A.ISO_Pais,B.ISO_Pais) as ISO_Pais\r\n\t,ISNULL(A.Pais,B.Pais) as Pais\r\n\t,A.Cantidad as Cantidad,A.Litros as Litros\r\n    ,A.Peso_bruto,A.Peso_neto\r\n    ,CASE WHEN A.Cantidad<>0 THEN ROUND(A.Importe_base/A.Cantidad,6) ELSE 0 END as Precio_x_unidad\r\n    ,CASE WHEN A.Litros<>0 THEN ROUND(A.Importe_base/A.Litros,6) ELSE 0 END as Precio_x_volumen\r\n    ,A.Importe_base as Imp_base\r\n\r\n\t,B.Cantidad as Cantidad_AA,B.Litros as Litros_AA\r\n    ,B.Peso_bruto as Peso_bruto_AA,B.Peso_neto as Peso_neto_AA\r\n    ,CASE WHEN B.Cantidad<>0 THEN ROUND(B.Importe_base/B.Cantidad,6) ELSE 0 END as Precio_x_unidad_AA\r\n    ,CASE WHEN B.Litros<>0 THEN ROUND(B.Importe_base/B.Litros,6) ELSE 0 END as Precio_x_volumen_AA\r\n    ,B.Importe_base as Imp_base_AA\r\n\tFROM \r\n\t(\r\n\tselect C.Codigo_persona,L.Fk_articulo,ISNULL(P.Id_iso2,'') as ISO_Pais, ISNULL(P.Descripcion,'') as Pais  ,sum(L.Importe_base) as Importe_base\r\n\t,SUM(L.Cantidad) as Cantidad,SUM(L.Cantidad*ISNULL(A.Capacidad,0)) as Litros\r\n    ,SUM(L.Cantidad*ISNULL(A.Peso_bruto,0)) as Peso_bruto\r\n    ,SUM(L.Cantidad*ISNULL(A.Peso_neto,0)) as Peso_neto\r\n\tFROM \r\n\tFac_compra_lineas L INNER JOIN Fac_compra C ON C.Serie=L.Serie AND C.Numero=L.Numero\r\n\tLEFT OUTER JOIN Paises P ON COALESCE(C.Envio_fk_pais, C.Fiscal_fk_pais)=P.Id_isonum\r\n\tLEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo\r\n\tWHERE 1=1\r\n\t " + (Extensores.EsFechaValida(dto.FechaInicio) ? " AND " + fecha + ">=" + Funciones.DTSqlServerHoraMin(((DateTime?)dto.FechaInicio).ToDateTime()) : "") + "\r\n     " + (Extensores.EsFechaValida(dto.FechaFin) ? " AND " + fecha + "<=" + Funciones.DTSqlServerHoraMax(((DateTime?)dto.FechaFin).ToDateTime()) : "") + "                \r\n    " + (dto.Aux_int.HasValue ? string.Format(" AND Fk_centro={0} ", dto.Aux_int) : "") + "        \r\n\t group by C.Codigo_persona,L.Fk_articulo,ISNULL(P.Id_iso2,''),ISNULL(P.Descripcion,'')\r\n\t ) A\r\n\r\n\t FULL OUTER JOIN\r\n\t(\r\n\tselect C.Codigo_persona,L.Fk_articulo,ISNULL(P.Id_iso2,'') as ISO_Pais, ISNULL(P.Descripcion,'') as Pais  ,sum(L.Importe_base) as Importe_base \r\n\t,SUM(L.Cantidad) as Cantidad,SUM(L.Cantidad*ISNULL(A.Capacidad,0)) as Litros\r\n    ,SUM(L.Cantidad*ISNULL(A.Peso_bruto,0)) as Peso_bruto\r\n    ,SUM(L.Cantidad*ISNULL(A.Peso_neto,0)) as Peso_neto\r\n\tFROM \r\n\tFac_compra_lineas L INNER JOIN Fac_compra C ON C.Serie=L.Serie AND C.Numero=L.Numero\r\n\tLEFT OUTER JOIN Paises P ON COALESCE(C.Envio_fk_pais, C.Fiscal_fk_pais)=P.Id_isonum\r\n\tLEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo\r\n\tWHERE 1=1\r\n\t" + (Extensores.EsFechaValida(dto.FechaInicio) ? " AND " + fecha + ">=" + Funciones.DTSqlServerHoraMin(((DateTime?)dto.FechaInicio).ToDateTime().AddYears(-1)) : "") + "\r\n    " + (Extensores.EsFechaValida(dto.FechaFin) ? " AND " + fecha + "<=" + Funciones.DTSqlServerHoraMax(((DateTime?)dto.FechaFin).ToDateTime().AddYears(-1)) : "") + "         \r\n    " + (dto.Aux_int.HasValue ? string.Format(" AND Fk_centro={0} ", dto.Aux_int) : "") + "        \r\n\t group by C.Codigo_persona,L.Fk_articulo,ISNULL(P.Id_iso2,''),ISNULL(P.Descripcion,'')\r\n\t ) B\r\n\t ON A.Codigo_persona=B.Codigo_persona AND A.Fk_articulo=B.Fk_articulo AND A.ISO_Pais=B.ISO_Pais\r\n\t ) PRINCIPAL \r\n\t LEFT OUTER JOIN Articulos_agrupaciones AA ON PRINCIPAL.Articulo=AA.Codigo_articulo LEFT OUTER JOIN Articulos_grupos AG ON AA.Codigo_grupo=AG.Codigo\r\n    LEFT OUTER JOIN Articulos A ON PRINCIPAL.Articulo=A.codigo\r\n    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_grupo_persona.ToString() ? " LEFT OUTER JOIN Personas_agrupaciones PA ON PRINCIPAL.Cliente=PA.Codigo_persona LEFT OUTER JOIN Personas_grupos PG ON PA.Codigo_grupo=PG.Codigo " : "") + "\r\n\t \r\n\t GROUP BY AG.Codigo,AG.Descripcion\r\n    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_grupo_persona.ToString() ? ",PG.Codigo,PG.Descripcion " : "") + "\r\n    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_pais.ToString() ? ",PRINCIPAL.ISO_Pais,PRINCIPAL.Pais" : "") + "\r\n    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_articulo.ToString() ? ",PRINCIPAL.Articulo,A.Descripcion" : "") + "\r\n\t \r\n\t \r\n\t order by AG.Codigo\r\n                            ";
                // The switch picks the DTO whose properties match the columns AuxStr added. Each
                // AuxStr fragment in the query is tested against the enum name as text, so AuxStr
                // must hold exactly one of these names.
                switch (dto.AuxStr) {
                    case "Grupo_articulo":
                    List<Dto_grupo_articulo> list1 = db.ExecuteStoreQuery<Dto_grupo_articulo>(str).ToList<Dto_grupo_articulo>();
                    objGlobal.Serializa<List<Dto_grupo_articulo>>(list1);
                    objGlobal.Estado = true;
                    break;
                    case "Grupo_articulo_pais":
                    List<Dto_grupo_articulo_pais> list2 = db.ExecuteStoreQuery<Dto_grupo_articulo_pais>(str).ToList<Dto_grupo_articulo_pais>();
                    objGlobal.Serializa<List<Dto_grupo_articulo_pais>>(list2);
                    objGlobal.Estado = true;
                    break;
                    case "Grupo_articulo_grupo_persona":
                    List<Dto_grupo_articulo_grupo_persona> list3 = db.ExecuteStoreQuery<Dto_grupo_articulo_grupo_persona>(str).ToList<Dto_grupo_articulo_grupo_persona>();
                    objGlobal.Serializa<List<Dto_grupo_articulo_grupo_persona>>(list3);
                    objGlobal.Estado = true;
                    break;
                    case "Grupo_articulo_articulo":
                    List<Dto_grupo_articulo_articulo> list4 = db.ExecuteStoreQuery<Dto_grupo_articulo_articulo>(str).ToList<Dto_grupo_articulo_articulo>();
                    objGlobal.Serializa<List<Dto_grupo_articulo_articulo>>(list4);
                    objGlobal.Estado = true;
                    break;
                    // Any other AuxStr leaves Estado false without running the query, with no
                    // Mensaje and nothing serialized.
                    default:
                    objGlobal.Estado = false;
                    break;
                }
            } catch (Exception ex) {
                // The error text here carries the GetImportePersona label, which is worth knowing
                // when searching logs for failures of this report.
                new Logger().LogException(ex);
                objGlobal.AddException(ex);
                string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                objGlobal.Mensaje = string.Format("Error al ejecutar GetImportePersona: " + message);
                objGlobal.Estado = false;
            }
            return objGlobal;
        }

        /// <summary>
        /// Looks the invoice up through the base ObjectSet rather than db. SingleOrDefault returns
        /// null when no row matches and throws when more than one does.
        /// </summary>
        public FacturasCompra GetById(
          string Serie,
          long Numero) {
            return ObjectSet.SingleOrDefault<FacturasCompra>((Expression<Func<FacturasCompra, bool>>)(e => e.Serie == Serie && (long)e.Numero == Numero));
        }

        /// <summary>
        /// Uses the same key test as GetById but against the db context. More than one match throws
        /// instead of returning true.
        /// </summary>
        public bool Existe(
          string Serie,
          long Numero) {
            return this.db.FacturasCompras.SingleOrDefault<FacturasCompra>((Expression<Func<FacturasCompra, bool>>)(e => e.Serie == Serie && (long)e.Numero == Numero)) != null;
        }

        /// <summary>
        /// Counts Fac_compra rows matching the date range, centre, series and person filters that
        /// GetPagFiltrado also applies, but without its three-month window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro) {
            try {
                TimeSpan timeSpan = new TimeSpan(23, 59, 59);
                string str1 = "Fecha_recepcion";
                // TipoFecha 1 filters on Fecha_hora; any other value filters on Fecha_recepcion.
                if (filtro.TipoFecha == 1)
                    str1 = "Fecha_hora";
                List<object> parametros = new List<object>();
                string str2 = "SELECT COUNT(Serie) as cuenta FROM Fac_compra WHERE 1=1";
                // Dates are embedded as text from DateTime.ToString() and parsed by SQL Server
                // style 103, which reads day/month/year. The current culture must therefore print
                // dates in that order.
                if (Funciones.IsDate(filtro.FechaInicio))
                    str2 = str2 + " AND " + str1 + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin))
                    str2 = str2 + " AND " + str1 + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                // Centro is appended as its ToString() text, while serie and persona are passed as
                // SqlParameters.
                if (filtro.Centro.HasValue)
                    str2 = str2 + " AND Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra)) {
                    str2 = str2 + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Persona)) {
                    str2 = str2 + " AND Fac_compra.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // COUNT without GROUP BY returns exactly one row, so FirstOrDefault yields the
                // count, or 0 when nothing matches.
                return this.db.ExecuteStoreQuery<int>(str2, parametros.ToArray()).FirstOrDefault<int>();
            } catch (Exception ex) {
                // Errors reach the caller as exceptions rather than being packed into a result.
                throw ex;
            }
        }

        /// <summary>
        /// Returns one slice of FacturasCompra rows covering at most three months and combined with
        /// the user's filters. The slice ends at the newest matching date, or the day before
        /// FechaUltimaPagina when that is given.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro) {
            try {
                // The lower bound starts at SqlDateTime.MinValue, the smallest value SQL Server
                // datetime accepts. It is raised below only when the upper bound lies far enough
                // from it.
                DateTime dateTime1 = (DateTime)SqlDateTime.MinValue;
                DateTime dateTime2 = (DateTime)SqlDateTime.MinValue;
                string str1 = "Fecha_recepcion";
                if (filtro.TipoFecha == 1)
                    str1 = "Fecha_hora";
                DateTime dateTime3;
                // With FechaUltimaPagina, the window ends the day before that date, so the next
                // slice does not repeat it.
                if (Funciones.IsDate(filtro.FechaUltimaPagina)) {
                    dateTime3 = filtro.FechaUltimaPagina.ToDateTime();
                    dateTime2 = dateTime3.AddDays(-1.0);
                } else {
                    // Without FechaUltimaPagina, the window ends at the newest date in the chosen
                    // column, capped at the result of FechaConHoraMaxima on FechaFin when FechaFin
                    // is a date. When no row matches, Max gives null and the current time is used.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.TipoFecha == 1) {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? this.db.Fac_compra.Select<Fac_compra, DateTime?>((Expression<Func<Fac_compra, DateTime?>>)(x => x.Fecha_hora)).Where<DateTime?>((Expression<Func<DateTime?, bool>>)(fecha => (DateTime?)fecha <= fechaAux)).Max<DateTime?, DateTime?>((Expression<Func<DateTime?, DateTime?>>)(x => x)) : this.db.Fac_compra.Select<Fac_compra, DateTime?>((Expression<Func<Fac_compra, DateTime?>>)(x => x.Fecha_hora)).Max<DateTime?, DateTime?>((Expression<Func<DateTime?, DateTime?>>)(x => x));
                        dateTime2 = fechaAux.GetValueOrDefault(DateTime.Now);
                    } else {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? this.db.Fac_compra.Select<Fac_compra, DateTime?>((Expression<Func<Fac_compra, DateTime?>>)(x => x.Fecha_recepcion)).Where<DateTime?>((Expression<Func<DateTime?, bool>>)(fecha => (DateTime?)fecha <= fechaAux)).Max<DateTime?, DateTime?>((Expression<Func<DateTime?, DateTime?>>)(x => x)) : this.db.Fac_compra.Select<Fac_compra, DateTime?>((Expression<Func<Fac_compra, DateTime?>>)(x => x.Fecha_recepcion)).Max<DateTime?, DateTime?>((Expression<Func<DateTime?, DateTime?>>)(x => x));
                        dateTime2 = fechaAux.GetValueOrDefault(DateTime.Now);
                    }
                }
                // An end later than FechaFin is pulled back to FechaFin. For example,
                // FechaUltimaPagina five days after FechaFin gives an end four days after it,
                // which then becomes FechaFin.
                if (Funciones.IsDate(filtro.FechaFin)) {
                    dateTime3 = dateTime2;
                    DateTime? fechaFin = filtro.FechaFin;
                    if ((fechaFin.HasValue ? new bool?(dateTime3 > fechaFin.GetValueOrDefault()) : new bool?()).GetValueOrDefault())
                        dateTime2 = (filtro.FechaFin).ToDateTime();
                }
                DateTime dateTime4 = dateTime2;
                dateTime3 = (DateTime)SqlDateTime.MinValue;
                DateTime dateTime5 = dateTime3.AddMonths(3);
                // The three-month step is skipped when the end lies within three months of the
                // minimum, so AddMonths(-3) cannot leave the datetime range. An end on the 20th of
                // a month gives a start on the 20th three months earlier.
                if (dateTime4 > dateTime5)
                    dateTime1 = dateTime2.AddMonths(-3);
                List<object> parametros = new List<object>();
                // Reads the FacturasCompra source, while the count and the newest-date lookup read
                // Fac_compra. Filter columns must exist under the same names in both.
                string str2 = "SELECT *  FROM FacturasCompra WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                    str2 = str2 + " AND " + str1 + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin))
                    str2 = str2 + " AND " + str1 + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                if (filtro.Centro.HasValue)
                    str2 = str2 + " AND Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra)) {
                    str2 = str2 + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Persona)) {
                    str2 = str2 + " AND FacturasCompra.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The end goes through FechaConHoraMaxima and the start through
                // FechaConHoraMinima, and both are printed as text for style 103 like the filter
                // dates.
                dateTime3 = Funciones.FechaConHoraMaxima(dateTime2);
                string str3 = dateTime3.ToString();
                dateTime3 = Funciones.FechaConHoraMinima(dateTime1);
                string str4 = dateTime3.ToString();
                // The window bounds are ANDed with the user's own range, so a window lying outside
                // FechaInicio to FechaFin returns no rows.
                string consulta = str2 + " AND " + str1 + " <= convert(datetime, '" + str3 + "', 103) AND " + str1 + ">=convert(datetime, '" + str4 + "', 103)";
                ObjectResult<FacturasCompra> objectResult = this.db.ExecuteStoreQuery<FacturasCompra>(consulta, parametros.ToArray());
                // Estado is not set on this result; only the serialized list is filled in.
                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa<List<FacturasCompra>>(objectResult.ToList<FacturasCompra>());
                return objGlobal;
            } catch (Exception ex) {
                throw ex;
            }
        }

        public override int GetWPages(string sqlWhere, string sqlAnd) {
            string str1 = "";
            try {
                // The parameter array is empty when there is no search text, matching predicates
                // that then never mention @busqueda.
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                // Four shapes result. Both inputs give (it.<sqlAnd> AND (search)). Search alone
                // gives the bare OR chain. sqlAnd alone gives (it.<sqlAnd>). Neither gives 1=1,
                // which counts every row.
                if (!string.IsNullOrWhiteSpace(sqlWhere)) {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        str1 = str1 + "(it." + sqlAnd + " AND (";
                    // Entity SQL reads || as OR here. Non-text columns are CAST to System.String
                    // so LIKE can test them, and a row matches when any listed field contains the
                    // text.
                    str1 = str1 + "  it.Serie LIKE @busqueda" + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" + "  ||  it.Codigo_persona LIKE @busqueda" + "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda" + "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda" + "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda" + "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda" + "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda" + "  ||  it.Codigo_transportista LIKE @busqueda" + "  ||  it.Representante1 LIKE @busqueda" + "  ||  it.Representante2 LIKE @busqueda" + "  ||  it.Su_referencia LIKE @busqueda" + "  ||  it.Notas_internas LIKE @busqueda" + "  ||  it.Notas_factura LIKE @busqueda" + "  ||  it.Desc_forma_pago LIKE @busqueda" + "  ||  it.Desc_divisa LIKE @busqueda" + "  ||  it.Desc_forma_envio LIKE @busqueda" + "  ||  it.Matricula LIKE @busqueda" + "  ||  it.Nombre_cliente LIKE @busqueda" + "  ||  it.Nombre_transportista LIKE @busqueda" + "  ||  it.Nombre_representante1 LIKE @busqueda" + "  ||  it.Nombre_representante2 LIKE @busqueda" + "  ||  it.ViaEmpresa LIKE @busqueda" + "  ||  it.DescEmpresa LIKE @busqueda" + "  ||  it.DireccionEmpresa LIKE @busqueda" + "  ||  it.NumeroEmpresa LIKE @busqueda" + "  ||  it.PuertaEmpresa LIKE @busqueda" + "  ||  CAST( it.CodigoMunEmpresa AS System.String) LIKE @busqueda" + "  ||  it.MunicipioEmpresa LIKE @busqueda" + "  ||  it.CPEmpresa LIKE @busqueda" + "  ||  it.CodigoComEmpresa LIKE @busqueda" + "  ||  it.ComarcaEmpresa LIKE @busqueda" + "  ||  it.CodigoProvEmpresa LIKE @busqueda" + "  ||  it.ProvinciaEmpresa LIKE @busqueda" + "  ||  CAST( it.CodigoPaisEmpresa AS System.String) LIKE @busqueda" + "  ||  it.PaisEmpresa LIKE @busqueda" + "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda" + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda" + "  ||  it.Desc_centro LIKE @busqueda" + "  ||  it.Serie_fac_proveedor LIKE @busqueda" + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda" + "  ||  it.Dev_serie LIKE @busqueda" + "  ||  it.Dev_numero LIKE @busqueda" + "  ||  it.Dev_descripcion LIKE @busqueda" + "  ||  it.Estado LIKE @busqueda" + "  ||  CAST( it.Numero_autofactura_persona AS System.String) LIKE @busqueda" + "  ||  CAST( it.Id AS System.String) LIKE @busqueda" + "  ||  it.Identificacion LIKE @busqueda" + "  ||  it.Persona_contacto LIKE @busqueda" + "  ||  it.Usuario_creacion LIKE @busqueda" + "  ||  it.Usuario_modificacion LIKE @busqueda" + "  ||  it.Cae LIKE @busqueda" + "  ||  it.Observaciones LIKE @busqueda" + "  ||  it.Observaciones_internas LIKE @busqueda" + "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @busqueda" + "  ||  it.Numero_EMCS LIKE @busqueda" + "  ||  CAST( it.Numero_remesa AS System.String) LIKE @busqueda" + "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda" + "  ||  CAST( it.Fk_campanya AS System.String) LIKE @busqueda" + "  ||  it.Desc_seccion LIKE @busqueda" + "  ||  it.Desc_campaña LIKE @busqueda" + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda" + "  ||  it.Id_filtro LIKE @busqueda" + "  ||  it.Persona_telefono1 LIKE @busqueda" + "  ||  it.Persona_email1 LIKE @busqueda" + "  ||  it.Serie_numero_factura_sii LIKE @busqueda" + "  ||  it.Representante3 LIKE @busqueda" + "  ||  it.Representante4 LIKE @busqueda" + "  ||  it.Representante5 LIKE @busqueda" + "  ||  it.Nombre_representante3 LIKE @busqueda" + "  ||  it.Nombre_representante4 LIKE @busqueda" + "  ||  it.Nombre_representante5 LIKE @busqueda" + "  ||  it.Fiscal_comarca LIKE @busqueda" + "  ||  it.Fiscal_razon_social LIKE @busqueda" + "  ||  it.Fiscal_identificacion LIKE @busqueda" + "  ||  it.Fiscal_tipo_identificacion LIKE @busqueda" + "  ||  it.Fiscal_vat LIKE @busqueda" + "  ||  it.Fiscal_dir_descripcion LIKE @busqueda" + "  ||  it.Fiscal_via_publica LIKE @busqueda" + "  ||  it.Fiscal_direccion LIKE @busqueda" + "  ||  it.Fiscal_numero LIKE @busqueda" + "  ||  it.Fiscal_piso LIKE @busqueda" + "  ||  it.Fiscal_puerta LIKE @busqueda" + "  ||  it.Fiscal_bloque LIKE @busqueda" + "  ||  it.Fiscal_escalera LIKE @busqueda" + "  ||  it.Fiscal_direccion2 LIKE @busqueda" + "  ||  it.Fiscal_codigo_postal LIKE @busqueda" + "  ||  it.Fiscal_municipio LIKE @busqueda" + "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @busqueda" + "  ||  it.Fiscal_provincia LIKE @busqueda" + "  ||  it.Fiscal_fk_provincia LIKE @busqueda" + "  ||  it.Fiscal_pais LIKE @busqueda" + "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @busqueda" + "  ||  it.Fiscal_telefono LIKE @busqueda" + "  ||  it.Fiscal_email LIKE @busqueda" + "  ||  it.Fiscal_cae LIKE @busqueda" + "  ||  it.Fiscal_rc LIKE @busqueda" + "  ||  it.Fiscal_warehouse LIKE @busqueda" + "  ||  it.Fiscal_direccion_completa LIKE @busqueda" + "  ||  it.Envio_dir_descripcion LIKE @busqueda" + "  ||  it.Envio_via_publica LIKE @busqueda" + "  ||  it.Envio_direccion LIKE @busqueda" + "  ||  it.Envio_numero LIKE @busqueda" + "  ||  it.Envio_piso LIKE @busqueda" + "  ||  it.Envio_puerta LIKE @busqueda" + "  ||  it.Envio_bloque LIKE @busqueda" + "  ||  it.Envio_escalera LIKE @busqueda" + "  ||  it.Envio_direccion2 LIKE @busqueda" + "  ||  it.Envio_codigo_postal LIKE @busqueda" + "  ||  it.Envio_municipio LIKE @busqueda" + "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @busqueda" + "  ||  it.Envio_provincia LIKE @busqueda" + "  ||  it.Envio_fk_provincia LIKE @busqueda" + "  ||  it.Envio_pais LIKE @busqueda" + "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @busqueda" + "  ||  it.Envio_telefono LIKE @busqueda" + "  ||  it.Envio_email LIKE @busqueda" + "  ||  it.Envio_cae LIKE @busqueda" + "  ||  it.Envio_rc LIKE @busqueda" + "  ||  it.Envio_warehouse LIKE @busqueda" + "  ||  it.Envio_vat LIKE @busqueda" + "  ||  it.Envio_horario_entrega LIKE @busqueda" + "  ||  it.Envio_gln_receptor LIKE @busqueda" + "  ||  it.Envio_codigo_chep LIKE @busqueda" + "  ||  it.Envio_direccion_completa LIKE @busqueda";
                    // Closes both the inner search group and the outer group opened before the
                    // list.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        str1 += "))";
                } else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    str1 = str1 + "(it." + sqlAnd + ")";
                else
                    str1 = "1=1";
                // The string overload of Where treats "it" as the row alias. Count runs the
                // predicate on the server.
                int num = this.db.FacturasCompras.Where(str1, parametros).Count<FacturasCompra>();
                // Ceiling division: with a page size of 20, 45 rows give 2 remainder 5 and so 3
                // pages, 40 rows give exactly 2, and 0 rows give 0.
                return num % VariablesGlobales.TAMAÑO_PAG == 0 ? num / VariablesGlobales.TAMAÑO_PAG : num / VariablesGlobales.TAMAÑO_PAG + 1;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag of the same search as GetWPages, built the same way, so both agree
        /// only when given the same sqlWhere and sqlAnd. Page numbers start at 0.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd) {
            string str1 = "";
            try {
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                if (!string.IsNullOrWhiteSpace(sqlWhere)) {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        str1 = str1 + "(it." + sqlAnd + " AND (";
                    str1 = str1 + "  it.Serie LIKE @busqueda" + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" + "  ||  it.Codigo_persona LIKE @busqueda" + "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda" + "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda" + "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda" + "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda" + "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda" + "  ||  it.Codigo_transportista LIKE @busqueda" + "  ||  it.Representante1 LIKE @busqueda" + "  ||  it.Representante2 LIKE @busqueda" + "  ||  it.Su_referencia LIKE @busqueda" + "  ||  it.Notas_internas LIKE @busqueda" + "  ||  it.Notas_factura LIKE @busqueda" + "  ||  it.Desc_forma_pago LIKE @busqueda" + "  ||  it.Desc_divisa LIKE @busqueda" + "  ||  it.Desc_forma_envio LIKE @busqueda" + "  ||  it.Matricula LIKE @busqueda" + "  ||  it.Nombre_cliente LIKE @busqueda" + "  ||  it.Nombre_transportista LIKE @busqueda" + "  ||  it.Nombre_representante1 LIKE @busqueda" + "  ||  it.Nombre_representante2 LIKE @busqueda" + "  ||  it.ViaEmpresa LIKE @busqueda" + "  ||  it.DescEmpresa LIKE @busqueda" + "  ||  it.DireccionEmpresa LIKE @busqueda" + "  ||  it.NumeroEmpresa LIKE @busqueda" + "  ||  it.PuertaEmpresa LIKE @busqueda" + "  ||  CAST( it.CodigoMunEmpresa AS System.String) LIKE @busqueda" + "  ||  it.MunicipioEmpresa LIKE @busqueda" + "  ||  it.CPEmpresa LIKE @busqueda" + "  ||  it.CodigoComEmpresa LIKE @busqueda" + "  ||  it.ComarcaEmpresa LIKE @busqueda" + "  ||  it.CodigoProvEmpresa LIKE @busqueda" + "  ||  it.ProvinciaEmpresa LIKE @busqueda" + "  ||  CAST( it.CodigoPaisEmpresa AS System.String) LIKE @busqueda" + "  ||  it.PaisEmpresa LIKE @busqueda" + "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda" + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda" + "  ||  it.Desc_centro LIKE @busqueda" + "  ||  it.Serie_fac_proveedor LIKE @busqueda" + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda" + "  ||  it.Dev_serie LIKE @busqueda" + "  ||  it.Dev_numero LIKE @busqueda" + "  ||  it.Dev_descripcion LIKE @busqueda" + "  ||  it.Estado LIKE @busqueda" + "  ||  CAST( it.Numero_autofactura_persona AS System.String) LIKE @busqueda" + "  ||  CAST( it.Id AS System.String) LIKE @busqueda" + "  ||  it.Identificacion LIKE @busqueda" + "  ||  it.Persona_contacto LIKE @busqueda" + "  ||  it.Usuario_creacion LIKE @busqueda" + "  ||  it.Usuario_modificacion LIKE @busqueda" + "  ||  it.Cae LIKE @busqueda" + "  ||  it.Observaciones LIKE @busqueda" + "  ||  it.Observaciones_internas LIKE @busqueda" + "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @busqueda" + "  ||  it.Numero_EMCS LIKE @busqueda" + "  ||  CAST( it.Numero_remesa AS System.String) LIKE @busqueda" + "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda" + "  ||  CAST( it.Fk_campanya AS System.String) LIKE @busqueda" + "  ||  it.Desc_seccion LIKE @busqueda" + "  ||  it.Desc_campaña LIKE @busqueda" + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda" + "  ||  it.Id_filtro LIKE @busqueda" + "  ||  it.Persona_telefono1 LIKE @busqueda" + "  ||  it.Persona_email1 LIKE @busqueda" + "  ||  it.Serie_numero_factura_sii LIKE @busqueda" + "  ||  it.Representante3 LIKE @busqueda" + "  ||  it.Representante4 LIKE @busqueda" + "  ||  it.Representante5 LIKE @busqueda" + "  ||  it.Nombre_representante3 LIKE @busqueda" + "  ||  it.Nombre_representante4 LIKE @busqueda" + "  ||  it.Nombre_representante5 LIKE @busqueda" + "  ||  it.Fiscal_comarca LIKE @busqueda" + "  ||  it.Fiscal_razon_social LIKE @busqueda" + "  ||  it.Fiscal_identificacion LIKE @busqueda" + "  ||  it.Fiscal_tipo_identificacion LIKE @busqueda" + "  ||  it.Fiscal_vat LIKE @busqueda" + "  ||  it.Fiscal_dir_descripcion LIKE @busqueda" + "  ||  it.Fiscal_via_publica LIKE @busqueda" + "  ||  it.Fiscal_direccion LIKE @busqueda" + "  ||  it.Fiscal_numero LIKE @busqueda" + "  ||  it.Fiscal_piso LIKE @busqueda" + "  ||  it.Fiscal_puerta LIKE @busqueda" + "  ||  it.Fiscal_bloque LIKE @busqueda" + "  ||  it.Fiscal_escalera LIKE @busqueda" + "  ||  it.Fiscal_direccion2 LIKE @busqueda" + "  ||  it.Fiscal_codigo_postal LIKE @busqueda" + "  ||  it.Fiscal_municipio LIKE @busqueda" + "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @busqueda" + "  ||  it.Fiscal_provincia LIKE @busqueda" + "  ||  it.Fiscal_fk_provincia LIKE @busqueda" + "  ||  it.Fiscal_pais LIKE @busqueda" + "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @busqueda" + "  ||  it.Fiscal_telefono LIKE @busqueda" + "  ||  it.Fiscal_email LIKE @busqueda" + "  ||  it.Fiscal_cae LIKE @busqueda" + "  ||  it.Fiscal_rc LIKE @busqueda" + "  ||  it.Fiscal_warehouse LIKE @busqueda" + "  ||  it.Fiscal_direccion_completa LIKE @busqueda" + "  ||  it.Envio_dir_descripcion LIKE @busqueda" + "  ||  it.Envio_via_publica LIKE @busqueda" + "  ||  it.Envio_direccion LIKE @busqueda" + "  ||  it.Envio_numero LIKE @busqueda" + "  ||  it.Envio_piso LIKE @busqueda" + "  ||  it.Envio_puerta LIKE @busqueda" + "  ||  it.Envio_bloque LIKE @busqueda" + "  ||  it.Envio_escalera LIKE @busqueda" + "  ||  it.Envio_direccion2 LIKE @busqueda" + "  ||  it.Envio_codigo_postal LIKE @busqueda" + "  ||  it.Envio_municipio LIKE @busqueda" + "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @busqueda" + "  ||  it.Envio_provincia LIKE @busqueda" + "  ||  it.Envio_fk_provincia LIKE @busqueda" + "  ||  it.Envio_pais LIKE @busqueda" + "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @busqueda" + "  ||  it.Envio_telefono LIKE @busqueda" + "  ||  it.Envio_email LIKE @busqueda" + "  ||  it.Envio_cae LIKE @busqueda" + "  ||  it.Envio_rc LIKE @busqueda" + "  ||  it.Envio_warehouse LIKE @busqueda" + "  ||  it.Envio_vat LIKE @busqueda" + "  ||  it.Envio_horario_entrega LIKE @busqueda" + "  ||  it.Envio_gln_receptor LIKE @busqueda" + "  ||  it.Envio_codigo_chep LIKE @busqueda" + "  ||  it.Envio_direccion_completa LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        str1 += "))";
                } else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    str1 = str1 + "(it." + sqlAnd + ")";
                else
                    str1 = "1=1";
                // Ordering by Serie then Numero gives Skip a fixed order. With a page size of 20,
                // nPag 2 skips 40 rows and returns rows 41 to 60; a page past the end returns an
                // empty list.
                IQueryable<FacturasCompra> source = this.db.FacturasCompras.Where(str1, parametros).OrderBy("it.Serie, it.Numero").Skip<FacturasCompra>((int)VariablesGlobales.TAMAÑO_PAG * (int)nPag).Take<FacturasCompra>((int)VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objGlobal = new ObjGlobal();
                // As in GetPagFiltrado, only the list is serialized and Estado is left unset.
                objGlobal.Serializa<List<FacturasCompra>>(source.ToList<FacturasCompra>());
                return objGlobal;
            } catch (Exception ex) {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux) {
            // Only Serie and Numero of the deserialized object are used; Numero widens to long for
            // Existe.
            FacturasCompra facturasCompra = aux.DeSerializa<FacturasCompra>();
            return this.Existe(facturasCompra.Serie, facturasCompra.Numero);
        }

        /// <summary>
        /// Finds the invoice by Serie and Numero. When it is found, Estado is true and the entity
        /// is serialized into the result.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj) {
            ObjGlobal objGlobal = new ObjGlobal();
            try {
                FacturasCompra objeto = obj.DeSerializa<FacturasCompra>();
                // Unlike GetById, FirstOrDefault tolerates several matches and takes the first.
                FacturasCompra facturasCompra = this.db.FacturasCompras.Where<FacturasCompra>((Expression<Func<FacturasCompra, bool>>)(e => e.Serie == objeto.Serie && (long)e.Numero == (long)objeto.Numero)).FirstOrDefault<FacturasCompra>();
                if (facturasCompra != null) {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<FacturasCompra>(facturasCompra);
                    return objGlobal;
                }
            } catch (Exception ex) {
                // On error, Mensaje holds the message followed by the inner message after a
                // carriage return when one exists, and the exception is attached.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            // With no match, the result comes back with nothing serialized and Estado not set
            // here, so callers tell a miss from a hit by Estado.
            return objGlobal;
        }
    }
}
