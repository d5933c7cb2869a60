/*
 * Serves Tolerancias_control_pesos rows, keyed by a Guid Id, to callers that exchange data as
 * ObjGlobal envelopes. The Global overrides deserialize the incoming envelope, query the lazily
 * created db context, and serialize the row, or the error, back with Estado and Mensaje. GetWPages
 * and GetWPag build the same Entity SQL filter from a free-text term and an extra condition, so
 * the page count matches the pages returned. Callers use that count to pick a zero-based page
 * index. Update applies a modified entity to db and saves it. GetById alone reads through the
 * inherited ObjectSet instead of db.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{
    public class Tolerancias_control_pesosRepository : Repository<Tolerancias_control_pesos>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public Tolerancias_control_pesosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {

            variablesConexion = aux;
        }

        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and then reused, so all
        /// queries and the save in Update share one context and its tracked entities. The setter
        /// replaces that context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }

            set
            {
                this._db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(variablesConexion);
            }

            set
            {
                this._dataManager = value;
            }
        }

        /// <summary>
        /// Reads the inherited ObjectSet rather than db. SingleOrDefault returns null when no row
        /// has this Id and throws when more than one does.
        /// </summary>
        public Tolerancias_control_pesos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.Tolerancias_control_pesos.SingleOrDefault(e => e.Id == Id) != null;
        }

        public Tolerancias_control_pesos GetByIdIncludes(Guid Id)
        {
            return db.Tolerancias_control_pesos.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Only the Id of the deserialized obj is used. A match comes back serialized with Estado
        /// true. With no match, the new ObjGlobal is returned with no payload and Estado as
        /// constructed. Any exception, including a failed deserialization or several rows with the
        /// same Id, becomes Estado false with the message and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Tolerancias_control_pesos>();

                var result = db.Tolerancias_control_pesos.SingleOrDefault(e => e.Id == auxObj.Id);

                if(result!=null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // Appends the inner message after a carriage return. For example, 'outer' and
                // 'inner' give 'outer\rinner'; with no inner exception nothing is added.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }

            return aux;
        }

        /// <summary>
        /// Obten el numero de paginas para el filtro y valor especificados.
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd">Lo que se agrega a la condicion por ejemplo todos los borrados y filtrado de otra tabla</param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // A non-blank term becomes a contains match: it is wrapped in % wildcards and
                // bound as @filtro. The Id and both quantity bounds are cast to strings, so '50'
                // also matches 150 or 500.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is pasted after 'it.', so it must start with a property of the
                        // row. For example, 'Cantidad_nominal_desde > 0' yields
                        // '(it.Cantidad_nominal_desde > 0 AND ( ... ))', and the inner parentheses
                        // make the condition apply to every OR branch.
                        aux += @"(it." + sqlAnd + @" AND (";
                    }

                    aux += @"  CAST( it.Id AS System.String) LIKE @filtro";
                    aux += @"  ||  CAST( it.Cantidad_nominal_desde AS System.String) LIKE @filtro";
                    aux += @"  ||  CAST( it.Cantidad_nominal_hasta AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += @"))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += @"(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither a term nor a condition, 1=1 keeps the Where call valid and
                    // matches every row, with no parameters.
                    aux = "1=1";
                }
                var npag = db.Tolerancias_control_pesos.Where(aux, parametros.ToArray()).Count();
                // Rounds up to whole pages. With a page size of 20, 45 rows give 45/20 + 1 = 3
                // pages, 40 rows give exactly 2, and 0 rows give 0.
                return npag % VariablesGlobales.TAMAÑO_PAG == 0 ? npag / VariablesGlobales.TAMAÑO_PAG : npag / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Obten una paginas para el filtro y valor especificados.
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd">Lo que se agrega a la condicion por ejemplo todos los borrados y filtrado de otra tabla</param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, String sqlAnd)
        {
            String aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += @"(it." + sqlAnd + " AND (";
                    }

                    aux += @"  CAST( it.Id AS System.String) LIKE @filtro";
                    aux += @"  ||  CAST( it.Cantidad_nominal_desde AS System.String) LIKE @filtro";
                    aux += @"  ||  CAST( it.Cantidad_nominal_hasta AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += @"))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += @"(it." + sqlAnd + ")";
                }
                else
                {
                    aux = "1=1";
                }
                // nPag is zero-based: with a page size of 20, nPag 2 skips 40 rows and returns
                // rows 41 to 60. Ordering by Id gives Skip a fixed sequence so pages neither
                // overlap nor drop rows. A page past the end yields an empty list.
                var npag = db.Tolerancias_control_pesos.Where(aux, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new ObjGlobal();
                obj.Serializa(npag.ToList());

                return obj;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var DtO = aux.DeSerializa<Tolerancias_control_pesos>();
            return Existe(DtO.Id);
        }

        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, but FirstOrDefault takes the first match instead
        /// of throwing when several rows share the Id.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new Globales.ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Tolerancias_control_pesos>();
                var result = db.Tolerancias_control_pesos.FirstOrDefault(e => e.Id == auxObj.Id);
                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }



        public override ObjGlobal Update(ObjGlobal aux)
        {
            var DtO = aux.DeSerializa<Tolerancias_control_pesos>();

            return this.Update(DtO);
        }

        public ObjGlobal Update(Tolerancias_control_pesos obj)
        {
            var aux = new ObjGlobal();
            try
            {
                // The changes carried by obj are applied to db's set, then written by SaveChanges.
                // Because db is shared, any other pending changes on it are saved in the same
                // call.
                db.Tolerancias_control_pesos.ApplyChanges(obj);
                db.SaveChanges();//Actualiza

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje +=
                    e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }
    }

}
