using System;
using System.Data.EntityClient;
using System.Linq;


namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class V_OpComponentesLotesRealesRepository : Repository<V_OpComponentesLotesReales>
    {
        public DataManager _dataManager;
        private Entities _db;
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_OpComponentesLotesRealesRepository(System.Data.Objects.ObjectContext context
         , Globales.VariablesServicio aux
            ) : base(context)
        {
            variablesConexion = aux;
        }

        #region Helper

        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                    return _db;
                }
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        #endregion

        #region METODOS  

        #region MobileTerminal
        public Globales.ObjGlobal GetListByOp(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            BelteFen.SerieNumero opCri = obj.DeSerializa<BelteFen.SerieNumero>();
            if (db.V_OpComponentesLotesReales.Any(x => x.Fk_serie == opCri.Serie && x.Numero == opCri.Numero && x.Num_cierre == opCri.Linea))
            {
                aux.Serializa(db.V_OpComponentesLotesReales.Where(x => x.Fk_serie == opCri.Serie && x.Numero == opCri.Numero && x.Num_cierre == opCri.Linea).ToList());
                aux.Estado = true;
                return aux;
            }
            aux.Mensaje = string.Format("No existe la OP con serie: {0} y numero: {1} y cierre: {2}", opCri.Serie, opCri.Numero, opCri.Linea);
            aux.Estado = false;
            return aux;
        }

        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                new System.TimeSpan(23, 59, 59);
                string sql = "SELECT COUNT(Numero) as cuenta FROM V_OpComponentesLotesReales WHERE 1=1";
                System.Collections.Generic.List<object> parametros = new System.Collections.Generic.List<object>();

                if (Globales.Funciones.IsDate(filtro.FechaInicio)) sql += " AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Globales.Funciones.IsDate(filtro.FechaFin)) sql += " AND Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";

                if (filtro.Centro != null) sql += " AND Fk_centro=" + filtro.Centro;
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sql += " AND Fk_serie=@serieOp";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@serieOp", filtro.SerieOp));
                }
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sql += " AND Fk_articulo=@articulo";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@articulo", filtro.Articulo));
                }

                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                System.DateTime fechaInicial = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                System.DateTime fechaFinal = System.Data.SqlTypes.SqlDateTime.MinValue.Value;


                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaFinal = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaFinal = (Globales.Funciones.IsDate(filtro.FechaFin)) ? db.V_OpComponentesLotesReales.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x).GetValueOrDefault(System.DateTime.Now) : db.V_OpComponentesLotesReales.Select(x => x.Fecha).Max(x => x).GetValueOrDefault(System.DateTime.Now);
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaFinal > filtro.FechaFin) fechaFinal = Globales.Extensores.ToDateTime(filtro.FechaFin);
                }

                if (fechaFinal > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicial = fechaFinal.AddMonths(-3);
                }


                string sql = "SELECT * " + " FROM V_OpComponentesLotesReales WHERE 1=1";
                System.Collections.Generic.List<object> parametros = new System.Collections.Generic.List<object>();

                if (Globales.Funciones.IsDate(filtro.FechaInicio)) sql += " AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Globales.Funciones.IsDate(filtro.FechaFin)) sql += " AND Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                if (filtro.Centro != null) sql += " AND Fk_centro=" + filtro.Centro;
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sql += " AND Fk_serie=@serieOp";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@serieOp", filtro.SerieOp));
                }
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sql += " AND Fk_articulo=@articulo";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@articulo", filtro.Articulo));
                }
                sql += " AND Fecha <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaFinal) + "', 103) AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaInicial) + "', 103)";
                sql += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";
                var aux = db.ExecuteStoreQuery<V_OpComponentesLotesReales>(sql, parametros.ToArray());

                Globales.ObjGlobal engAuxpag = new Globales.ObjGlobal();
                engAuxpag.Serializa(aux.ToList());
                return engAuxpag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public V_OpComponentesLotesReales GetById(System.Guid Id)
        {
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        public bool Existe(System.Guid Id)
        {
            return db.V_OpComponentesLotesReales.Where(e => e.Id == Id).SingleOrDefault() != null;
        }
        public V_OpComponentesLotesReales GetByIdIncludes(System.Guid Id)
        {
            return db.V_OpComponentesLotesReales.Where(e => e.Id == Id).SingleOrDefault();
        }

        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal engAux = new Globales.ObjGlobal();
            try
            {
                V_OpComponentesLotesReales auxObj = obj.DeSerializa<V_OpComponentesLotesReales>();
                var aux = db.V_OpComponentesLotesReales.Where(e => e.Id == auxObj.Id).SingleOrDefault();
                if (aux != null)
                {
                    engAux.Estado = true;
                    engAux.Serializa(aux);
                    return engAux;
                }
            }
            catch (Exception ex)
            {
                engAux.Estado = false;
                engAux.Mensaje = ex.Message;
                engAux.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                engAux.AddException(ex);
                return engAux;
            }
            return engAux;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public override Globales.ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            Globales.ObjGlobal engAux = new Globales.ObjGlobal();
            System.Collections.Generic.List<V_OpComponentesLotesReales> aux = new System.Collections.Generic.List<V_OpComponentesLotesReales>();
            string whereItems = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (sqlWhere != "")
                {
                    parametros = new System.Data.Objects.ObjectParameter[] { new System.Data.Objects.ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (sqlAnd != "") whereItems += "it." + sqlAnd + " AND (";
                    whereItems += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_articulo_componente LIKE @busqueda";
                    whereItems += "  ||  it.Desc_articulo LIKE @busqueda";
                    whereItems += "  ||  it.Desc_tipo_articulo LIKE @busqueda";
                    whereItems += "  ||  it.Fk_almacen LIKE @busqueda";
                    whereItems += "  ||  it.Desc_almacen LIKE @busqueda";
                    whereItems += "  ||  it.Lote LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_do LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_op AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_serie LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Id_cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Lote_cierre LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta_cierre LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_op_componentes AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_persona LIKE @busqueda";
                    whereItems += "  ||  it.NombreCompleto LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_proveedor LIKE @busqueda";
                    whereItems += "  ||  it.Desc_articulo_op LIKE @busqueda";
                    whereItems += "  ||  it.Fk_articulo_op LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_centro LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_cliente LIKE @busqueda";
                    whereItems += "  ||  it.Nombre_cliente LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta_comp LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_envase LIKE @busqueda";
                    whereItems += "  ||  it.Desc_envase LIKE @busqueda";
                    whereItems += "  ||  it.Fk_color LIKE @busqueda";
                    whereItems += "  ||  it.Desc_color LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_do_art_componente AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_do_art_componente LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Añada_art_principal_Cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @busqueda";
                    if (sqlAnd != "") whereItems += ")";

                }
                else if (sqlAnd != "") whereItems += "it." + sqlAnd;
                else whereItems = "1=1";


                aux = db.V_OpComponentesLotesReales.Where(whereItems, parametros).ToList();
                engAux.Estado = true;
                engAux.Serializa(aux);
                return engAux;
            }
            catch (Exception ex)
            {
                engAux.Estado = false;
                engAux.Mensaje = ex.Message;
                engAux.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                engAux.Serializa(aux);
                engAux.AddException(ex);
                return engAux;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereItems = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new System.Data.Objects.ObjectParameter[] { new System.Data.Objects.ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) whereItems += "(it." + sqlAnd + " AND (";
                    whereItems += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_articulo_componente LIKE @busqueda";
                    whereItems += "  ||  it.Desc_articulo LIKE @busqueda";
                    whereItems += "  ||  it.Desc_tipo_articulo LIKE @busqueda";
                    whereItems += "  ||  it.Fk_almacen LIKE @busqueda";
                    whereItems += "  ||  it.Desc_almacen LIKE @busqueda";
                    whereItems += "  ||  it.Lote LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_do LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_op AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_serie LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Id_cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Lote_cierre LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta_cierre LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_op_componentes AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_persona LIKE @busqueda";
                    whereItems += "  ||  it.NombreCompleto LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_proveedor LIKE @busqueda";
                    whereItems += "  ||  it.Desc_articulo_op LIKE @busqueda";
                    whereItems += "  ||  it.Fk_articulo_op LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_centro LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_cliente LIKE @busqueda";
                    whereItems += "  ||  it.Nombre_cliente LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta_comp LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_envase LIKE @busqueda";
                    whereItems += "  ||  it.Desc_envase LIKE @busqueda";
                    whereItems += "  ||  it.Fk_color LIKE @busqueda";
                    whereItems += "  ||  it.Desc_color LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_do_art_componente AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_do_art_componente LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Añada_art_principal_Cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) whereItems += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd)) whereItems += "(it." + sqlAnd + ")";
                else whereItems = "1=1";


                int nItems = db.V_OpComponentesLotesReales.Where(whereItems, parametros).Count();
                return ((nItems % Globales.VariablesGlobales.TAMAÑO_PAG) == 0) ? (nItems / Globales.VariablesGlobales.TAMAÑO_PAG) : (nItems / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string whereItems = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new System.Data.Objects.ObjectParameter[] { new System.Data.Objects.ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) whereItems += "(it." + sqlAnd + " AND (";
                    whereItems += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_articulo_componente LIKE @busqueda";
                    whereItems += "  ||  it.Desc_articulo LIKE @busqueda";
                    whereItems += "  ||  it.Desc_tipo_articulo LIKE @busqueda";
                    whereItems += "  ||  it.Fk_almacen LIKE @busqueda";
                    whereItems += "  ||  it.Desc_almacen LIKE @busqueda";
                    whereItems += "  ||  it.Lote LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_do LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_op AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_serie LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Id_cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Lote_cierre LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta_cierre LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_op_componentes AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_persona LIKE @busqueda";
                    whereItems += "  ||  it.NombreCompleto LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_proveedor LIKE @busqueda";
                    whereItems += "  ||  it.Desc_articulo_op LIKE @busqueda";
                    whereItems += "  ||  it.Fk_articulo_op LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_centro LIKE @busqueda";
                    whereItems += "  ||  it.Codigo_cliente LIKE @busqueda";
                    whereItems += "  ||  it.Nombre_cliente LIKE @busqueda";
                    whereItems += "  ||  it.Lote_etiqueta_comp LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Fk_envase LIKE @busqueda";
                    whereItems += "  ||  it.Desc_envase LIKE @busqueda";
                    whereItems += "  ||  it.Fk_color LIKE @busqueda";
                    whereItems += "  ||  it.Desc_color LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_do_art_componente AS System.String) LIKE @busqueda";
                    whereItems += "  ||  it.Desc_do_art_componente LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Añada_art_principal_Cierre AS System.String) LIKE @busqueda";
                    whereItems += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) whereItems += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd)) whereItems += "(it." + sqlAnd + ")";
                else whereItems = "1=1";


                var aux = db.V_OpComponentesLotesReales.Where(whereItems, parametros).OrderBy("it.Id")
               .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal engAuxpag = new Globales.ObjGlobal();
                engAuxpag.Serializa(aux.ToList());
                return engAuxpag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_OpComponentesLotesReales obj = aux.DeSerializa<V_OpComponentesLotesReales>();
            return Existe(obj.Id);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal engAux = new Globales.ObjGlobal();
            try
            {
                V_OpComponentesLotesReales auxObj = obj.DeSerializa<V_OpComponentesLotesReales>();
                var aux = db.V_OpComponentesLotesReales.Where(e => e.Id == auxObj.Id).FirstOrDefault();
                if (aux != null)
                {
                    engAux.Estado = true;
                    engAux.Serializa(aux);
                    return engAux;
                }
            }
            catch (Exception ex)
            {
                engAux.Estado = false;
                engAux.Mensaje = ex.Message;
                engAux.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                engAux.AddException(ex);
                return engAux;
            }
            return engAux;
        }


        #endregion
    }

}
