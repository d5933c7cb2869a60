/*
 * Reads and updates Cuentas_banco_empresa rows keyed by Codigo, and finds the bank accounts that
 * Personas rows reference as their usual client or supplier bank. A lazily created Entities
 * context, built from the connection string in variablesConexion, serves most queries, while
 * GetById reads the ObjectSet of the context given to the base class. GetWPages counts pages and
 * GetWPag returns one page using an identical Entity SQL filter, which matches the search text
 * against the account's code, bank details, IBAN, SWIFT, linked accounting accounts and company.
 * The ObjGlobal overloads unwrap an entity, delegate to Existe or the typed Update, and wrap the
 * outcome with Estado and Mensaje.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Globales;
using System.Data.Objects;
using Mapster;


namespace CalreNix
{
    //Repositorios/Cuentas_banco_empresaRepository.cs

    public class Cuentas_banco_empresaRepository : Repository<Cuentas_banco_empresa>
    {
        /// <summary>
        /// Written by the dataManager setter, but each read of dataManager overwrites it with a new
        /// instance.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Holds the context behind db; null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        #region Cuentas_banco_empresa.CUSTOM

        /// <summary>
        /// Counts matches in db, so any number of rows with this Codigo gives true, whereas Existe
        /// throws when more than one matches.
        /// </summary>
        public bool ExistsCodigo(string codigo)
        {
            return
            db.Cuentas_banco_empresa.Where(x => x.Codigo == codigo).Count() > 0;
        }

        /// <summary>
        /// Produces one list of client and supplier bank codes without repeats, then loads the
        /// matching accounts in a single query. For example, client codes 01,02 and supplier codes
        /// 02,03 give 01,02,03. An account whose Codigo no person references is not returned. The
        /// supplier filter is lazy and is evaluated while AddRange runs.
        /// </summary>
        public List<Cuentas_banco_empresa> Cuentas_banco_empresa_GetCuentasBancoEnUso()
        {
            // Obtener códigos únicos de cuentas bancarias de clientes
            List<string> codigosBancarios = 
            
            db.Personas.Select(x => x.Fk_banco_habitual_cliente).Distinct().ToList();

            // Obtener códigos únicos de cuentas bancarias de proveedores
            


            List<string> codigosBancariosProveedores = 
                db.Personas.Select(x => x.Fk_banco_habitual_proveedor).Distinct().ToList();

            // Obtener los códigos únicos que están en la segunda lista pero no en la primera
            var codigosUnicos = codigosBancariosProveedores.Where(x => !codigosBancarios.Contains(x));

            // Añadir los códigos únicos a la primera lista
            codigosBancarios.AddRange(codigosUnicos);

            // Buscar las cuentas bancarias en uso
            return db.Cuentas_banco_empresa.Where(x => codigosBancarios.Contains(x.Codigo)).ToList();
        }




        #endregion Cuentas_banco_empresa.CUSTOM


        /// <summary>
        /// Default instance that the constructor replaces with the caller's VariablesServicio.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Cuentas_banco_empresaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The first read opens an Entities context on variablesConexion.CadenaConexio, and later
        /// reads return the same one, so entities tracked by one method stay tracked for the next
        /// call on this repository.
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
        
        public DataManager dataManager
        {
            // No caching: each access constructs a fresh DataManager from the current
            // variablesConexion.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        
        /// <summary>
        /// Uses the base class's ObjectSet, which belongs to the context passed to the constructor
        /// rather than to db.
        /// </summary>
        public Cuentas_banco_empresa GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {
            // SingleOrDefault gives false for no match and throws for duplicates.
            return db.Cuentas_banco_empresa.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        // Funciones genericas obligatorias 
        #region FuncionesGenericas

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Counts the rows passing the same filter that GetWPag uses and turns that count into
            // pages.
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // A search text becomes the single parameter @busqueda wrapped in %, so each
                // column is tested for containing it, and Fk_empresa is cast to string so LIKE can
                // apply to it. When sqlAnd is given, its raw text follows "it." and is ANDed with
                // the whole OR group in parentheses.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + " AND (";
                where += "  it.Codigo LIKE @busqueda";
        where += "  ||  it.Entidad LIKE @busqueda";
        where += "  ||  it.Oficina LIKE @busqueda";
        where += "  ||  it.Digito_control LIKE @busqueda";
        where += "  ||  it.Cuenta LIKE @busqueda";
        where += "  ||  it.Fk_cuenta_contable LIKE @busqueda";
        where += "  ||  it.Descripcion LIKE @busqueda";
        where += "  ||  it.Iban LIKE @busqueda";
        where += "  ||  it.Swift LIKE @busqueda";
        where += "  ||  it.Fk_cuenta_contable2 LIKE @busqueda";
        where += "  ||  it.Sufijo_identificador_persona_sepa LIKE @busqueda";
        where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else
                {
                    // Without search text, the filter is the sqlAnd condition alone, or 1=1 to
                    // count every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                int tot = db.Cuentas_banco_empresa.Where(where, parametros.ToArray()).Count();
                // Ceiling division: with a page size of 20, 41 rows give 3 pages, 40 give 2 and 0
                // give 0.
                return tot % VariablesGlobales.TAMAÑO_PAG == 0 ? tot / VariablesGlobales.TAMAÑO_PAG : tot / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one zero-based page inside an ObjGlobal; its filter text must match the one in
        /// GetWPages for the page count to agree.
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
        where += "  ||  it.Entidad LIKE @busqueda";
        where += "  ||  it.Oficina LIKE @busqueda";
        where += "  ||  it.Digito_control LIKE @busqueda";
        where += "  ||  it.Cuenta LIKE @busqueda";
        where += "  ||  it.Fk_cuenta_contable LIKE @busqueda";
        where += "  ||  it.Descripcion LIKE @busqueda";
        where += "  ||  it.Iban LIKE @busqueda";
        where += "  ||  it.Swift LIKE @busqueda";
        where += "  ||  it.Fk_cuenta_contable2 LIKE @busqueda";
        where += "  ||  it.Sufijo_identificador_persona_sepa LIKE @busqueda";
        where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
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
                // Skip and Take need the preceding OrderBy in LINQ to Entities. With a page size
                // of 20, nPag 0 returns rows 1 to 20 by Codigo and nPag 3 returns rows 61 to 80. A
                // page past the end gives an empty list.
                var resul = db.Cuentas_banco_empresa.Where(where, parametros.ToArray())
                    .OrderBy("it." + "Codigo")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(resul.ToList<Cuentas_banco_empresa>());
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
            // Existence is decided by the Codigo alone; the other deserialized fields are ignored.
            Cuentas_banco_empresa modal = aux.DeSerializa<Cuentas_banco_empresa>();
            return Existe(modal.Codigo);
        }

        /// <summary>
        /// A found row comes back with Estado true. A missing row leaves the returned ObjGlobal as
        /// freshly constructed. An exception sets Estado false and puts the message in Mensaje,
        /// followed by any inner message after a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // Deserializar obj en un objeto Cuentas_banco_empresa
                Cuentas_banco_empresa myCuentas_banco_empresa = obj.DeSerializa<Cuentas_banco_empresa>();

                // Obtener de la base de datos una entidad que coincida con la clave primaria
                Cuentas_banco_empresa myCuentas_banco_empresa2 = db.Cuentas_banco_empresa.FirstOrDefault(e => e.Codigo == myCuentas_banco_empresa.Codigo);
                if (myCuentas_banco_empresa2 != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(myCuentas_banco_empresa2);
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
            // Unwraps the entity and hands it to the typed Update.
            Cuentas_banco_empresa modal = aux.DeSerializa<Cuentas_banco_empresa>();
            return Update(modal);
        }

        public ObjGlobal Update(Cuentas_banco_empresa obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state carried by obj to db, and SaveChanges then
                // writes it; no existence check runs first.
                db.Cuentas_banco_empresa.ApplyChanges(obj);
                db.SaveChanges();
                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa(obj);
                return objGlobal;
            }
            catch (Exception ex)
            {
                // A failure still returns the submitted entity serialized, with Estado false and
                // the exception added to the ObjGlobal.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                objGlobal.AddException(ex);
                objGlobal.Serializa(obj);
                return objGlobal;
            }
        }

        #endregion FuncionesGenericas
    }
}
