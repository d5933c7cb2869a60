/*
 * Reads and updates Asientos_cuentas_contables rows identified by their Codigo, and lists the
 * accounts that Personas rows point to. Most queries go through db, an Entities context built
 * lazily from variablesConexion.CadenaConexio, while GetById reads the ObjectSet of the context
 * handed to the base class. GetWPages and GetWPag build the same Entity SQL filter from a search
 * text and an extra condition, so the page count from one matches the pages served by the other.
 * The ObjGlobal overloads deserialize a wrapped entity, delegate to Existe or to the typed Update,
 * and return results wrapped back into an ObjGlobal with Estado and Mensaje set.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Globales;
using System.Data.Objects;


using Mapster;


namespace CalreNix
{
    //Repositorios/Asientos_cuentas_contablesRepository.cs

    public class Asientos_cuentas_contablesRepository : Repository<Asientos_cuentas_contables>
    {
        /// <summary>
        /// Assigned by the dataManager setter, but replaced on every read of dataManager.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; stays null until db is first read or a context is assigned to it.
        /// </summary>
        private Entities _db;

        #region Asientos_cuentas_contables.CUSTOM

        /// <summary>
        /// True when at least one row in db has this Codigo; unlike Existe, several matching rows
        /// do not throw.
        /// </summary>
        public bool ExistsCodigo(string codigo)
        {
            return
            db.Asientos_cuentas_contables.Where(x => x.Codigo == codigo).Count() > 0;
        }

        /// <summary>
        /// Returns the accounts whose Codigo appears as a client, supplier or TPV client account on
        /// any Personas row. The three code lists are merged without repeats before one query; for
        /// example client codes A,B, supplier codes B,C and TPV codes C,D give A,B,C,D.
        /// </summary>
        public List<Asientos_cuentas_contables> Asientos_cuentas_contables_GetCuentasEnUso()
        {
            // Obtener códigos únicos de cuentas contables de clientes
            List<string> codigosBancariosCuentas = 

                db.Personas.Select(x => x.Cuenta_contable_cliente).Distinct().ToList();


            List<string> codigosBancariosCuentasProveedor =
                db.Personas.Select(x => x.Cuenta_contable_proveedor).Distinct().ToList();

            List<string> codigosBancariosCuentasTPV =
                db.Personas.Select(x => x.Fk_c_contable_cliente_tpv).Distinct().ToList();


            // Lazy filter: it is evaluated while AddRange runs and keeps only supplier codes not
            // already in the client list.
            var codigosUnicos  = codigosBancariosCuentasProveedor.Where(x => !codigosBancariosCuentas.Contains(x));
            codigosBancariosCuentas.AddRange(codigosUnicos);

            // Evaluated after the supplier codes were added, so a TPV code found in either earlier
            // list is skipped.
            var codigosUnicos1 = codigosBancariosCuentasTPV.Where(x => !codigosBancariosCuentas.Contains(x));
            codigosBancariosCuentas.AddRange(codigosUnicos1);

            // An account whose Codigo no person references is left out; the result is empty when
            // no Personas code matches.
            return db.Asientos_cuentas_contables.Where(x => codigosBancariosCuentas.Contains(x.Codigo)).ToList();
        }

        #endregion Asientos_cuentas_contables.CUSTOM


        /// <summary>
        /// Default instance, replaced by the one passed to the constructor.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Asientos_cuentas_contablesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The first read creates the context from the connection string in variablesConexion, and
        /// later reads return that same one, so every db-based method on this instance shares one
        /// context and its tracked entities.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        
        /// <summary>
        /// Every read builds a new DataManager from variablesConexion, so a value assigned through
        /// the setter is not what the next read returns.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        
        /// <summary>
        /// Queries the ObjectSet of the context given to the base constructor, not db, so results
        /// follow that context's tracking state.
        /// </summary>
        public Asientos_cuentas_contables GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// SingleOrDefault gives false for no match and throws when more than one row shares the
        /// Codigo.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.Asientos_cuentas_contables.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        // Funciones genericas obligatorias 
        #region FuncionesGenericas

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Counts the rows that pass the filter and converts the count into a number of pages.
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // With search text, the term is wrapped in % so each listed column is tested for
                // containing it, and the numeric plantilla columns are cast to string so LIKE
                // applies. A non-empty sqlAnd is inserted as raw Entity SQL after "it." and ANDed
                // with the whole OR group in parentheses.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + " AND (";
                where += "  it.Codigo LIKE @busqueda";
        where += "  ||  it.Descripcion LIKE @busqueda";
        where += "  ||  CAST( it.fk_plantilla1 AS System.String) LIKE @busqueda";
        where += "  ||  CAST( it.fk_plantilla2 AS System.String) LIKE @busqueda";
        where += "  ||  it.mensaje_aviso LIKE @busqueda";
        where += "  ||  it.Subclase_retencion LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else
                {
                    // Without search text, the filter is the sqlAnd condition alone, or the
                    // always-true 1=1 so every row counts.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                int tot = db.Asientos_cuentas_contables.Where(where, parametros.ToArray()).Count();
                // Rounds up: with a page size of 10, 25 rows give 3 pages, 20 give 2 and 0 give 0.
                return tot % VariablesGlobales.TAMAÑO_PAG == 0 ? tot / VariablesGlobales.TAMAÑO_PAG : tot / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Must build the same filter text as GetWPages, otherwise page numbers taken from that
        /// count would not line up with the pages returned here.
        /// </summary>
        public override ObjGlobal GetWPag(
            ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + " AND (";
                where += "  it.Codigo LIKE @busqueda";
        where += "  ||  it.Descripcion LIKE @busqueda";
        where += "  ||  CAST( it.fk_plantilla1 AS System.String) LIKE @busqueda";
        where += "  ||  CAST( it.fk_plantilla2 AS System.String) LIKE @busqueda";
        where += "  ||  it.mensaje_aviso LIKE @busqueda";
        where += "  ||  it.Subclase_retencion LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                // LINQ to Entities needs the OrderBy before Skip and Take. Pages start at 0, so
                // with a page size of 10, nPag 2 returns the 21st to 30th rows by Codigo, and a
                // page past the end returns an empty list.
                var resul = db.Asientos_cuentas_contables.Where(where, parametros.ToArray())
                    .OrderBy("it." + "Codigo")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal obj = new ObjGlobal();
                // The page is wrapped without setting Estado or Mensaje.
                obj.Serializa(resul.ToList<Asientos_cuentas_contables>());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Búsqueda por Id Global
        // Sólo para entidades optimizadas

        
        //Buscar si existe por ID
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialized entity decides the result.
            Asientos_cuentas_contables modal = aux.DeSerializa<Asientos_cuentas_contables>();
            return Existe(modal.Codigo);
        }

        /// <summary>
        /// A found row yields Estado true and the stored row serialized back. A missing row returns
        /// the new ObjGlobal untouched. An exception yields Estado false and a Mensaje holding the
        /// message, followed by any inner message after a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // Deserializar obj en un objeto Asientos_cuentas_contables
                Asientos_cuentas_contables myAsientos_cuentas_contables = obj.DeSerializa<Asientos_cuentas_contables>();

                // Obtener de la base de datos una entidad que coincida con la clave primaria
                Asientos_cuentas_contables myAsientos_cuentas_contables2 = db.Asientos_cuentas_contables.FirstOrDefault(e => e.Codigo == myAsientos_cuentas_contables.Codigo);
                if (myAsientos_cuentas_contables2 != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(myAsientos_cuentas_contables2);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }

        //Actualizar 

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Asientos_cuentas_contables modal = aux.DeSerializa<Asientos_cuentas_contables>();
            return Update(modal);
        }

        /// <summary>
        /// ApplyChanges applies the change state carried by obj to db, then SaveChanges writes it;
        /// Estado tells the caller which outcome occurred.
        /// </summary>
        public ObjGlobal Update(Asientos_cuentas_contables obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                db.Asientos_cuentas_contables.ApplyChanges(obj);
                db.SaveChanges();
                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa(obj);
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                objGlobal.AddException(ex);
                // The submitted entity is still serialized back on failure.
                objGlobal.Serializa(obj);
                return objGlobal;
            }
        }

        #endregion FuncionesGenericas
    }
}
