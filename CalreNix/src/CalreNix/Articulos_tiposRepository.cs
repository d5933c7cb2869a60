/*
 * Reads and writes article types through Entity Framework and wraps results in ObjGlobal, setting
 * Estado and Mensaje and attaching the entity. Two contexts are involved: the base ObjectSet comes
 * from the context passed to the constructor and is used by GetById and by the seeding in
 * UpdateTiposArticulo. The lazily built db context, opened from variablesConexion's connection
 * string, serves Existe, GetNumeroLibre, paging, GetByIdGlobal and Update. GetWPages and GetWPag
 * build the same Entity SQL filter, so a caller can ask for the page count first and then fetch
 * pages by zero-based index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;

using System.Data.EntityClient;
using System.Data.SqlClient;

using Globales;
namespace CalreNix
{
    public class Articulos_tiposRepository : Repository<Articulos_tipos>
    {
        #region statics parameters

        private const string __INFORME_POLIZAS = "Informe de pólizas";
        private const string __RESUMEN_PERIODICIDAD_MENSUAL = "Informe de periodicidad mensual";

        #endregion
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Seeds the nine fixed article types: each is checked with Existe against db and, if
        /// absent, queued on ObjectSet. Nothing is saved here, so the rows reach the database only
        /// when SaveChanges runs on the context behind ObjectSet.
        /// </summary>
        public void UpdateTiposArticulo()
        {
            if (!Existe((short)TiposArticuloEnum.Caja))
                NewTipoArticulo(TiposArticuloEnum.Caja);
            if (!Existe((short)TiposArticuloEnum.Capsula))
                NewTipoArticulo(TiposArticuloEnum.Capsula);
            if (!Existe((short)TiposArticuloEnum.Contra))
                NewTipoArticulo(TiposArticuloEnum.Contra);
            if (!Existe((short)TiposArticuloEnum.Envase))
                NewTipoArticulo(TiposArticuloEnum.Envase);
            if (!Existe((short)TiposArticuloEnum.Etiqueta))
                NewTipoArticulo(TiposArticuloEnum.Etiqueta);
            if (!Existe((short)TiposArticuloEnum.Malla))
                NewTipoArticulo(TiposArticuloEnum.Malla);
            if (!Existe((short)TiposArticuloEnum.Separador))
                NewTipoArticulo(TiposArticuloEnum.Separador);
            if (!Existe((short)TiposArticuloEnum.Tapon))
                NewTipoArticulo(TiposArticuloEnum.Tapon);
            if (!Existe((short)TiposArticuloEnum.Palet))
                NewTipoArticulo(TiposArticuloEnum.Palet);


        }
        /// <summary>
        /// Codigo is the enum's numeric value narrowed to short, and the description comes from
        /// getDescripcion. AddObject only marks the entity for insertion.
        /// </summary>
        private void NewTipoArticulo(TiposArticuloEnum tipo)
        {
            Articulos_tipos Tipo = new Articulos_tipos();
            Tipo.Codigo = (short)(Int32)tipo;
            Tipo.Descripcion = getDescripcion(tipo);
            ObjectSet.AddObject(Tipo);
        }
        /// <summary>
        /// Maps each seeded enum member to its display text; any member not listed yields an empty
        /// string.
        /// </summary>
        private string getDescripcion(TiposArticuloEnum tipo)
        {
            switch (tipo)
            {
                case TiposArticuloEnum.Caja:
                    return "Caja";

                case TiposArticuloEnum.Capsula:
                    return "Cápsula";

                case TiposArticuloEnum.Contra:
                    return "Contra";

                case TiposArticuloEnum.Envase:
                    return "Envase";

                case TiposArticuloEnum.Etiqueta:
                    return "Etiqueta";

                case TiposArticuloEnum.Malla:
                    return "Malla";

                case TiposArticuloEnum.Separador:
                    return "Separador";

                case TiposArticuloEnum.Tapon:
                    return "Tapón";
                case TiposArticuloEnum.Palet:
                    return "Palet";

                default:
                    return string.Empty;
                    
            }
        }
        /// <summary>
        /// Proposes the next code as the highest stored Codigo plus one, for example 7 gives 8. An
        /// empty table makes FirstOrDefault return 0, so the result is 1.
        /// </summary>
        public override object GetNumeroLibre()
        {
            var num = db.Articulos_tipos
                .OrderByDescending(x => x.Codigo)
                .Select(z => z.Codigo)
                 .FirstOrDefault();

        return num == 0 ? (short)1 : (short)(num + 1);
        }

        /// <summary>
        /// Supplies the connection string for db and for DataManager; the constructor replaces this
        /// default instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Articulos_tiposRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        /// <summary>
        /// Created on first read from variablesConexion and reused afterwards; this context is
        /// separate from the one given to the base class, and the setter can replace it.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
     /// <summary>
     /// Each read builds a fresh DataManager from variablesConexion and stores it in _dataManager,
     /// so a value assigned through the setter is not what a later read returns.
     /// </summary>
     public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }


        /// <summary>
        /// Looks up through the base ObjectSet, not db; returns null when no row matches, and
        /// SingleOrDefault throws if more than one does.
        /// </summary>
        public Articulos_tipos GetById(Int16 Codigo)
        {
            return ObjectSet.SingleOrDefault<Articulos_tipos>(e => e.Codigo == Codigo);

        }

        /// <summary>
        /// Queries db, so it sees only rows already stored, not entities queued on ObjectSet.
        /// </summary>
        public Boolean Existe(Int16 Codigo)
        {

            Articulos_tipos obj = db.Articulos_tipos.Where(e => e.Codigo == Codigo).SingleOrDefault<Articulos_tipos>();
            return obj != null ? true : false;
        }

        /// <summary>
        /// Returns how many pages the filtered rows fill. sqlAnd is pasted after "it." as a raw
        /// Entity SQL condition, and sqlWhere is matched as a parameter against four columns joined
        /// with ||, which is OR in Entity SQL.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs, for example sqlAnd "Codigo > 3", the result is
                        // "(it.Codigo > 3 AND ( ...LIKE @filtro || ... ))", and the closing "))"
                        // below completes it.
                        strWhere += "(it." + sqlAnd + " AND (";
                    }
                    // Wrapping the text in % makes the LIKE match it anywhere in the column.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    strWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Descripcion LIKE @filtro";
                    strWhere += "  ||  it.Tipos_op_permitidos LIKE @filtro";
                    strWhere += "  ||  CAST( it.orden_rpt_FT_Articulos AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // An always-true condition keeps the Where call valid when no filter is
                        // given.
                        strWhere = "1=1";
                    }
                }

                var query = db.Articulos_tipos.Where(strWhere, parametros.ToArray());
                Int32 count = query.Count();
                // This is ceiling division. With a page size of 20, 45 rows give 2 remainder 5, so
                // 3 pages; 40 rows give 2; 0 rows give 0.
                return count % VariablesGlobales.TAMAÑO_PAG == 0 ? count / VariablesGlobales.TAMAÑO_PAG : count / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {

            string strWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    strWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Descripcion LIKE @filtro";
                    strWhere += "  ||  it.Tipos_op_permitidos LIKE @filtro";
                    strWhere += "  ||  CAST( it.orden_rpt_FT_Articulos AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strWhere = "1=1";
                    }
                }

                // Ordering by Codigo keeps pages stable between calls. nPag is zero-based, so with
                // a page size of 20, page 2 skips 40 rows.
                var query = db.Articulos_tipos.Where(strWhere, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objs = new ObjGlobal();//objeto de retorno
                objs.Serializa(query.ToList());
                return objs;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Only Codigo of the deserialized entity is used; the row is reloaded from db. If no row
        /// is found, the result carries no payload and Estado keeps its default. Errors are
        /// reported in the result and are not thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal restGlobal = new ObjGlobal();
            try
            {
                Articulos_tipos lobjArticulos_tipos = obj.DeSerializa<Articulos_tipos>();
                lobjArticulos_tipos = db.Articulos_tipos.FirstOrDefault(e => e.Codigo == lobjArticulos_tipos.Codigo );




                if (lobjArticulos_tipos != null)
                {
                    restGlobal.Estado = true;
                    restGlobal.Serializa(lobjArticulos_tipos);
                }

            }
            catch (Exception ex)
            {
                restGlobal.Estado = false;
                restGlobal.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return, when there is
                // one.
                restGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;

                restGlobal.AddException(ex);
            }

            return restGlobal;

        }
        /// <summary>
        /// Only the Codigo of the deserialized entity takes part in the check.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Articulos_tipos lobjArticulos_tipos = aux.DeSerializa<Articulos_tipos>();

            return Existe(lobjArticulos_tipos.Codigo );
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {

            Articulos_tipos obj = aux.DeSerializa<Articulos_tipos>();
            return Update(obj);
        }

    

        /// <summary>
        /// ApplyChanges hands obj to db's set with the changes it carries, and SaveChanges then
        /// writes them. On success or failure, obj is serialized back into the result, so the
        /// caller always receives the entity it sent.
        /// </summary>
        public ObjGlobal Update(Articulos_tipos obj)
        {
            ObjGlobal restGlobal = new ObjGlobal();

            try
            {

                this.db.Articulos_tipos.ApplyChanges(obj);
                db.SaveChanges();
                restGlobal.Estado = true;
                restGlobal.Mensaje = "Actualizado correctamente";
                restGlobal.Serializa(obj);
                return restGlobal;
            }
            catch (Exception ex)
            {
                restGlobal.Estado = false;
                restGlobal.Mensaje = ex.Message;
                // The inner message is appended after a carriage return, and the exception itself
                // is attached for the caller.
                restGlobal.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                restGlobal.AddException(ex);
                restGlobal.Serializa(obj);
                return restGlobal;
            }
        }



    }
}
