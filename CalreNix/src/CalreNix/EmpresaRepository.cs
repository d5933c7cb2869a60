/*
 * Serves Empresa records to callers that exchange data as ObjGlobal envelopes. It hands out the
 * next free numeric Codigo, checks whether a code exists, counts and pages rows under a free-text
 * filter, fetches one row and saves changes. Most reads and writes go through db, a context built
 * on first use from variablesConexion.CadenaConexio, so the constructor sets that field before db
 * can be read. GetById alone uses the base ObjectSet, which works over the context passed to the
 * constructor. GetWPages and GetWPag build the same Entity SQL predicate, so a caller pages with
 * nPag from 0 up to GetWPages' result minus one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public class EmpresaRepository : Repository<Empresa>
    {

        public DataManager _dataManager;

        /// <summary>
        /// The Entities context is created on first read and then kept, so every method that uses
        /// db shares one context and its tracked entities. The setter lets a caller supply its own
        /// context instead.
        /// </summary>
        public Entities db
        {
            get { return _db ?? ( _db = new Entities(variablesConexion.CadenaConexio) ); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        public override Object GetNumeroLibre()
        {
            // Takes the highest Codigo. On an empty table FirstOrDefault yields 0, so the result
            // is 1; a highest Codigo of 41 gives 42.
            int aux = db.Empresas.OrderByDescending(x => x.Codigo).Select(z=>z.Codigo).FirstOrDefault();
            return (int)(aux == 0 ? 1 : aux + 1);
        }

        public bool ExistsCodigo(int codigo)
        {
            // Any stops at the first match and, unlike Existe, does not throw when several rows
            // share the code.
            return db.Empresas.Any(x=>x.Codigo == codigo);
        }

        /// <summary>
        /// The constructor replaces this default. db reads the connection string only when it is
        /// first built, so changing this field later does not affect a context that already exists.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base Repository and backs ObjectSet for GetById; it is a
        /// different context from the db built from aux.
        /// </summary>
        public EmpresaRepository(ObjectContext context, VariablesServicio aux) :base(context)
        {      
            variablesConexion = aux;
        }


        private Entities _db;

        public Empresa GetById(int Codigo)
        {
            // Uses the base ObjectSet rather than db, so the returned entity is tracked by the
            // constructor's context. SingleOrDefault gives null when no row matches and throws if
            // more than one does.
            return ObjectSet.SingleOrDefault(e =>  e.Codigo == Codigo);       
        }

        public Boolean Existe(int Codigo)
        {
            // SingleOrDefault throws when two rows share Codigo, so this answers only for a code
            // that is unique or absent.
            Empresa aux = db.Empresas.SingleOrDefault(e => e.Codigo == Codigo);
            return aux != null;
        }

        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows match the filter. sqlWhere
        /// is searched as a substring across the listed columns. sqlAnd is an Entity SQL condition
        /// whose text must begin with a property name, because "it." is placed in front of it.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The % on both sides makes LIKE match sqlWhere anywhere in a column, and
                    // every clause reuses this one @filtro parameter. Numeric columns are cast to
                    // System.String so LIKE can compare them with the text, and || is Entity SQL's
                    // OR.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // With sqlAnd the predicate becomes (it.<sqlAnd> AND (col LIKE @filtro ||
                    // ...)), so the extra condition limits every text match. The two brackets
                    // opened here are closed after the last column.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                        where += "  CAST( it.Codigo AS System.String) LIKE @filtro";           
                        where += "  ||  it.Descripcion LIKE @filtro";           
                        where += "  ||  it.Via_publica LIKE @filtro";           
                        where += "  ||  it.Direccion LIKE @filtro";           
                        where += "  ||  it.Numero LIKE @filtro";           
                        where += "  ||  it.Puerta LIKE @filtro";           
                        where += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @filtro";           
                        where += "  ||  it.Municipio LIKE @filtro";           
                        where += "  ||  it.Codigo_postal LIKE @filtro";           
                        where += "  ||  it.Codigo_comarca LIKE @filtro";           
                        where += "  ||  it.Comarca LIKE @filtro";           
                        where += "  ||  it.Codigo_provincia LIKE @filtro";           
                        where += "  ||  it.Provincia LIKE @filtro";           
                        where += "  ||  CAST( it.Codigo_pais AS System.String) LIKE @filtro";           
                        where += "  ||  it.Pais LIKE @filtro";           
                        where += "  ||  it.Telefono_1 LIKE @filtro";           
                        where += "  ||  it.Telefono_2 LIKE @filtro";           
                        where += "  ||  it.Movil LIKE @filtro";           
                        where += "  ||  it.Fax LIKE @filtro";           
                        where += "  ||  it.Email1 LIKE @filtro";           
                        where += "  ||  it.Email2 LIKE @filtro";           
                        where += "  ||  it.Piso LIKE @filtro";           
                        where += "  ||  it.Datos_registro LIKE @filtro";           
                        where += "  ||  it.Aragones_num_empresa LIKE @filtro";           
                        where += "  ||  it.Aragones_codigo_remitente LIKE @filtro";           
                        where += "  ||  it.Cif LIKE @filtro";           
                        where += "  ||  it.FDA LIKE @filtro";           
                        where += "  ||  it.Registro_oficial_materia_vegetal LIKE @filtro";           
                        where += "  ||  it.Redur_codigo_remitente LIKE @filtro";           
                        where += "  ||  it.Codigo_autorizacion_eco LIKE @filtro";           
                        where += "  ||  it.CCPAE LIKE @filtro";           
                        where += "  ||  it.alralia_codigo_empresa LIKE @filtro";           
                        where += "  ||  it.Num_serie_cert_aeat LIKE @filtro";           
                        where += "  ||  it.Emcs_autoridad_fiscal LIKE @filtro";           
                        where += "  ||  it.Sepa_id_acreedor LIKE @filtro";           
                        where += "  ||  CAST( it.Codigo_sage AS System.String) LIKE @filtro";           
                        where += "  ||  it.Registro_productores_producto LIKE @filtro";           
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // Without search text no parameter is added. The predicate is just the
                    // bracketed sqlAnd, or 1=1 to match every row when both inputs are blank.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                // Where here takes an Entity SQL predicate string, with it as the row alias and
                // the parameters bound by name.
                int resultado = db.Empresas.Where(where, parametros.ToArray()).Count();

                // Rounds up to whole pages. With TAMAÑO_PAG 20, 45 rows give 45/20 = 2 plus 1 for
                // the remainder, so 3 pages; 40 rows give 2 and 0 rows give 0.
                return (resultado % VariablesGlobales.TAMAÑO_PAG) == 0 ? resultado / VariablesGlobales.TAMAÑO_PAG : resultado / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the rows GetWPages counts, using the same
        /// predicate. The page is serialized as a List&lt;Empresa&gt; inside an ObjGlobal, and
        /// Estado and Mensaje are not set.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                        where += "  CAST( it.Codigo AS System.String) LIKE @filtro";           
                        where += "  ||  it.Descripcion LIKE @filtro";           
                        where += "  ||  it.Via_publica LIKE @filtro";           
                        where += "  ||  it.Direccion LIKE @filtro";           
                        where += "  ||  it.Numero LIKE @filtro";           
                        where += "  ||  it.Puerta LIKE @filtro";           
                        where += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @filtro";           
                        where += "  ||  it.Municipio LIKE @filtro";           
                        where += "  ||  it.Codigo_postal LIKE @filtro";           
                        where += "  ||  it.Codigo_comarca LIKE @filtro";           
                        where += "  ||  it.Comarca LIKE @filtro";           
                        where += "  ||  it.Codigo_provincia LIKE @filtro";           
                        where += "  ||  it.Provincia LIKE @filtro";           
                        where += "  ||  CAST( it.Codigo_pais AS System.String) LIKE @filtro";           
                        where += "  ||  it.Pais LIKE @filtro";           
                        where += "  ||  it.Telefono_1 LIKE @filtro";           
                        where += "  ||  it.Telefono_2 LIKE @filtro";           
                        where += "  ||  it.Movil LIKE @filtro";           
                        where += "  ||  it.Fax LIKE @filtro";           
                        where += "  ||  it.Email1 LIKE @filtro";           
                        where += "  ||  it.Email2 LIKE @filtro";           
                        where += "  ||  it.Piso LIKE @filtro";           
                        where += "  ||  it.Datos_registro LIKE @filtro";           
                        where += "  ||  it.Aragones_num_empresa LIKE @filtro";           
                        where += "  ||  it.Aragones_codigo_remitente LIKE @filtro";           
                        where += "  ||  it.Cif LIKE @filtro";           
                        where += "  ||  it.FDA LIKE @filtro";           
                        where += "  ||  it.Registro_oficial_materia_vegetal LIKE @filtro";           
                        where += "  ||  it.Redur_codigo_remitente LIKE @filtro";           
                        where += "  ||  it.Codigo_autorizacion_eco LIKE @filtro";           
                        where += "  ||  it.CCPAE LIKE @filtro";           
                        where += "  ||  it.alralia_codigo_empresa LIKE @filtro";           
                        where += "  ||  it.Num_serie_cert_aeat LIKE @filtro";           
                        where += "  ||  it.Emcs_autoridad_fiscal LIKE @filtro";           
                        where += "  ||  it.Sepa_id_acreedor LIKE @filtro";           
                        where += "  ||  CAST( it.Codigo_sage AS System.String) LIKE @filtro";           
                        where += "  ||  it.Registro_productores_producto LIKE @filtro";           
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

                // Sorting by Codigo before Skip gives each row a fixed page, and LINQ to Entities
                // accepts Skip only on sorted input. With TAMAÑO_PAG 20, nPag 2 skips 40 rows and
                // takes rows 41 to 60.
                var resultado = db.Empresas.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux=new ObjGlobal();
                aux.Serializa<List<Empresa>>(resultado.ToList());
                return aux;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Only the Codigo of the deserialized Empresa is used. The check goes through Existe, so
        /// duplicate codes throw instead of returning a result.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Empresa Empresa = aux.DeSerializa<Empresa>();
            return Existe(Empresa.Codigo);
        }

        /// <summary>
        /// Looks the row up by the Codigo of the Empresa inside obj. When it is found, Estado is
        /// true and the stored row is serialized back. When it is not found, the new ObjGlobal is
        /// returned with no payload and with whatever Estado ObjGlobal starts with.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Empresa Empresa = obj.DeSerializa<Empresa>();
                Empresa aux = db.Empresas.FirstOrDefault(e =>  e.Codigo == Empresa.Codigo);
                if (aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<Empresa>(aux);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // Errors are returned, not thrown. Estado is false, the message carries any inner
                // message after a carriage return, and the exception is attached.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Unwraps the Empresa and hands it to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Empresa obj=aux.DeSerializa<Empresa>();
            return Update(obj);
        }

        public ObjGlobal Update(Empresa obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // ApplyChanges merges the change-tracking state carried by the detached obj into
                // db, and SaveChanges then writes it.
                db.Empresas.ApplyChanges( obj );
                db.SaveChanges();
                resultado.Estado = true;
                resultado.Mensaje = ("Actualizado correctamente");
                resultado.Serializa<Empresa>(obj);
                return resultado;
            }
            catch (Exception ex)
            {
                // obj is serialized back on failure as well as on success, so the caller always
                // gets the data it sent together with Estado.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                resultado.AddException(ex);
                resultado.Serializa<Empresa>(obj);
                return resultado;
            }
        }
    }
}
