/*
 * Data access for campaign price records (Precios_campañas) keyed by a Guid, built like the
 * warehouse repository: a lazy context, an Entity SQL text search with a page count and a page
 * fetch ordered by Id, existence and key lookups, and saving through ApplyChanges. It also loads
 * one record together with its lines in a single query. A raw SQL query proposes one empty price
 * line for each harvest article and calibre, optionally limited to those with sales in the
 * record's section and campaign. Another method finds an existing record whose period overlaps a
 * new one. Results travel in ObjGlobal envelopes, with Estado used as the success or found flag.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{
    public  class Precios_campañasRepository : Repository<Precios_campañas>
    {
        /// <summary>
        /// Connection settings, replaced by the constructor argument; both db and dataManager are
        /// built from them.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Precios_campañasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created on the first read and reused afterwards, so every method here shares one
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                _db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a fresh DataManager.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Reads through the inherited ObjectSet rather than db; returns null when no row matches
        /// and throws on duplicates.
        /// </summary>
        public Precios_campañas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            var Precios_campañas = db.Precios_campañas.SingleOrDefault(e => e.Id == Id);
            return Precios_campañas != null;
        }
        /// <summary>
        /// Counts pages exactly as the warehouse repository does; sqlAnd gets the "it." prefix
        /// added here.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it." + nameof(Precios_campañas.Id) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Precios_campañas.Fk_seccion) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Precios_campañas.Fk_campaña) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Precios_campañas.Tipo_liq) + " AS System.String) LIKE @filtro" +
                    "  ||  it." + nameof(Precios_campañas.Descripcion) + " LIKE @filtro" +
                    "  ||  it." + nameof(Precios_campañas.Id_auxiliar) + " LIKE @filtro" +
                    "  ||  it." + nameof(Precios_campañas.Codigo_plantilla_precios_persona) + " LIKE @filtro";
                    // Id and the numeric columns are cast to string, so part of a Guid also
                    // matches. A filter of 3fa2 becomes %3fa2%.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                var num = db.Precios_campañas.Where(where, parametros.ToArray()).Count();
                // Rounds up: at 20 rows per page, 41 matches give 3 pages and 40 give 2.
                return ((num % VariablesGlobales.TAMAÑO_PAG) == 0) ? num / VariablesGlobales.TAMAÑO_PAG : (num / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it." + nameof(Precios_campañas.Id) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Precios_campañas.Fk_seccion) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Precios_campañas.Fk_campaña) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Precios_campañas.Tipo_liq) + " AS System.String) LIKE @filtro" +
                    "  ||  it." + nameof(Precios_campañas.Descripcion) + " LIKE @filtro" +
                    "  ||  it." + nameof(Precios_campañas.Id_auxiliar) + " LIKE @filtro" +
                    "  ||  it." + nameof(Precios_campañas.Codigo_plantilla_precios_persona) + " LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                // Pages follow the sort order of the Guid Id, not insertion order. Page nPag skips
                // nPag full pages.
                var Result = db.Precios_campañas.Where(where, parametros.ToArray()).OrderBy("it." + nameof(Precios_campañas.Id)).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Precios_campañas>>(Result.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Precios_campañas pre = aux.DeSerializa<Precios_campañas>();
            return Existe(pre.Id);
        }

        /// <summary>
        /// Expects the payload to be a bare Guid, unlike GetByIdGlobal, which takes a whole record.
        /// It loads Precios_campañas_lineas in the same query and wraps the record, which is null
        /// when no Id matches.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            var Id = obj.DeSerializa<Guid>();
            return new ObjGlobal( db.Precios_campañas.Include("Precios_campañas_lineas")
                .SingleOrDefault(e => e.Id == Id));
        }
        /// <summary>
        /// Found: Estado true with the record. Not found: an empty envelope. Exception: Estado
        /// false and the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
               var Precios_campañas= obj.DeSerializa<Precios_campañas>();

                var result = db.Precios_campañas.FirstOrDefault(e => e.Id == Precios_campañas.Id);
                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Precios_campañas = aux.DeSerializa<Precios_campañas>();
            return Update(Precios_campañas);
        }
        /// <summary>
        /// ApplyChanges applies the tracked state of the object graph to db before SaveChanges. The
        /// object is returned serialized whether the save succeeds or fails.
        /// </summary>
        public ObjGlobal Update(Precios_campañas obj)
        {
            var aux = new ObjGlobal();
            try
            {
                db.Precios_campañas.ApplyChanges(obj);

                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message: ex.Message;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

        /// <summary>
        /// Reads a Precios_campañas and a bool from the envelope and builds candidate price lines
        /// with SQL run directly against the store. Each row gets a fresh NEWID() Id, Fk_Id set to
        /// the record's Id, an article and a calibre, and null values for both prices and the
        /// yield.
        /// </summary>
        public ObjGlobal GetListaPreciosCampañasLineasCalibres(ObjGlobal obj)
        {
            var aux = obj.DeSerializa<Precios_campañas>();
            var ConVentas =obj.DeSerializaAux<bool>();

            Precios_campañas_lineas plinea = new Precios_campañas_lineas();
            var tipo_seccion = db.Secciones.FirstOrDefault(x=>x.Codigo == aux.Fk_seccion).Tipo_seccion;
            
            // DISTINCT in the inner query leaves one row for each article and calibre pair before
            // NEWID() is applied. Because of the LEFT joins, an article with no calibre group, or
            // a group with no calibres, still appears once with a null calibre.
            string sql = "SELECT NEWID() as Id,CONVERT(uniqueidentifier, '"+ aux.Id.ToString() + "')  as Fk_Id,A.* FROM (SELECT DISTINCT " +
                                        "Articulos.Codigo as Fk_articulo," +
                                         "Calibres_grupos_calibres.Fk_calibres as Fk_calibre," +
                                        "NULL as Precio,NULL as Precio_autoconsumo, NULL as Rendimiento_medio " +
                                        "from Articulos " +
                                        "LEFT OUTER JOIN Calibres_grupos ON Articulos.Fk_grupo_calibre =Calibres_grupos.Codigo " +
                                        "LEFT OUTER JOIN Calibres_grupos_calibres ON Calibres_grupos_calibres.Fk_calibres_grupos=Calibres_grupos.Codigo " +
                                        " LEFT JOIN Calibres ON Calibres_grupos_calibres.Fk_calibres=Calibres.Codigo ";
                                        if(ConVentas)
            {
                // These inner joins keep only articles that appear on Alb_liq_lin lines. The
                // duplicates the joins create are removed by DISTINCT.
                sql += " INNER JOIN Alb_liq_lin ON Alb_liq_lin.Articulo=Articulos.Codigo " +
                    " INNER JOIN Alb_liq ON Alb_liq.Serie=alb_liq_lin.Serie AND Alb_liq.Numero=Alb_liq_lin.Numero ";
            }
            // Only articles flagged Articulo_cosecha = 1 qualify; NULL counts as 0.
            sql += " WHERE ISNULL(Articulos.Articulo_cosecha,0)= 1";
            if (ConVentas)
            {
                // The section and campaign are written into the SQL text, matching the record
                // whose lines are being proposed.
                sql = sql + " AND alb_liq.Fk_seccion=" + aux.Fk_seccion.ToString() 
                  + " AND alb_liq.Fk_campaña=" + aux.Fk_campaña.ToString();
            }
            sql += ") A";

            // Rows are mapped onto Precios_campañas_lineas by column name.
            var list = db.ExecuteStoreQuery<Precios_campañas_lineas>(sql).ToList();

            // With no rows, obj is returned as received, keeping its original Estado and payload.
            if (list.Count > 0)
            {
                obj.Estado = true;
                obj.Serializa(list);
            }

            return obj;
        }

        /// <summary>
        /// Decides between editing a record and reusing an overlapping one. If the incoming Id
        /// already exists, Estado is false and the incoming record is returned. Otherwise it looks
        /// for a record with the same campaign, section, Tipo_liq and Tipo_prov_def whose dates
        /// overlap. If one is found, it is returned with its lines and Estado true; if not, the
        /// incoming record is returned with Estado false.
        /// </summary>
        public ObjGlobal RecuperaExistenteTrueONuevoFalse(ObjGlobal obj)
        {
            Precios_campañas pr = null;
            var aux = obj.DeSerializa<Precios_campañas>();
            if (db.Precios_campañas.Any(x=>x.Id==aux.Id))
            {
                obj.Estado = false;
                pr = aux;
            }
            else
            {
                // The three date tests cover a new start inside an existing period, a new end
                // inside it, or a new period that encloses it. Against an existing span of days
                // 10–20, a new 15–25 matches the first test, 5–30 matches the third, and 21–25
                // matches none.
                pr = db.Precios_campañas.Include("Precios_campañas_lineas").FirstOrDefault(x => x.Fk_campaña == aux.Fk_campaña
                   && x.Fk_seccion == aux.Fk_seccion
                   && ((aux.Fecha_desde >= x.Fecha_desde && aux.Fecha_desde <= x.Fecha_hasta)
                        || (aux.Fecha_hasta >= x.Fecha_desde && aux.Fecha_hasta <= x.Fecha_hasta)
                        || (aux.Fecha_desde <= x.Fecha_desde && aux.Fecha_hasta >= x.Fecha_hasta)
                        )
                   && (int?)x.Tipo_liq == aux.Tipo_liq
                   && (int?)x.Tipo_prov_def == aux.Tipo_prov_def
                 );
                if (pr != null) { obj.Estado = true; }
                else { obj.Estado = false;pr = aux; }
            }
                obj.Serializa(pr);
            return obj;
        }
    }
}
