/*
 * Reads, pages and updates Series_copages rows identified by Serie, with ObjGlobal carrying data
 * to and from callers. GetWPages and GetWPag assemble an identical Entity SQL predicate that
 * searches eleven columns for a free-text filter, optionally combined with an extra condition, so
 * the page count and the pages stay consistent. Every method except GetById goes through one
 * Entities context created on first use of db and reused afterwards; GetById uses the base class's
 * ObjectSet. GetByIdGlobal and Update report errors through Estado and Mensaje, while the paging
 * methods throw.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Series_copagesRepository : Repository<Series_copages>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until db is first read, then holds the one context reused by every later
        /// query and save.
        /// </summary>
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Series_copagesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            // The passed settings replace the default VariablesServicio created by the field
            // initializer; CadenaConexio is read from them later when db is first built.
            variablesConexion = aux;
        }

        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // A new DataManager is created and stored on every read, replacing whatever the
                // setter assigned.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Series_copages  GetById(string Serie)
        {
            // Returns null for an unknown Serie; SingleOrDefault throws if several rows share it.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie);
        }

        public bool Existe(string Serie)
        {
            // Counts as existing only when exactly one row matches, since SingleOrDefault throws
            // on more than one.
            return db.Series_copages.SingleOrDefault(e => e.Serie == Serie) != null;
        }
     
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var where = String.Empty;
            var parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // When sqlAnd is present the text search is nested inside it: (it.<sqlAnd> AND
                    // ( search )), so the caller's condition must start with a property name
                    // because it. is put in front.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    // Wrapping the text in % makes every LIKE a contains-match: "12" finds "A12",
                    // "12B" and "120".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Serie LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    where += "  ||  it.Report_habitual LIKE @filtro";
                    where += "  ||  it.Texto_propuesta_lote LIKE @filtro";
                    where += "  ||  it.Texto_propuesta_lote_etiqueta LIKE @filtro";
                    where += "  ||  CAST( it.Fk_libro_salidas_vino AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_libro_entrada_vino AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_silicie_tipo_mov_salida LIKE @filtro";
                    where += "  ||  it.Fk_silicie_tipo_mov_entrada LIKE @filtro";
                    where += "  ||  it.Fk_silicie_regimen_fiscal LIKE @filtro";
                    where += "  ||  it.Fk_libro_tipo_grupo_movimiento LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // With no search text only sqlAnd filters the rows, and with neither argument
                    // 1=1 lets every row through.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                var query = db.Series_copages.Where(where, parametros.ToArray()).Count();
                // Ceiling division: 21 rows and a page size of 10 give 21 / 10 = 2 with remainder
                // 1, so 3 pages; 20 rows give 2.
                return query % VariablesGlobales.TAMAÑO_PAG == 0 ? ((query) / VariablesGlobales.TAMAÑO_PAG) :
                    ((query) / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var where = String.Empty;
            var parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Serie LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    where += "  ||  it.Report_habitual LIKE @filtro";
                    where += "  ||  it.Texto_propuesta_lote LIKE @filtro";
                    where += "  ||  it.Texto_propuesta_lote_etiqueta LIKE @filtro";
                    where += "  ||  CAST( it.Fk_libro_salidas_vino AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_libro_entrada_vino AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_silicie_tipo_mov_salida LIKE @filtro";
                    where += "  ||  it.Fk_silicie_tipo_mov_entrada LIKE @filtro";
                    where += "  ||  it.Fk_silicie_regimen_fiscal LIKE @filtro";
                    where += "  ||  it.Fk_libro_tipo_grupo_movimiento LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                // Skip needs a sorted query in LINQ to Entities, and ordering by Serie also keeps
                // page contents the same between calls.
                var lista = db.Series_copages.Where(where, parametros.ToArray()).OrderBy("it.Serie");
                // Page 0 is the first page; with a page size of 10, nPag 3 returns rows 31 to 40.
                var aux = lista.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new ObjGlobal();
                // Only the list is put into the result; Estado and Mensaje are left as a new
                // ObjGlobal has them.
                obj.Serializa<System.Collections.Generic.List<Series_copages>>(aux.ToList());
                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var objtipoConcepto = aux.DeSerializa<Series_copages>();
            // Only the Serie of the deserialized object is used, so any other field values are
            // ignored.
            return Existe(objtipoConcepto.Serie);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ret = new ObjGlobal();

            try
            {
                var tabla = obj.DeSerializa<Series_copages>();
                var aux = db.Series_copages.FirstOrDefault(e => e.Serie == tabla.Serie);

                if (aux != null)
                {
                    ret.Estado = true;
                    ret.Serializa(aux);
                    return ret;
                }
            }
            catch (Exception e)
            {
                ret.Estado = false;
                ret.Mensaje = e.Message;
                // Adds the inner exception's message after a carriage return when one exists.
                ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                ret.AddException(e);
                return ret;
            }
            return ret;
        }


        public override ObjGlobal Update(ObjGlobal aux)
        {
            var objtipoConcepto = aux.DeSerializa<Series_copages>();
            // The payload is deserialized and passed to the typed overload, which does the save.
            return Update(objtipoConcepto);
        }

        public ObjGlobal Update(Series_copages obj)
        {
            var ret = new ObjGlobal();
            try
            {
                db.Series_copages.ApplyChanges(obj);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(obj);
                return ret;
            }
            catch (Exception e)
            {
                ret.Estado = false;
                ret.Mensaje = e.Message;
                ret.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                ret.AddException(e);
                // The object is serialized back even on failure, so the caller receives its data
                // along with the error.
                ret.Serializa(obj);
                return ret;
            }
        }


    }
}
