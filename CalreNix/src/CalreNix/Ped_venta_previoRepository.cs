/*
 * Serves as the data-access layer for pending sale orders in the Ped_venta_previo table and their
 * lines. Reads and writes go through an Entities context. That context is created on first use
 * from the connection string in the VariablesServicio passed to the constructor. GetById is the
 * exception and uses the base repository's ObjectSet. Listing screens call GetWPages for the page
 * count and GetWPagIncludes for one page, and both build the same Entity SQL filter from a
 * free-text term and an extra condition. Operations that take an ObjGlobal deserialize the order
 * from it and report the outcome through its Estado and Mensaje.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{
    public class Ped_venta_previoRepository : Repository<Ped_venta_previo>
    {
       

        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Loads the lines whose Id is in listIds, with their Articulo, as a single IN query. An
        /// empty list yields an empty result.
        /// </summary>
        public List<Ped_venta_previo_lineas> Ped_venta_previo_lineas_GetByIds(List<Guid> listIds)
        {
            return db.Ped_venta_previo_lineas.Include("Articulo").Where(x => listIds.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Returns the order with its company, both person references, and its lines with their
        /// articles, all loaded eagerly. Returns null when no order has that Id.
        /// </summary>
        public Ped_venta_previo Ped_venta_previo_GetByIdIncludeLineas(Guid Id)
        {
            return db.Ped_venta_previo
                        .Include("Empresa")
                        .Include("Persona")
                        .Include("Persona1")
                        .Include("Ped_venta_previo_lineas")
                        .Include("Ped_venta_previo_lineas.Articulo")
                .SingleOrDefault(e => e.Id == Id);

        }

        /// <summary>
        /// Deletes with a direct store command that bypasses change tracking, so lines and related
        /// rows are affected only by what the database itself does. The Id is passed as a command
        /// parameter through the {0} placeholder. Zero affected rows, for example when the Id is
        /// already gone, returns a failure ObjGlobal.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal aux)
        {
            Ped_venta_previo pedido = aux.DeSerializa<Ped_venta_previo>();

            int filasBorradas = db.ExecuteStoreCommand("DELETE FROM Ped_venta_previo WHERE Id={0}", pedido.Id);

            if (filasBorradas == 0)
                return new ObjGlobal(false, "No se ha podido borrar el pedido online.");

            return new ObjGlobal(true, "Pedido online borrado correctamente.");

        }



        /// <summary>
        /// Counts the rows matching the filter and rounds up to whole pages of
        /// VariablesGlobales.TAMAÑO_PAG. With a page size of 20, 45 rows give 45/20 = 2, plus 1 for
        /// the remainder of 5, so 3 pages; 0 rows give 0 pages.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string varWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (sqlWhere != "")
                {
                    // The term is wrapped in % so it matches anywhere in each text. It travels as
                    // the @filtro parameter rather than being spliced into the query.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    {
                        // sqlAnd is prefixed with the it. alias, so it must start with a property
                        // name. For example, sqlAnd "Estado = 1" plus a term gives "it.Estado = 1
                        // AND ( ... LIKE @filtro || ... )", where || is Entity SQL OR and the
                        // parentheses make the extra condition apply to every alternative.
                        varWhere = varWhere + "it." + sqlAnd + " AND (";
                    }
                    varWhere = varWhere + "  CAST( it.Id AS System.String) LIKE @filtro";
                    varWhere = varWhere + "  ||  CAST( it.Fk_persona AS System.String) LIKE @filtro";
                    varWhere = varWhere + "  ||  CAST( it.Fk_representante AS System.String) LIKE @filtro";
                    varWhere = varWhere + "  ||  it.Observaciones LIKE @filtro";
                    varWhere = varWhere + "  ||  CAST( it.Estado AS System.String) LIKE @filtro";

                    if (sqlAnd != "")
                    {
                        varWhere += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        varWhere = varWhere + "it." + sqlAnd;
                    }
                    else
                    {
                        // With neither a term nor a condition, the predicate 1=1 matches every
                        // row.
                        varWhere = "1=1";
                    }
                }
                int rows = db.Ped_venta_previo.Where(varWhere, parametros).Count();

                return (rows % VariablesGlobales.TAMAÑO_PAG) == 0 ? rows / VariablesGlobales.TAMAÑO_PAG : (rows / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the orders matching the same filter as
        /// GetWPages, with their lines loaded and display names filled in.
        /// </summary>
        public List<Ped_venta_previo> GetWPagIncludes(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string varWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {


                if (sqlWhere != "")
                {
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    // Unlike the empty-string test in the else branch, this check also treats a
                    // whitespace-only sqlAnd as absent.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        varWhere = varWhere + "it." + sqlAnd + " AND (";
                    }
                    varWhere = varWhere + "  CAST( it.Id AS System.String) LIKE @filtro";
                    varWhere = varWhere + "  ||  CAST( it.Fk_persona AS System.String) LIKE @filtro";
                    varWhere = varWhere + "  ||  CAST( it.Fk_representante AS System.String) LIKE @filtro";
                    varWhere = varWhere + "  ||  it.Observaciones LIKE @filtro";
                    varWhere = varWhere + "  ||  CAST( it.Estado AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        varWhere += ")";
                    }

                }
                else
                {
                    if (sqlAnd != "")
                    {
                        varWhere = varWhere + "it." + sqlAnd;
                    }
                    else
                    {
                        varWhere = "1=1";
                    }
                }
                // Ordering by Id before Skip/Take keeps page boundaries stable between calls. For
                // example, nPag 2 with a page size of 20 skips 40 rows and takes up to 20.
                List <Ped_venta_previo> listReturn = db.Ped_venta_previo
                    .Include("Ped_venta_previo_lineas")
                    .Where(varWhere, parametros)
                    .OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG).ToList();

                // Each order triggers up to three more queries to fill the unmapped display
                // fields. A code with no matching Personas or Empresas row leaves that field null
                // through the ?. operator.
                foreach (Ped_venta_previo item in listReturn)
                {
                    item.PersonaNombre = db.Personas.FirstOrDefault(x => x.Codigo == item.Fk_persona)?.NombreCompletoRazonSocial;
                    item.RepresentanteNombre = db.Personas.FirstOrDefault(x => x.Codigo == item.Fk_representante)?.NombreCompletoRazonSocial;
                    item.EmpresaDescripcion = db.Empresas.FirstOrDefault(x => x.Codigo == item.Fk_empresa)?.Descripcion;

                }

                return listReturn;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
       


        /// <summary>
        /// Holds the connection settings. The constructor replaces this default instance, and db
        /// reads its CadenaConexio the first time db is accessed.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Ped_venta_previoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        ///     Contexto de la entidad Entities que a la vez tendrá una propiedad que encapsula el del ObjectContext.
        /// </summary>
        public Entities db
        {
            // Creates the Entities context on first use and reuses it afterwards, unless a caller
            // assigns another one through the setter.
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager from the current connection settings and stores
            // it in _dataManager, so a value given to the setter is replaced on the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Queries the base repository's ObjectSet, which comes from the context passed to the
        /// constructor, not from db.
        /// </summary>
        public Ped_venta_previo GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // SingleOrDefault throws if more than one row shares the Id.
            return db.Ped_venta_previo.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Ped_venta_previo Ped_venta_previo = aux.DeSerializa<Ped_venta_previo>();
            return Existe(Ped_venta_previo.Id);
        }

        /// <summary>
        /// On success, sets Estado and serializes the found order into the result. When no order
        /// matches, the new ObjGlobal is returned without either being set. On an exception, the
        /// message and any inner message are joined by a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rv = new ObjGlobal();
            try
            {
                Ped_venta_previo Ped_venta_previo = obj.DeSerializa<Ped_venta_previo>();

                Ped_venta_previo fact = db.Ped_venta_previo.FirstOrDefault(e => e.Id == Ped_venta_previo.Id);
                if (fact != null)
                {
                    rv.Estado = true;
                    rv.Serializa<Ped_venta_previo>(fact);
                    return rv;
                }
            }
            catch (Exception e)
            {
                rv.Estado = false;
                rv.Mensaje = e.Message;

                rv.Mensaje += ((e.InnerException != null) && (e.InnerException.Message != null)) ? "\r" + e.InnerException.Message : String.Empty;
                rv.AddException(e);
                return rv;
            }

            return rv;
        }

        
        public override ObjGlobal Update(ObjGlobal aux)
        {
             Ped_venta_previo Ped_venta_previo = aux.DeSerializa<Ped_venta_previo>();
             return Update(Ped_venta_previo);
        }
        
        public ObjGlobal Update( Ped_venta_previo obj )
        {
         
            ObjGlobal rv = new ObjGlobal();

         
            try
            {

                // ApplyChanges reads the self-tracking state carried by the order and its related
                // entities to decide what to insert, update or delete. SaveChanges then writes all
                // of it in one call.
                db.Ped_venta_previo.ApplyChanges(obj);
                db.SaveChanges();
                rv.Estado = true;
                rv.Mensaje = "Actualizado correctamente";
                // The order is serialized back on both success and failure, so the caller always
                // receives the object it sent.
                rv.Serializa<Ped_venta_previo>(obj);
                return rv;
            }
            catch (Exception e)
            {
                rv.Estado = false;
                rv.Mensaje = e.Message;

                rv.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                rv.AddException(e);
                rv.Serializa<Ped_venta_previo>(obj);
                return rv;
            }
        }

    }
}
