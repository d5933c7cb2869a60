/*
 * Serves the Familias_activos records: it finds one by Codigo, checks whether one exists, proposes
 * the next free numeric code, pages through a text-searched list and saves edited records. Most
 * queries use the lazily built `db` context, which is created from the connection string in
 * variablesConexion. GetById uses the base ObjectSet instead. GetWPages and GetWPag build the same
 * filter, so the page count and the page contents stay consistent. Records travel in and out
 * wrapped in ObjGlobal: DeSerializa unpacks what callers send and Serializa packs results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Newtonsoft.Json;
using Globales;

namespace CalreNix
{
    public partial class Familias_activosRepository : Repository<Familias_activos>
    {
        /// <summary>
        /// Holds the last DataManager handed out by the dataManager property.
        /// </summary>
        public DataManager _dataManager;
        
        /// <summary>
        /// Holds the context that the db property creates on first use and reuses afterwards.
        /// </summary>
        private Entities _db;

        /// <summary>
        ///     Devuelve el un string con el codigo libre en la bbdd
        /// </summary>
        public override object GetNumeroLibre()
        {
            // Every code is loaded into memory first, so the IsNumeric test and the numeric
            // ordering run over all codes client-side; for codes "7", "12" and "A3", "A3" is
            // dropped and the order is 12, 7.
            var cod = db.Familias_activos.Select(z => z.Codigo).ToList().Where(c => c.IsNumeric()).OrderByDescending(c => c.ToInt());

            var cooo = (cod.FirstOrDefault());
            // When this check fails, for example when no numeric code was found, the fallback
            // below returns "1".
            if (cooo.IsNumeric())
            {
                // With a highest code of 12 this returns "13"; a highest code of 0 gives "1".
                return ((cooo.ToInt() == 0) ? "1" : (cooo.ToInt() + 1).ToString());
            }
            return "1";
        }
        /// <summary>
        /// Connection settings; the constructor replaces this default with the caller's instance,
        /// and db reads CadenaConexio from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Familias_activosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Hides the base db member: the first read builds an Entities from CadenaConexio and later
        /// reads return that same instance; the setter lets a caller supply a context instead.
        /// </summary>
        new public Entities db {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a fresh DataManager from variablesConexion and stores it in
        /// _dataManager, so a value assigned through the setter is not what the next read returns.
        /// </summary>
        public DataManager dataManager {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        
        /// <summary>
        /// Queries the ObjectSet of the base repository, which uses the context passed to the
        /// constructor rather than db; SingleOrDefault throws if more than one row shares the code.
        /// </summary>
        public Familias_activos GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo== Codigo);
        }
        
        public bool Existe(string Codigo)
        {
            return db.Familias_activos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (string.IsNullOrWhiteSpace(sqlWhere) == false)
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  it.Codigo LIKE @busqueda";
                    filtro += "  ||  it.Descripcion LIKE @busqueda";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "))";
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + ")";
                    else
                        filtro = "1=1";
                }

                int registros = db.Familias_activos.Where(filtro, parametros.ToArray()).Count();

                // Rounds up: with 45 rows and a page size of 20, 45 % 20 is 5, so the result is 45
                // / 20 + 1 = 3; zero rows give zero pages.
                return (registros % Globales.VariablesGlobales.TAMAÑO_PAG == 0)
                    ? (registros / Globales.VariablesGlobales.TAMAÑO_PAG)
                    : (registros / Globales.VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (string.IsNullOrWhiteSpace(sqlWhere) == false)
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  it.Codigo LIKE @busqueda";
                    filtro += "  ||  it.Descripcion LIKE @busqueda";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "))";
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + ")";
                    else
                        filtro = "1=1";
                }

                // nPag is zero-based, so page 0 skips nothing; ordering by Codigo before Skip
                // keeps consecutive pages from overlapping.
                var groups = db.Familias_activos
                    .Where(filtro, parametros.ToArray()).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var xx = new Globales.ObjGlobal();
                xx.Serializa(groups.ToList());
                return xx;
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Familias_activos Familias_activos = aux.DeSerializa<Familias_activos>();
            return Existe(Familias_activos.Codigo);
        }

        /// <summary>
        /// Estado is set to true only when the code is found; a missing code returns the new
        /// ObjGlobal with nothing serialized.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            var ret = new Globales.ObjGlobal();
            try
            {
                Familias_activos Familias_activos = obj.DeSerializa<Familias_activos>();

                var item = db.Familias_activos
                    .FirstOrDefault(e => (e.Codigo == Familias_activos.Codigo));

                if (item != null)
                {
                    ret.Estado = true;
                    ret.Serializa(item);
                    return ret;
                }
            }
            catch (Exception exa)
            {
                // Failures are reported inside the result instead of being thrown, with any inner
                // exception message appended after "\r".
                ret.Estado = false;
                ret.Mensaje = exa.Message;
                ret.Mensaje += (exa.InnerException == null || exa.InnerException.Message == null) ? string.Empty : "\r" + exa.InnerException.Message;
                ret.AddException(exa);
                return ret;
            }
            return ret;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Familias_activos Familias_activos = aux.DeSerializa<Familias_activos>();
            return Update(Familias_activos);
        }

        /// <summary>
        /// ApplyChanges attaches obj with the change state it carries, and SaveChanges writes it
        /// through the db context.
        /// </summary>
        public Globales.ObjGlobal Update(Familias_activos obj)
        {
            var ret = new Globales.ObjGlobal();
            try
            {
                db.Familias_activos.ApplyChanges(obj);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(obj);
                return ret;
            }
            catch (Exception exa)
            {
                // On failure obj is still serialized into the result, so the caller gets back what
                // it sent along with Estado false.
                ret.Estado = false;
                ret.Mensaje = exa.Message;
                ret.Mensaje += (exa.InnerException != null) ? exa.Message + "\r" + exa.InnerException.Message : exa.Message;
                ret.AddException(exa);
                ret.Serializa(obj);
                return ret;
            }
        }

        //---------------------------------- Fin del repositorio----------------------------------
    }
}
