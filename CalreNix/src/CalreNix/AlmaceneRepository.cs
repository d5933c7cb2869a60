/*
 * Data access for warehouse records (Almacenes): lookup by code, existence checks, a paged text
 * search, saving changes and validation before a save. The search methods build an Entity SQL
 * filter string in which one parameter, @filtro, is matched with LIKE against many columns, and
 * this can be ANDed with a condition the caller supplies. GetWPages turns the match count into a
 * page count, and GetWPag returns one page sorted by code. The ObjGlobal overloads unwrap an
 * Almacene from the envelope and pass it to typed overloads, which report back through Estado,
 * Mensaje and a serialized payload. Most queries run through db, a context opened lazily from the
 * connection string in variablesConexion.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text.Json;
using System.Xml.Serialization;


namespace CalreNix
{
    public  class AlmaceneRepository : Repository<Almacene>
    {
        /// <summary>
        /// Connection settings, replaced by the instance given to the constructor; both db and
        /// dataManager are built from them.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public AlmaceneRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created on the first read from variablesConexion.CadenaConexio and reused afterwards, so
        /// all methods of one repository share a single context and its tracked entities. The
        /// setter lets a caller supply its own context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                _db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so two reads never return the same instance.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Reads through the inherited ObjectSet rather than db. SingleOrDefault returns null when
        /// no code matches and throws if more than one row does.
        /// </summary>
        public Almacene GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Same single-match rule as GetById, but queried through db.
        /// </summary>
        public bool Existe(string Codigo)
        {
            var Almacene = db.Almacenes.SingleOrDefault(e => e.Codigo == Codigo);
            return Almacene != null;
        }
        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows match the filter. sqlWhere
        /// is free text searched in every listed column. sqlAnd is an Entity SQL condition written
        /// without the "it." prefix, which is added here.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // With both inputs the filter becomes (it.<sqlAnd> AND ( …ORs… )). The closing
                    // brackets are appended after the OR chain, so the two sqlAnd checks must stay
                    // in step.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  it." + nameof(Almacene.Codigo) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Descripcion) + " LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Fk_centro) + " AS System.String) LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Fk_almacen_libros) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Tipo_almacen_analitico) + " LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Fk_unidad_tara) + " AS System.String) LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Fk_articulo_envase_asociado) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Usuario_bloqueo_temporal) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Usuario_bloqueo) + " LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Num_etiquetas_muestra_bascula) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Fk_seccion) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Ultimo_numero_lote) + " AS System.String) LIKE @filtro";
                    // Wraps the text in % so LIKE matches it anywhere. Searching 12 gives %12%,
                    // which matches a code such as A120 or a centre 312 cast to string. Numeric
                    // columns are cast to System.String so this one parameter applies to them too.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                // Counts in the database without loading any rows.
                var num = db.Almacenes.Where(where, parametros.ToArray()).Count();
                // Rounds up. At 20 rows per page, 45 matches give 2 full pages plus a partial one,
                // so 3; 40 give exactly 2; 0 gives 0.
                return ((num % VariablesGlobales.TAMAÑO_PAG) == 0) ? num / VariablesGlobales.TAMAÑO_PAG : (num / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, of the rows that the GetWPages filter matches, as
        /// a serialized List&lt;Almacene&gt;.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  it." + nameof(Almacene.Codigo) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Descripcion) + " LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Fk_centro) + " AS System.String) LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Fk_almacen_libros) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Tipo_almacen_analitico) + " LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Fk_unidad_tara) + " AS System.String) LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Fk_articulo_envase_asociado) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Usuario_bloqueo_temporal) + " LIKE @filtro" +
                    "  ||  it." + nameof(Almacene.Usuario_bloqueo) + " LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Num_etiquetas_muestra_bascula) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Fk_seccion) + " AS System.String) LIKE @filtro" +
                    "  ||  CAST( it." + nameof(Almacene.Ultimo_numero_lote) + " AS System.String) LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                // Sorting by Codigo gives the pages a stable order, and LINQ to Entities requires
                // an ordering before Skip. Page 2 at 20 rows per page skips 40 rows and takes rows
                // 41 to 60. A page past the end yields an empty list.
                var Result = db.Almacenes.Where(where, parametros.ToArray()).OrderBy("it." + nameof(Almacene.Codigo)).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Almacene>>(Result.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only Codigo of the unwrapped object is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Almacene alm = aux.DeSerializa<Almacene>();
            return Existe(alm.Codigo);
        }

        /// <summary>
        /// Returns the stored record with Estado true. When nothing matches, the new ObjGlobal
        /// comes back with Estado untouched and no payload. On an exception, Estado is false and
        /// Mensaje holds the message plus any inner message.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
               var Almacene= obj.DeSerializa<Almacene>();

                // Unlike Existe, FirstOrDefault tolerates duplicate codes and takes the first
                // match.
                var result = db.Almacenes.FirstOrDefault(e => e.Codigo == Almacene.Codigo);
                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Almacene = aux.DeSerializa<Almacene>();
            return Update(Almacene);
        }
        /// <summary>
        /// ApplyChanges merges the object into db using the state its change tracker carries, so
        /// what gets written depends on that state; SaveChanges then commits. The object is
        /// serialized back in both outcomes, so the caller gets its edits back.
        /// </summary>
        public ObjGlobal Update(Almacene obj)
        {
            var aux = new ObjGlobal();
            try
            {
                db.Almacenes.ApplyChanges(obj);

                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message: ex.Message;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            var list = obj.DeSerializa<Almacene>();
            return ValidaObjeto(list);
        }
        /// <summary>
        /// Estado starts true and is cleared only at the end if any error was collected, so every
        /// check runs and all errors are reported together.
        /// </summary>
        public ObjGlobal ValidaObjeto(Almacene obj)
        {
            var aux = new ObjGlobal();

            aux.Estado = true;

            if (string.IsNullOrEmpty(obj.Codigo)) { aux.LiteralList.AddError("Indique una código"); }
            if (!(obj.Descripcion.HasValue())) { aux.LiteralList.AddError("Indique una descripción"); }
            // Loads the stored row with the same code to detect a change of centre.
            var almAux = db.Almacenes.FirstOrDefault(x=>x.Codigo == obj.Codigo);
            if (almAux != null) {
                if (almAux.Fk_centro!= obj.Fk_centro)
                {
                    // A centre change is rejected only when movements exist for this warehouse in
                    // its stored centre. Moving from centre 1 to 2 fails if there are movements in
                    // centre 1 and passes if there are none.
                    if (db.V_Movimientos.Any(x=>x.Almacen==obj.Codigo && x.Fk_centro == almAux.Fk_centro))
                        aux.LiteralList.AddError($"Este almacén ya tiene movimientos en el centro {almAux.Fk_centro}. No se puede cambiar al Centro {obj.Fk_centro}.");
                } 
            }
            if (aux.LiteralList.Count > 0) { aux.Estado = false; }
            return aux;
        }
    }
    
}
