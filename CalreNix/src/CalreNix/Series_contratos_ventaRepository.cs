/*
 * Reads, pages and updates Series_contratos_venta rows identified by Serie, exchanging data with
 * callers through ObjGlobal. GetWPages and GetWPag build the same Entity SQL predicate from a
 * free-text filter and an optional extra condition, so the page count from one matches the pages
 * served by the other. Existe, the paging methods, GetByIdGlobal and Update share one lazily
 * created Entities context, while GetById reads through the base class's ObjectSet. Lookup and
 * update errors come back inside the ObjGlobal, but paging errors are thrown.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Series_contratos_ventaRepository : Repository<Series_contratos_venta>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Built on the first read of db and then kept, so later queries and SaveChanges on this
        /// repository share one context.
        /// </summary>
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class; aux replaces the default VariablesServicio and
        /// supplies the CadenaConexio that db connects with.
        /// </summary>
        public Series_contratos_ventaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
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
                // Each read builds a new DataManager from variablesConexion and overwrites
                // _dataManager, so a value given to the setter is not what the next read returns.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Series_contratos_venta  GetById(string Serie)
        {
            // SingleOrDefault returns null when no row has this Serie and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie);
        }

        public bool Existe(string Serie)
        {
            return db.Series_contratos_venta.SingleOrDefault(e => e.Serie == Serie) != null;
        }
     
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var where = String.Empty;
            var parametros = new List<ObjectParameter>();

            try
            {
                // With both arguments, e.g. sqlWhere "07" and sqlAnd "Ultimo_numero > 10", the
                // predicate becomes (it.Ultimo_numero > 10 AND ( it.Serie LIKE @filtro || ... ));
                // because sqlAnd is prefixed with it., it must begin with a property of the
                // entity.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    // The filter is wrapped in % so each LIKE matches it anywhere in the column,
                    // and it travels as a parameter; || is Entity SQL's OR, and Ultimo_numero is
                    // cast so a number can be matched as text.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Serie LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    where += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    where += "  ||  it.Report_habitual LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // Without a filter the predicate is sqlAnd alone, or 1=1, true for every row,
                    // when both are blank.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                var query = db.Series_contratos_venta.Where(where, parametros.ToArray()).Count();
                // Rounds up to whole pages: 45 rows with a page size of 20 give 2 full pages plus
                // 1 for the remaining 5, 40 rows give exactly 2, and no rows give 0.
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
                    where += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    where += "  ||  it.Report_habitual LIKE @filtro";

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

                // Ordering by Serie gives Skip a fixed order; LINQ to Entities rejects Skip on
                // unsorted input.
                var lista = db.Series_contratos_venta.Where(where, parametros.ToArray()).OrderBy("it.Serie");
                // nPag counts from 0: page 2 with a page size of 20 skips 40 rows and returns rows
                // 41 to 60; a page past the end gives an empty list.
                var aux = lista.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new ObjGlobal();
                obj.Serializa<System.Collections.Generic.List<Series_contratos_venta>>(aux.ToList());
                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var objtipoConcepto = aux.DeSerializa<Series_contratos_venta>();
            return Existe(objtipoConcepto.Serie);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ret = new ObjGlobal();

            try
            {
                var tabla = obj.DeSerializa<Series_contratos_venta>();
                // FirstOrDefault takes the first match, so duplicate Serie values do not throw
                // here as they would in Existe.
                var aux = db.Series_contratos_venta.FirstOrDefault(e => e.Serie == tabla.Serie);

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
                ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                ret.AddException(e);
                return ret;
            }
            // Reached when no row matches: the ObjGlobal has no payload and Estado is not set to
            // true.
            return ret;
        }


        public override ObjGlobal Update(ObjGlobal aux)
        {
            var objtipoConcepto = aux.DeSerializa<Series_contratos_venta>();
            return Update(objtipoConcepto);
        }

        public ObjGlobal Update(Series_contratos_venta obj)
        {
            var ret = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj with the change state it carries, and SaveChanges then
                // writes it to the database.
                db.Series_contratos_venta.ApplyChanges(obj);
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
                ret.Serializa(obj);
                return ret;
            }
        }


    }
}
