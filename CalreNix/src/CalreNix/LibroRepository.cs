/*
 * Reads and writes Libro rows through an Entities context that is built lazily from the connection
 * string in variablesConexion and then reused. CreacionAutomaticaLibros adds each of seven fixed
 * books, codes 30 to 36, whose code is not yet stored, and saves them with one SaveChanges call.
 * GetWPages and GetWPag build the same Entity SQL filter from a free-text term and an extra
 * condition. The first turns the match count into a page count and the second returns one page
 * ordered by Codigo. Lookup and update methods exchange Libro objects serialised inside ObjGlobal,
 * and report failures through Estado, Mensaje and the attached exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

using System.Data.Objects;
using System.Linq.Expressions;

namespace CalreNix
{
    public class LibroRepository : Repository<Libro>
    {

        #region Variables Herencia

        /// <summary>
        /// Backing field for dataManager; the getter replaces it with a new instance on each read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Context behind db; null until db is first read, then reused by every method that goes
        /// through db.
        /// </summary>
        private Entities _db;

        #endregion

        #region Constructors
        /// <summary>
        /// Replaced by the constructor argument; db reads CadenaConexio from it when it first
        /// builds the context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The passed context goes to the base class, which exposes ObjectSet for GetById, while db
        /// builds its own Entities from aux.
        /// </summary>
        public LibroRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Each code is checked against the stored rows before it is added, so a second call adds
        /// nothing once all seven exist; any failure is returned in the ObjGlobal rather than
        /// thrown.
        /// </summary>
        public Globales.ObjGlobal CreacionAutomaticaLibros()
        {

            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();

            try
            {
                if (!db.Libros.Any(x => x.Codigo == 30))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 30,
                        Descripcion = "VEREMA"
                    });


                if (!db.Libros.Any(x => x.Codigo == 31))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 31,
                        Descripcion = "VINIFICACIÓ"
                    });


                if (!db.Libros.Any(x => x.Codigo == 32))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 32,
                        Descripcion = "DOLL"
                    });


                if (!db.Libros.Any(x => x.Codigo == 33))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 33,
                        Descripcion = "ELBORACIONS I PRÀCTIQUES"
                    });


                if (!db.Libros.Any(x => x.Codigo == 34))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 34,
                        Descripcion = "ESCUMOSOS I D'AGULLA"
                    });


                if (!db.Libros.Any(x => x.Codigo == 35))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 35,
                        Descripcion = "PRODUCTES AUXILIARS"
                    });

                if (!db.Libros.Any(x => x.Codigo == 36))
                    db.Libros.AddObject(new Libro
                    {
                        Codigo = 36,
                        Descripcion = "EMBOTELLAMENT"
                    });

                // One save writes all pending inserts together; when every code already exists
                // there is nothing to write and Estado is still set true.
                db.SaveChanges();
                objGlobal.Estado = true;


            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;

                // The inner exception text follows a carriage return, because the outer message
                // alone often only says that the update failed.
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ?
                    "\r" + ex.InnerException.Message : string.Empty;

                objGlobal.AddException(ex);
            }

            return objGlobal;
        }

        #endregion

        #region Properties

        public Entities db
        {
            get
            {
                // Builds the context on first access and keeps it, so later calls share its
                // tracked objects until the setter replaces it.
                return _db = _db == null ? new Entities(variablesConexion.CadenaConexio) : _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Hides the inherited member of the same name; each read builds a DataManager from the
        /// current variablesConexion.
        /// </summary>
        public new DataManager dataManager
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
        /// Queries through the base ObjectSet; returns null when no row has the code, and
        /// SingleOrDefault throws if more than one does.
        /// </summary>
        public Libro GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Goes through db rather than ObjectSet and only reports whether a matching row exists.
        /// </summary>
        public bool Existe(int Codigo)
        {
            return db.Libros.SingleOrDefault(e => (e.Codigo == Codigo)) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {

            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    // The term is wrapped in % so it matches anywhere in the code text or the
                    // description, and it is passed as a parameter rather than joined into the
                    // query.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // With no search term, only the extra condition applies; with neither, "1=1"
                    // selects every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }


                int total = db.Libros.Where(where, parametros.ToArray()).Count();

                // Rounds up: with a page size of 10, 25 rows give 2 full pages plus a remainder of
                // 5, so 3 pages; 0 rows give 0 pages.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception ex)
            {

                // Unlike the ObjGlobal methods, errors here reach the caller as exceptions.
                throw ex;
            }

        }

        /// <summary>
        /// nPag counts from zero. With a page size of 10, nPag 2 skips 20 rows and returns rows 21
        /// to 30 by Codigo.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {

            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {


                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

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




                // Ordering by Codigo before Skip keeps the pages stable, and LINQ to Entities
                // needs an ordered query to translate Skip.
                var query = db.Libros.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);


                Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();

                objGlobal.Serializa(query.ToList());

                return objGlobal;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        #endregion


        #region Comportamiento


        /// <summary>
        /// The serialised Libro is read only for its Codigo.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Libro obj = aux.DeSerializa<Libro>();
            return Existe(obj.Codigo);
        }

        /// <summary>
        /// When the code is found, returns Estado true with the stored book serialised. When it is
        /// not found, returns the new ObjGlobal without setting Estado or a payload.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                Libro userBuscador = obj.DeSerializa<Libro>();

                Libro user = db.Libros.FirstOrDefault(e => e.Codigo == userBuscador.Codigo);

                if (user != null)
                {
                    objGlobal.Estado = true;

                    objGlobal.Serializa<Libro>(user);

                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;

                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ?
                    "\r" + ex.InnerException.Message : string.Empty;

                objGlobal.AddException(ex);

                return objGlobal;
            }

            return objGlobal;
        }

        public override ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Libro obj = aux.DeSerializa<Libro>();
            return Update(obj);
        }

        /// <summary>
        /// ApplyChanges merges the object's recorded changes into db before saving. On success or
        /// failure the object is serialised back, so the caller always receives what it sent.
        /// </summary>
        public ObjGlobal Update(Libro obj)
        {

            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                db.Libros.ApplyChanges(obj);

                db.SaveChanges();

                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa<Libro>(obj);
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);

                objGlobal.AddException(ex);

                objGlobal.Serializa<Libro>(obj);
                return objGlobal;
            }

        }

        #endregion



    }
}
