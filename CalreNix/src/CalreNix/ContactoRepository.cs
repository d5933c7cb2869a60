/*
 * Serves paged, text-filtered reads, existence checks, lookups and saves of Contacto rows, with
 * results exchanged as ObjGlobal wrappers. GetWPages and GetWPag build the same Entity SQL filter
 * text: a LIKE test of one search term against many columns, optionally wrapped in an extra
 * caller-supplied condition. Queries go through db, an Entities context built lazily from
 * variablesConexion.CadenaConexio. GetById is the exception and reads the ObjectSet of the base
 * repository's context. Callers are expected to take the page count from GetWPages and then ask
 * GetWPag for pages 0 up to one less than that count.
 */
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix {
    /// <summary>
    /// Repository for Contacto. Most queries use its own Entities context (db) rather than the
    /// ObjectContext handed to the base class.
    /// </summary>
    public class ContactoRepository : Repository<Contacto> 
    {
        /// <summary>
        /// Backing field for dataManager. The getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Each read of the getter builds a new DataManager from the current variablesConexion. A
        /// value assigned through the setter is therefore replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Lazily created by the db getter and then reused for every later query and save in this
        /// instance.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Next free Codigo: the highest existing Codigo plus one. With rows 3, 7 and 12 it returns
        /// 13. With no rows FirstOrDefault yields 0, so it returns 1.
        /// </summary>
        public override object GetNumeroLibre()
        {
            var n = db.Contactoes.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return n == 0 ? 1 : n + 1;
        }

        public Entities db { 
            get 
            {
                // Creates the context on first use from the connection string in
                // variablesConexion, so variablesConexion must be set before db is first read.
                if (_db != null) return _db; return _db = new Entities(variablesConexion.CadenaConexio); 
            } 
            set 
            {_db = value;} 
        }

        /// <summary>
        /// The default instance is replaced by the value passed to the constructor.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository (used by GetById through ObjectSet), while aux
        /// supplies the connection string for the separate db context.
        /// </summary>
        public ContactoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Queries the base class ObjectSet, not db. SingleOrDefault returns null when nothing
        /// matches and throws if more than one row has this Codigo.
        /// </summary>
        public Contacto GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// True when one row has this Codigo. SingleOrDefault throws if the Codigo is duplicated.
        /// </summary>
        public bool Existe(int Codigo)
        {
            return db.Contactoes.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        #region Funciones Globales

        /// <summary>
        /// Returns the number of pages of TAMAÑO_PAG rows that match the filter. The filter text
        /// must stay identical to GetWPag's so the count matches the pages actually served.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sWhere = "";
            // Empty when there is no search term. The Where call then receives no parameters,
            // which suits the sqlAnd-only and "1=1" cases.
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % wildcards, so "ana" becomes "%ana%" and matches
                    // anywhere in a column.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs the final text is "(it.<sqlAnd> AND ( ...LIKE tests...
                        // ))". Because "it." is prepended, sqlAnd must begin with a Contacto
                        // property name.
                        sWhere += "(it." + sqlAnd + " AND " + "(";
                    }

                    // Numeric columns are cast to string so the same LIKE pattern can test them.
                    // In Entity SQL, || is a logical OR, so a match in any one column is enough.
                    sWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Nombre_apellidos LIKE @filtro";
                    sWhere += "  ||  it.Direccion LIKE @filtro";
                    sWhere += "  ||  it.Telefono_profesional LIKE @filtro";
                    sWhere += "  ||  it.Telefono_movil LIKE @filtro";
                    sWhere += "  ||  it.Telefono_particular LIKE @filtro";
                    sWhere += "  ||  it.Email1 LIKE @filtro";
                    sWhere += "  ||  it.Email2 LIKE @filtro";
                    sWhere += "  ||  it.Url_twitter LIKE @filtro";
                    sWhere += "  ||  it.Url_facebook LIKE @filtro";
                    sWhere += "  ||  it.Notas LIKE @filtro";
                    sWhere += "  ||  it.Usuario_modificacion LIKE @filtro";
                    sWhere += "  ||  CAST( it.MailJetID AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Provincia LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Ampliacion_horario_visita_comercial LIKE @filtro";
                    sWhere += "  ||  it.Ampliacion_horario_preventa_telf LIKE @filtro";
                    sWhere += "  ||  it.Num_carnet_aplicador LIKE @filtro";
                    sWhere += "  ||  it.Codigo_ropo LIKE @filtro";
                    sWhere += "  ||  it.Dni_propietario_carnet_aplicador LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_razon_fiscal LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_direccion LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_email LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_telefono LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_codigo_postal LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_municipio LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_pais LIKE @filtro";
                    sWhere += "  ||  it.Tipo_contacto LIKE @filtro";
                    sWhere += "  ||  it.Status_lead LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_origen AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_cualificacion AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_motivo_descarte AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Observaciones_descarte LIKE @filtro";
                    sWhere += "  ||  it.Empresa_lead LIKE @filtro";
                    sWhere += "  ||  it.Cargo_lead LIKE @filtro";
                    sWhere += "  ||  it.Fk_representante LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_detalle_origen AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Url_linkedin LIKE @filtro";
                    sWhere += "  ||  it.Url_web LIKE @filtro";


                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the two parentheses opened above when sqlAnd is present.
                        sWhere += ")" + ")";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // No search term, so only the extra condition applies: "(it.<sqlAnd>)".
                    sWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    // Always-true condition, so every row is counted.
                    sWhere = "1=1";
                }

                // Despite its name, this holds the number of matching rows, not pages.
                int totalPages = db.Contactoes.Where(sWhere, parametros).Count();
                
                // Rounds up to whole pages. With a page size of 20, 45 rows give 45 % 20 = 5, so
                // 45/20 + 1 = 3 pages; 40 rows give exactly 2; 0 rows give 0.
                return totalPages % VariablesGlobales.TAMAÑO_PAG == 0 ?
                    totalPages / VariablesGlobales.TAMAÑO_PAG : (totalPages / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same filter as GetWPages and returns one page of matching contacts,
        /// serialized into an ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String sWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it." + sqlAnd + " AND " + "(";
                    }

                    sWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Nombre_apellidos LIKE @filtro";
                    sWhere += "  ||  it.Direccion LIKE @filtro";
                    sWhere += "  ||  it.Telefono_profesional LIKE @filtro";
                    sWhere += "  ||  it.Telefono_movil LIKE @filtro";
                    sWhere += "  ||  it.Telefono_particular LIKE @filtro";
                    sWhere += "  ||  it.Email1 LIKE @filtro";
                    sWhere += "  ||  it.Email2 LIKE @filtro";
                    sWhere += "  ||  it.Url_twitter LIKE @filtro";
                    sWhere += "  ||  it.Url_facebook LIKE @filtro";
                    sWhere += "  ||  it.Notas LIKE @filtro";
                    sWhere += "  ||  it.Usuario_modificacion LIKE @filtro";
                    sWhere += "  ||  CAST( it.MailJetID AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Provincia LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Ampliacion_horario_visita_comercial LIKE @filtro";
                    sWhere += "  ||  it.Ampliacion_horario_preventa_telf LIKE @filtro";
                    sWhere += "  ||  it.Num_carnet_aplicador LIKE @filtro";
                    sWhere += "  ||  it.Codigo_ropo LIKE @filtro";
                    sWhere += "  ||  it.Dni_propietario_carnet_aplicador LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_razon_fiscal LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_direccion LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_email LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_telefono LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_codigo_postal LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_municipio LIKE @filtro";
                    sWhere += "  ||  it.Ropo_propietario_pais LIKE @filtro";
                    sWhere += "  ||  it.Tipo_contacto LIKE @filtro";
                    sWhere += "  ||  it.Status_lead LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_origen AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_cualificacion AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_motivo_descarte AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Observaciones_descarte LIKE @filtro";
                    sWhere += "  ||  it.Empresa_lead LIKE @filtro";
                    sWhere += "  ||  it.Cargo_lead LIKE @filtro";
                    sWhere += "  ||  it.Fk_representante LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_detalle_origen AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Url_linkedin LIKE @filtro";
                    sWhere += "  ||  it.Url_web LIKE @filtro";


                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += ")" + ")";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    sWhere = "1=1";
                }

                // Ordering by Codigo keeps pages stable between calls. nPag is zero-based: with a
                // page size of 20, nPag 2 skips 40 rows and takes rows 41–60.
                var query = db.Contactoes.Where(sWhere, parametros)
                                .OrderBy("it.Codigo")
                                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                // Only the list is serialized. Estado and Mensaje are not set here.
                aux.Serializa(query.ToList());
                return aux;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Only the deserialized Codigo is used for the lookup.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Contacto obj = aux.DeSerializa<Contacto>();
            return this.Existe(obj.Codigo);
        }

        /// <summary>
        /// Deserializes a Contacto from obj, uses its Codigo to look up the stored row, and returns
        /// that row serialized with Estado true.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                Contacto oain = obj.DeSerializa<Contacto>();
                var act = db.Contactoes.FirstOrDefault(e => e.Codigo == oain.Codigo);
                // When no row matches, the new ObjGlobal is returned at the end without Estado
                // being set or any payload.
                if (act != null)
                {
                    aux.Estado = true;
                    aux.Serializa(act);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported in the result rather than thrown: the message plus any inner
                // message after a carriage return, and the exception itself.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;

                aux.AddException(ex);
                return aux;
            }

            return aux;
        }

        /// <summary>
        /// Deserializes the contact and passes it to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Contacto added = aux.DeSerializa<Contacto>();
            return this.Update(added);
        }
        /// <summary>
        /// Saves a self-tracking Contacto and reports the outcome in an ObjGlobal that carries the
        /// object back in both the success and failure cases.
        /// </summary>
        public ObjGlobal Update(Contacto obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges uses the state recorded in the object's ChangeTracker to decide
                // what to insert, update or delete. SaveChanges then writes it to the database.
                db.Contactoes.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                // On failure Estado is false, and the message text and exception are attached to
                // the result, so callers must check Estado rather than catch exceptions.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? (ex.Message + "\r" + ex.InnerException.Message) : ex.Message;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

        #endregion
    }
}
