/*
 * Pages, looks up and updates Libros_tipos_practicas rows keyed by the string Codigo, passing
 * entities in and out wrapped in ObjGlobal. Paging, existence checks and the wrapped lookup all
 * query the db context, which is built on first use from variablesConexion.CadenaConexio. GetById
 * instead reads the ObjectSet of the context given to the base constructor. GetWPages and GetWPag
 * build the same Entity SQL filter, so the page count and the page contents agree. Lookup and
 * update failures come back in an ObjGlobal with Estado false rather than as exceptions.
 */
using System;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data.Entity;
using Mapster;
using System.Data.SqlClient;

namespace CalreNix
{
    public class Libros_tipos_practicasRepository : Repository<Libros_tipos_practicas>
    {
        public DataManager _dataManager;
            private Entities _db;
            /// <summary>
            /// Starts as a default instance and is replaced by the constructor argument, whose
            /// CadenaConexio is the connection string db uses.
            /// </summary>
            public VariablesServicio variablesConexion = new VariablesServicio();
            public Libros_tipos_practicasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
                : base(context)
            {
                this.variablesConexion = aux;
            }

            /// <summary>
            /// The context is created on first read, so variablesConexion must be set before db is
            /// touched. The setter lets a caller supply its own context instead.
            /// </summary>
            public Entities db
            {
                get
                {
                    return _db ?? (_db =
                        new Entities(variablesConexion.CadenaConexio));
                }
                set { _db = value; }
            }
            public DataManager dataManager
            {
                // Every read builds a new DataManager from variablesConexion and overwrites
                // _dataManager, so a value given to the setter is not what later reads return.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
            }
        public Libros_tipos_practicas GetById(System.String Codigo)
        {
            // SingleOrDefault gives null when no row has this code and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(System.String Codigo)
        {
            return db.Libros_tipos_practicas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Counts the rows that match the filter and rounds up to whole pages of TAMAÑO_PAG rows.
        /// With a page size of 10, 25 rows give 25 / 10 + 1 = 3 pages, 20 rows give 2 and no rows
        /// give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string inicioWhere = "";

            try
            {
                // With sqlWhere "ab" and sqlAnd "Activo = true", the filter becomes "(it.Activo =
                // true AND (  it.Codigo LIKE @filtro  ||  it.Descripcion LIKE @filtro))", where ||
                // is Entity SQL OR. Because "it." is prefixed, sqlAnd must begin with a member
                // name.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + " AND ("; }
                    inicioWhere += "  it.Codigo LIKE @filtro";
                    inicioWhere += "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "))"; }
                }
                else
                {
                    // With no search text the filter is only sqlAnd, or "1=1" so that every row
                    // matches.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + ")"; }
                    else
                    { inicioWhere = "1=1"; }

                }
                // The parameter is added only when the filter names @filtro. The % on each side
                // lets LIKE find the text anywhere in the field.
                var parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                var objs = db.Libros_tipos_practicas.Where(inicioWhere, parametros).Count();
                return (objs % Globales.VariablesGlobales.TAMAÑO_PAG) == 0 ? (objs / Globales.VariablesGlobales.TAMAÑO_PAG) : ((objs / Globales.VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string inicioWhere = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + " AND ("; }
                    inicioWhere += "  it.Codigo LIKE @filtro";
                    inicioWhere += "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + ")"; }
                    else
                    { inicioWhere = "1=1"; }

                }
                var parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // nPag counts from zero: page 2 with a page size of 10 skips 20 rows and takes the
                // next 10. Ordering by Codigo keeps the page boundaries fixed between calls.
                var objs = db.Libros_tipos_practicas.Where(inicioWhere, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                var obj = new ObjGlobal();
                obj.Serializa(objs.ToList());
                return obj;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var ob = aux.DeSerializa<Libros_tipos_practicas>();
            return Existe(ob.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {
                var nuevoObj = obj.DeSerializa<Libros_tipos_practicas>();
                // When no row matches, execution falls through and returns the fresh ObjGlobal
                // with nothing serialized.
                var libros_tipos_practicasReg = db.Libros_tipos_practicas.FirstOrDefault(e => e.Codigo == nuevoObj.Codigo);
                if (libros_tipos_practicasReg != null)
                {
                    auxobj.Estado = true;
                    auxobj.Serializa(libros_tipos_practicasReg);
                    return auxobj;
                }
            }
            catch (Exception ex)
            {
                auxobj.Estado = false;
                // The inner exception's message, if present, follows the outer one after a
                // carriage return.
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxobj.AddException(ex);
                return auxobj;
            }
            return auxobj;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Libros_tipos_practicas>();
            return Update(obj);
        }

        /// <summary>
        /// Applies the changes the entity carries to db and saves them. The entity is serialized
        /// back into the result whether the save succeeds or fails, and Estado tells which
        /// happened.
        /// </summary>
        public ObjGlobal Update(Libros_tipos_practicas obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {

                db.Libros_tipos_practicas.ApplyChanges(obj);
                db.SaveChanges();
                auxobj.Estado = true;
                auxobj.Mensaje = "Actualizado correctamente";
                auxobj.Serializa(obj);
                return auxobj;
            }
            catch (Exception ex)
            {
                // A failure in ApplyChanges or SaveChanges ends here, so callers must check Estado
                // instead of catching.
                auxobj.Estado = false;
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                auxobj.AddException(ex);
                auxobj.Serializa(obj);
                return auxobj;
            }

        }
    }
}
