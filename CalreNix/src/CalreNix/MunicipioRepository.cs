/*
 * Serves Municipio rows in four ways: lookups by Id that load different sets of related entities
 * through Include, a free-text paged search, the page count for that search, and updates of a
 * Municipio sent in by the caller. All queries except GetById run through the db property. That
 * property is one Entities context, created on first use from the connection string in the
 * VariablesServicio passed to the constructor. Replies are wrapped in ObjGlobal, with Estado and
 * Mensaje reporting success or the error text.
 */
using Globales;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;

using System;

namespace CalreNix
{
    public class MunicipioRepository : Repository<Municipio>
    {

        public MunicipioRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        #region Servicios

        /// <summary>
        /// Loads only Codigos_postales, Pais, Provincia and Comarca, a smaller set than
        /// GetByIdIncludesGlobal. If no row matches, auxObj becomes null and that null is
        /// serialized with Estado still true. On an exception, the incoming obj is serialized back
        /// together with the error text.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            Municipio auxObj = obj.DeSerializa<Municipio>();

            ObjGlobal retorno = new ObjGlobal();
            try
            {
                auxObj = db.Municipios.Include("Codigos_postales")
                                      .Include("Pais")
                                      .Include("Provincia")
                                      .Include("Comarca")
                                      .FirstOrDefault(x=>x.Id == auxObj.Id);

                retorno.Serializa(auxObj);

                retorno.Estado = true;

                return retorno;

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);

                retorno.Serializa(obj);

                return retorno;
            }
        }

        /// <summary>
        /// Builds the same kind of Entity SQL predicate as GetWPages, over the alias it. Emptiness
        /// is tested with != "", so only an exactly empty string skips a branch; whitespace counts
        /// as input here.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // Unlike GetWPages, the combined condition has no outer parentheses:
                        // it.<sqlAnd> AND ( ...search clauses... ).
                        aux += "it." + sqlAnd + " AND (";
                    }

                    aux += "  CAST( it.Id AS System.String) LIKE @buscar";
                    aux += "  ||  it.Descripcion LIKE @buscar";
                    aux += "  ||  it.Codigo_provincia LIKE @buscar";
                    aux += "  ||  CAST( it.Codigo_pais AS System.String) LIKE @buscar";
                    aux += "  ||  it.Ine LIKE @buscar";
                    aux += "  ||  it.Codigo_catastral LIKE @buscar";
                    // The % on both sides makes each LIKE a substring match. For example, a search
                    // for 08 matches any Ine or Codigo_catastral that contains 08.
                    parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));

                    if (sqlAnd != "")
                    {
                        aux += ")";
                    }
                }
                else if (sqlAnd != "")
                {
                    aux += "it." + sqlAnd;
                }

                else
                {
                    aux = "1=1";
                }


                // Rows are ordered by Id before Skip and Take so that pages stay stable, and
                // Provincia and Pais are loaded for each row on the page. Page nPag starts after
                // TAMAÑO_PAG * nPag rows.
                var pags = db.Municipios.Where(aux, parametros.ToArray()).OrderBy("it.Id").Include("Provincia").Include("Pais").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal auxG = new ObjGlobal();
                auxG.Serializa(pags.ToList());

                return auxG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
     
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Creates one Entities context from CadenaConexio on first read and reuses it. Assigning a
        /// value changes the context for all later queries.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read creates a new DataManager and overwrites _dataManager, so a value assigned
        /// through the setter is replaced on the next read.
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

        public DataManager _dataManager;
        private Entities _db;





        public Municipio GetById(Guid Id)
        {
            // Uses the base repository's ObjectSet, which belongs to the constructor's context,
            // instead of db. It returns null when no row matches and throws if the Id occurs
            // twice.
            return this.ObjectSet.SingleOrDefault((Municipio e) => e.Id == Id);
        }

        //
        // Summary:
        //     Find if Municipio Exists
        //
        // Parameters:
        //   Municipio:
        //
        // Returns:
        //     bool
        //
        public bool Existe(Guid Id)
        {
            return db.Municipios.SingleOrDefault((Municipio e) => e.Id == Id) != null;
        }

        public Municipio GetByIdIncludes(Guid Id)
        {
            // Include paths are strings that are checked only when the query runs. A misspelled
            // navigation name therefore fails at execution, not at compile time.
            return db.Municipios.Include("Codigos_postales").Include("Pais").Include("Provincia").Include("Personas_TPV").Include("Empresas").Include("Libros_movimientos").Include("Proyectoes").Include("Operarios").Include("Fincas").Include("Alb_liq").Include("Parametros").Include("Comarca").Include("Centros").Include("Personas_direcciones").SingleOrDefault((Municipio e) => e.Id == Id);
        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {

            ObjGlobal retorno = new ObjGlobal();

            try
            {
                Municipio auxObj = obj.DeSerializa<Municipio>();

                // Loads the same navigation sets as GetByIdIncludes, but returns the result inside
                // an ObjGlobal. When no row matches, Estado is left unset and nothing is
                // serialized.
                var entidad = db.Municipios.Include("Codigos_postales")
                                                    .Include("Pais")
                                                    .Include("Provincia")
                                                    .Include("Personas_TPV")
                                                    .Include("Empresas")
                                                    .Include("Libros_movimientos")
                                                    .Include("Proyectoes")
                                                    .Include("Operarios")
                                                    .Include("Fincas")
                                                    .Include("Alb_liq")
                                                    .Include("Parametros")
                                                    .Include("Comarca")
                                                    .Include("Centros")
                                                    .Include("Personas_direcciones")
                                                    .SingleOrDefault(e => e.Id == auxObj.Id);

                if (entidad != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(entidad);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }

            return retorno;
        }


        //
        // Summary:
        //     Get total count of pages
        //
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "(it." + sqlAnd + " AND (";
                    }

                    aux += "  CAST( it.Id AS System.String) LIKE @buscar";
                    aux += "  ||  it.Descripcion LIKE @buscar";
                    aux += "  ||  it.Codigo_provincia LIKE @buscar";
                    aux += "  ||  CAST( it.Codigo_pais AS System.String) LIKE @buscar";
                    aux += "  ||  it.Ine LIKE @buscar";
                    aux += "  ||  it.Codigo_catastral LIKE @buscar";
                    aux += "  ||  it.Fk_comarca LIKE @buscar";
                    parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += "(it." + sqlAnd + ")";
                }
                else
                {
                    aux = "1=1";
                }

                var cuenta = db.Municipios.Where(aux, parametros.ToArray()).Count();
                // Rounds the page count up. With a page size of 20, 45 rows give 45 / 20 + 1 = 3
                // pages, 40 rows give exactly 2, and 0 rows give 0.
                return cuenta % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / Globales.VariablesGlobales.TAMAÑO_PAG : cuenta / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized Municipio decides the result.
            Municipio obj = aux.DeSerializa<Municipio>();

            return Existe(obj.Id);
        }

        /// <summary>
        /// When no row matches, the returned ObjGlobal has neither Estado set nor a payload. On an
        /// exception, Estado is false and Mensaje holds the messages of both the exception and its
        /// inner exception.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal retorno = new ObjGlobal();

            try
            {
                var auxObj = obj.DeSerializa<Municipio>();

                var pnta = db.Municipios.FirstOrDefault(e => e.Id == auxObj.Id);

                if (pnta != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(pnta);
                    return retorno;
                }

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }

            return retorno;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {

            // Unwraps the ObjGlobal and hands the Municipio to the typed overload below, which
            // does the saving.
            Municipio obj = aux.DeSerializa<Municipio>();

            return Update(obj);
        }

        public ObjGlobal Update(Municipio obj)
        {
            ObjGlobal retorno = new ObjGlobal();

            try
            {
                // ApplyChanges merges the change-tracking state carried by obj into the db
                // context, and SaveChanges then writes it. obj is serialized back whether the save
                // succeeds or fails, so the caller always receives its own object along with
                // Estado.
                db.Municipios.ApplyChanges(obj);
                db.SaveChanges();

                retorno.Estado = true;
                retorno.Mensaje = "Actualizado correctamente";

                retorno.Serializa(obj);

                return retorno;

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null ? ex.Message + '\r' + ex.InnerException.Message : ex.Message;
                retorno.AddException(ex);

                retorno.Serializa(obj);

                return retorno;
            }
        }

        #endregion

    }

}
