/*
 * Reads and saves person address rows (Personas_direcciones) through Entity Framework, and wraps
 * most results in ObjGlobal, whose Estado, Mensaje and serialized payload carry success, error
 * text and data. Most reads and writes go through the lazily built db context, while GetById reads
 * through the base repository's ObjectSet from the constructor's context. GetW, GetWPages and
 * GetWPag build near-identical Entity SQL filters: a LIKE over many columns, optionally joined
 * with a raw caller condition. A change to one filter has to be mirrored in the other two, or page
 * counts and page contents drift apart. Saving an address can also copy it into a second database
 * named in the first Parametros row.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{
    /// <summary>
    /// Repository for address rows, keyed by the Guid Codigo and grouped by Codigo_persona, with a
    /// per-person sequence in Id_numero.
    /// </summary>
    public class Personas_direccionesRepository : Repository<Personas_direcciones>
    {
        /// <summary>
        /// The initializer runs before the constructor body, so the instance passed as aux replaces
        /// it for every object built through the shown constructor.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        public Personas_direccionesRepository(ObjectContext context,VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Builds an Entities context from variablesConexion.CadenaConexio on first use and reuses
        /// it afterwards, so all later queries and saves in this instance share one context and its
        /// tracked entities.
        /// </summary>
        Entities _db; public Entities db { get { if (_db != null) { return _db; } { return _db = new Entities(variablesConexion.CadenaConexio); } } set { _db = value; } }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws if more than one row has
        /// this Codigo.
        /// </summary>
        public Personas_direcciones GetById(Guid Codigo)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public Boolean Existe(Guid Codigo)
        {
            // Queries through db, not the base ObjectSet, so the result reflects the connection in
            // variablesConexion rather than the constructor's context.
            return db.Personas_direcciones.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        public override ObjGlobal Update(ObjGlobal obj)
        {
            // Turns the serialized payload back into an entity and delegates to UpdateDireccion,
            // which does the numbering, saving and copying.
            Personas_direcciones Personas_direcciones = obj.DeSerializa<Personas_direcciones>();
            return UpdateDireccion(Personas_direcciones);

        }
        public ObjGlobal UpdateDireccion(Personas_direcciones obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                // Only new rows get a number: the highest Id_numero among this person's addresses
                // plus one. For example, existing numbers 1, 2 and 5 give the new row 6; edits
                // keep their number.
                if (obj.ChangeTracker.State == ObjectState.Added)
                    //restriccion para obtener el número
                    obj.Id_numero = (db.Personas_direcciones.Where(x => x.Codigo_persona == obj.Codigo_persona).Max(x => x.Id_numero)) +1; 
                // ApplyChanges replays the entity's own change-tracker state (added, modified or
                // deleted) onto db, and SaveChanges commits it before anything else runs.
                db.Personas_direcciones.ApplyChanges(obj);
                db.SaveChanges();
                // Runs only after the save, passing this address's Codigo together with its
                // Fiscal_habitual and Envio_habitual flags for the same person.
                DireccionesHabituales.DesmarcarOtras(db, obj.Codigo_persona, obj.Codigo, obj.Fiscal_habitual, obj.Envio_habitual);
                retorno.Estado = true;
                retorno.Mensaje = "Actualizado correctamente";
                retorno.Serializa(obj);

                //Insertar la dirección en el CLIENTE
                Parametro p = db.Parametros.FirstOrDefault();
                // The main save is already committed at this point. If there is no Parametros row,
                // p is null and this access throws, so the catch reports Estado false even though
                // the address was stored.
                if (!p.BDD_Alta_Clientes.IsNullOrEmptyOrWhiteSpace())
                {
                    // Called before the second context is built. That context takes its connection
                    // string from variablesConexion.CadenaConexio_BDAux.
                    dataManager.SetDatabase_BDAux(p.BDD_Alta_Clientes);
                    Entities dbCliente = new Entities(variablesConexion.CadenaConexio_BDAux);
                    // Duplicates are judged by person and Descripcion only, so an address whose
                    // description already exists for that person in the other database is not
                    // copied again.
                    if (!dbCliente.Personas_direcciones.Any(x => x.Codigo_persona == obj.Codigo_persona && x.Descripcion==obj.Descripcion))
                    {
                        // The clone is forced into the Added state and tracking is restarted, so
                        // ApplyChanges on dbCliente inserts it as a new row instead of updating
                        // one.
                        Personas_direcciones p_d = Funciones.Clone(obj);
                        p_d.MarkAsAdded();
                        p_d.StopTracking();
                        p_d.StartTracking();
                        dbCliente.Personas_direcciones.ApplyChanges(p_d);
                        dbCliente.SaveChanges();
                        // string1 is set only when a copy was actually inserted; otherwise it
                        // keeps the value ObjGlobal gives it.
                        retorno.string1 = "Dirección creada correctamente en la empresa " + p.BDD_Alta_Clientes;
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                // The failing entity is serialized back with Estado false, so the caller gets its
                // own data along with the error text and the exception.
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                retorno.AddException(ex);
                retorno.Serializa(obj);
                return retorno;
            }
        }
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal retorno = new ObjGlobal();
            List<Personas_direcciones> lista = new List<Personas_direcciones>();
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            string query = "";
            try
            {
                // With both arguments set, the result reads "it.<sqlAnd> AND ( ... LIKE @filtro ||
                // ... )". The caller's condition is pasted into the Entity SQL text, while only
                // the search text travels as a parameter.
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        query += "it." + sqlAnd + " AND (";
                    }
                    // Wrapping the search text in % gives a contains-match. For example, "12"
                    // matches Numero "312" or Codigo_postal "12004".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Codigo, fk_pais, fk_municipio and Id_numero are cast to strings so that LIKE
                    // can be applied to them next to the text columns. In Entity SQL the ||
                    // operator is a logical OR.
                    query += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    query += "  ||  it.Codigo_persona LIKE @filtro";
                    query += "  ||  it.Descripcion LIKE @filtro";
                    query += "  ||  it.Via_publica LIKE @filtro";
                    query += "  ||  it.Direccion LIKE @filtro";
                    query += "  ||  it.Numero LIKE @filtro";
                    query += "  ||  it.Piso LIKE @filtro";
                    query += "  ||  it.Puerta LIKE @filtro";
                    query += "  ||  it.Municipio LIKE @filtro";
                    query += "  ||  it.Codigo_postal LIKE @filtro";
                    query += "  ||  it.Comarca LIKE @filtro";
                    query += "  ||  it.Provincia LIKE @filtro";
                    query += "  ||  it.Pais LIKE @filtro";
                    query += "  ||  it.fk_comarca LIKE @filtro";
                    query += "  ||  it.fk_provincia LIKE @filtro";
                    query += "  ||  CAST( it.fk_pais AS System.String) LIKE @filtro";
                    query += "  ||  CAST( it.fk_municipio AS System.String) LIKE @filtro";
                    query += "  ||  it.Cae LIKE @filtro";
                    query += "  ||  it.Telefono LIKE @filtro";
                    query += "  ||  it.email LIKE @filtro";
                    query += "  ||  it.Notas LIKE @filtro";
                    query += "  ||  it.Direccion2 LIKE @filtro";
                    query += "  ||  it.Descripcion2 LIKE @filtro";
                    query += "  ||  it.Warehouse LIKE @filtro";
                    query += "  ||  it.Rc LIKE @filtro";
                    query += "  ||  it.Vat LIKE @filtro";
                    query += "  ||  it.Id_auxiliar LIKE @filtro";
                    query += "  ||  it.Codigo_chep LIKE @filtro";
                    query += "  ||  CAST( it.Id_numero AS System.String) LIKE @filtro";
                    query += "  ||  it.Codigos_ean LIKE @filtro";
                    query += "  ||  it.Usuario_estado LIKE @filtro";
                    query += "  ||  it.Gln_receptor_mercancia LIKE @filtro";
                    query += "  ||  it.Bloque LIKE @filtro";
                    query += "  ||  it.Escalera LIKE @filtro";
                    query += "  ||  it.Horario_entrega LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        query += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        query += "it." + sqlAnd;
                    }
                    else
                    {
                        // The always-true condition is needed because Where with Entity SQL text
                        // requires a predicate, even when nothing should be filtered.
                        query = "1=1";
                    }
                }
                // Loads every matching row with no paging or ordering.
                lista = db.Personas_direcciones.Where(query, parametros.ToArray()).ToList();
                retorno.Estado = true;
                retorno.Serializa(lista);
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return when there is
                // one, so provider errors wrapped by Entity Framework still reach the caller.
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message!=null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.Serializa(lista);
                retorno.AddException(ex);
                return retorno;
            }
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string query = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Unlike GetW, a blank or whitespace-only sqlWhere counts as no search here. The
                // caller's condition is wrapped as "(it.<sqlAnd> AND ( ... ))".
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    query += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    query += "  ||  it.Codigo_persona LIKE @filtro";
                    query += "  ||  it.Descripcion LIKE @filtro";
                    query += "  ||  it.Via_publica LIKE @filtro";
                    query += "  ||  it.Direccion LIKE @filtro";
                    query += "  ||  it.Numero LIKE @filtro";
                    query += "  ||  it.Piso LIKE @filtro";
                    query += "  ||  it.Puerta LIKE @filtro";
                    query += "  ||  it.Municipio LIKE @filtro";
                    query += "  ||  it.Codigo_postal LIKE @filtro";
                    query += "  ||  it.Comarca LIKE @filtro";
                    query += "  ||  it.Provincia LIKE @filtro";
                    query += "  ||  it.Pais LIKE @filtro";
                    query += "  ||  it.fk_comarca LIKE @filtro";
                    query += "  ||  it.fk_provincia LIKE @filtro";
                    query += "  ||  CAST( it.fk_pais AS System.String) LIKE @filtro";
                    query += "  ||  CAST( it.fk_municipio AS System.String) LIKE @filtro";
                    query += "  ||  it.Cae LIKE @filtro";
                    query += "  ||  it.Telefono LIKE @filtro";
                    query += "  ||  it.email LIKE @filtro";
                    query += "  ||  it.Notas LIKE @filtro";
                    query += "  ||  it.Direccion2 LIKE @filtro";
                    query += "  ||  it.Descripcion2 LIKE @filtro";
                    query += "  ||  it.Warehouse LIKE @filtro";
                    query += "  ||  it.Rc LIKE @filtro";
                    query += "  ||  it.Vat LIKE @filtro";
                    query += "  ||  it.Id_auxiliar LIKE @filtro";
                    query += "  ||  it.Codigo_chep LIKE @filtro";
                    query += "  ||  CAST( it.Id_numero AS System.String) LIKE @filtro";
                    query += "  ||  it.Codigos_ean LIKE @filtro";
                    query += "  ||  it.Usuario_estado LIKE @filtro";
                    query += "  ||  it.Gln_receptor_mercancia LIKE @filtro";
                    query += "  ||  it.Bloque LIKE @filtro";
                    query += "  ||  it.Escalera LIKE @filtro";
                    query += "  ||  it.Horario_entrega LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        query = "1=1";
                    }
                }

                // Counts matching rows with the same filter text that GetWPag uses, so page
                // numbers from here line up with the pages it returns.
                int size = db.Personas_direcciones.Where(query, parametros.ToArray()).Count();
                // Rounds up to whole pages. With a page size of 10, 25 rows give 25/10+1 = 3
                // pages, 30 rows give 30/10 = 3, and 0 rows give 0 pages.
                return size % VariablesGlobales.TAMAÑO_PAG == 0 ? (size) / VariablesGlobales.TAMAÑO_PAG : (size) / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string query = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    query += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    query += "  ||  it.Codigo_persona LIKE @filtro";
                    query += "  ||  it.Descripcion LIKE @filtro";
                    query += "  ||  it.Via_publica LIKE @filtro";
                    query += "  ||  it.Direccion LIKE @filtro";
                    query += "  ||  it.Numero LIKE @filtro";
                    query += "  ||  it.Piso LIKE @filtro";
                    query += "  ||  it.Puerta LIKE @filtro";
                    query += "  ||  it.Municipio LIKE @filtro";
                    query += "  ||  it.Codigo_postal LIKE @filtro";
                    query += "  ||  it.Comarca LIKE @filtro";
                    query += "  ||  it.Provincia LIKE @filtro";
                    query += "  ||  it.Pais LIKE @filtro";
                    query += "  ||  it.fk_comarca LIKE @filtro";
                    query += "  ||  it.fk_provincia LIKE @filtro";
                    query += "  ||  CAST( it.fk_pais AS System.String) LIKE @filtro";
                    query += "  ||  CAST( it.fk_municipio AS System.String) LIKE @filtro";
                    query += "  ||  it.Cae LIKE @filtro";
                    query += "  ||  it.Telefono LIKE @filtro";
                    query += "  ||  it.email LIKE @filtro";
                    query += "  ||  it.Notas LIKE @filtro";
                    query += "  ||  it.Direccion2 LIKE @filtro";
                    query += "  ||  it.Descripcion2 LIKE @filtro";
                    query += "  ||  it.Warehouse LIKE @filtro";
                    query += "  ||  it.Rc LIKE @filtro";
                    query += "  ||  it.Vat LIKE @filtro";
                    query += "  ||  it.Id_auxiliar LIKE @filtro";
                    query += "  ||  it.Codigo_chep LIKE @filtro";
                    query += "  ||  CAST( it.Id_numero AS System.String) LIKE @filtro";
                    query += "  ||  it.Codigos_ean LIKE @filtro";
                    query += "  ||  it.Usuario_estado LIKE @filtro";
                    query += "  ||  it.Gln_receptor_mercancia LIKE @filtro";
                    query += "  ||  it.Bloque LIKE @filtro";
                    query += "  ||  it.Escalera LIKE @filtro";
                    query += "  ||  it.Horario_entrega LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        query = "1=1";
                    }
                }

                // nPag is zero-based: page 0 skips nothing, and page 2 skips two full pages.
                // Ordering by Codigo gives Skip a stable order, so a row appears on exactly one
                // page between calls.
                var resultado = db.Personas_direcciones.Where(query, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal retorno = new ObjGlobal();
                // Estado is not set on success here, and failures are rethrown instead of being
                // wrapped in ObjGlobal.
                retorno.Serializa(resultado.ToList());
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialized address is used; its other fields are ignored.
            Personas_direcciones Personas_direcciones = aux.DeSerializa<Personas_direcciones>();
            return this.Existe(Personas_direcciones.Codigo);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                Personas_direcciones Personas_direcciones = obj.DeSerializa<Personas_direcciones>();
                // Looks the row up through db by the payload's Codigo and returns the stored
                // version, not the one the caller sent.
                Personas_direcciones r_clone = db.Personas_direcciones.FirstOrDefault(e => e.Codigo == (Personas_direcciones.Codigo));
                if (r_clone != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(r_clone);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }
            // Reached when no row matches. The ObjGlobal comes back without a payload, and Estado
            // keeps whatever value the type starts with.
            return retorno;
        }
    }
}
