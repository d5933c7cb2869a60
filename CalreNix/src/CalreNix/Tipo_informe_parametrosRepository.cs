/*
 * Reads and saves Tipo_informe_parametros rows, through either the base repository's ObjectSet or
 * a lazily built Entities context. Text-searched lists are built as Entity SQL strings: GetWPages
 * counts the matches and turns the count into pages, and GetWPag returns one page ordered by
 * Codigo. Both build the same filter, so their page numbers line up. The ObjGlobal methods unpack
 * an entity from the envelope and act on it, then report success in Estado and errors in Mensaje
 * instead of throwing.
 */
using BelteFen;
using Globales;
using log4net;
using Mapster;
using System;
using System.Linq;

namespace CalreNix
{
    public partial class Tipo_informe_parametrosRepository : Repository<Tipo_informe_parametros>
    {
        /// <summary>
        /// Cached context, created on the first read of db and reused by every later call on this
        /// repository.
        /// </summary>
        private Entities _db;
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                // Built from the connection string in variablesConexion, so the constructor must
                // set that before db is first read.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {

                // Every read builds a new DataManager from variablesConexion and stores it in
                // _dataManager, so a value assigned through the setter is replaced on the next
                // read.
                return (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }
        public Tipo_informe_parametros GetById(int Codigo)
        {
            // Looks up through the base ObjectSet, not db; returns null when no row matches and
            // throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);

        }
        public bool Existe(int Codigo)
        {
            // Queries through db, a context separate from the ObjectSet that GetById uses.
            return db.Tipo_informe_parametros.SingleOrDefault(e => ((e.Codigo == Codigo))) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string query = "";
            try
            {
                //Por el entity framework query havtrue se debe cambiar por 1=1
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubles single quotes so the search text stays inside the LIKE string
                    // literals below.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs the result is (it.<sqlAnd> AND ( search terms )), so
                        // sqlAnd must be an expression on a property of the alias it.
                        query += "(it." + sqlAnd + @" AND (" ;
                    }
                    query += @"  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + @"%'";
                    // || is Entity SQL's OR; the numeric columns are cast to text so that a
                    // partial number such as 12 matches Codigo 120 or 312.
                    query += @"  ||  CAST( it.Fk_tipo_informe AS System.String) LIKE '%" + sqlWhere + @"%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += @"))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    query += "(it." + sqlAnd + @")";
                }
                else
                {
                    // With no filter at all, 1=1 keeps the Where call valid and matches every row.
                    query = "1=1";
                }

                var qonulls = db.Tipo_informe_parametros.Where(query);
                int total = qonulls.Count();
                // Rounds up: 45 rows with a page size of 20 gives 2 full pages plus 1, so 3; zero
                // rows gives 0.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string query = "";
            try
            {
                //Por el entity framework query havtrue se debe cambiar por 1=1
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + @" AND (" ;
                    }
                    query += @"  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_tipo_informe AS System.String) LIKE '%" + sqlWhere + @"%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += @"))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    query += "(it." + sqlAnd + @")";
                }
                else
                {
                    query = "1=1";
                }

                // Ordering by Codigo gives Skip and Take a stable order, so consecutive pages do
                // not overlap or skip rows.
                var qonulls = db.Tipo_informe_parametros.Where(query).OrderBy("it.Codigo");
                 // nPag counts from zero: page 2 with a page size of 20 skips 40 rows and returns
                 // rows 41 to 60.
                 var data = qonulls.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal Resul = new ObjGlobal();
                Resul.Serializa(data.ToList());
                return Resul;
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Resul = new ObjGlobal();
            try
            {
                Tipo_informe_parametros o = obj.DeSerializa<Tipo_informe_parametros>();
                // Only the Codigo of the unpacked object is used for the lookup.
                var res = db.Tipo_informe_parametros.FirstOrDefault(e => ((e.Codigo == o.Codigo)));
                if (res != null)
                {
                    Resul.Estado = true;
                    Resul.Serializa(res);
                    return Resul;
                }
            }
            catch (Exception e1)
            {
                Resul.Estado = false;
                Resul.Mensaje = e1.Message;
                // Appends the inner exception's message after a carriage return, so both levels
                // reach the caller.
                Resul.Mensaje += e1.InnerException != null && e1.InnerException.Message != null ? "\r" + e1.InnerException.Message : string.Empty;
                Resul.AddException(e1);
                return Resul;
            }
            // Reached when no row matches: no entity is serialized, and Estado keeps whatever a
            // new ObjGlobal starts with.
            return Resul;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Tipo_informe_parametros o = aux.DeSerializa<Tipo_informe_parametros>();
            return Existe(o.Codigo);
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Tipo_informe_parametros obj = aux.DeSerializa<Tipo_informe_parametros>();
            return Update(obj);
        }

        public ObjGlobal Update(Tipo_informe_parametros obj)
        {
            ObjGlobal Resul = new ObjGlobal();

            try
            {
                // Applies the state of the passed object to db, then SaveChanges writes it.
                db.Tipo_informe_parametros.ApplyChanges(obj);
                db.SaveChanges();
                Resul.Estado = true;
                Resul.Mensaje = "Actualizado correctamente";
                Resul.Serializa(obj);
                return Resul;
            }
            catch (Exception e1)
            {
                Resul.Estado = false;
                Resul.Mensaje = e1.Message;
                Resul.Mensaje += e1.InnerException != null ? "\r" + e1.InnerException.Message : string.Empty;
                Resul.AddException(e1);
                // On failure the object that was sent in is still serialized back, so the caller
                // gets its data along with the error.
                Resul.Serializa(obj);
                return Resul;
            }
        }
    }
}
