using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using System.Data.Common;
using System.Data.EntityClient;
using Globales;

namespace CalreNix
{
    // Repositorio
    public class Com_autonomasRepository : Repository<Com_autonomas>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        // Constructor
        public Com_autonomasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #region Metodos Repositorio con tipo

        /// <summary>
        /// Carga un  Com_autonomas a partir de una Codigo
        /// </summary>
        /// <param name="Codigo"></param>
        /// <returns>Com_autonomas</returns>
        public Com_autonomas GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Comprueba si existe un  Com_autonomas a partir de una Codigo
        /// </summary>
        /// <param name="Codigo"></param>
        /// <returns>bool</returns>
        public bool Existe(string Codigo)
        {
            return db.Com_autonomas.SingleOrDefault(e => e.Codigo == Codigo) != null ? true : false;
        }

        #endregion

        #region Metodos Repositorio Globales
        /// <summary>
        /// Nos devuelve el número de paginas en funcion a un filtro, donde el filtro sqlWhere se asigna a los campos y el filtro sqlAnd a parámetros para hacer la restricción más exaustiva
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string parametros = "";
            try
            {
                //1º Comprobamos el where que vamos a hacer para obtener los datos
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        parametros = parametros + "(it." + sqlAnd + " AND (";
                    }

                    parametros = parametros + "  it." + "Codigo" + " LIKE " + "@filtro";

                    parametros = parametros + "  ||  it." + "Descripcion" + " LIKE " + "@filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        parametros = parametros + "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        parametros = parametros + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        parametros = "1=1";
                    }
                }

                ObjectParameter[] filtro = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                // Obtenemos el numero de registros
                int Count = db.Com_autonomas.Where(parametros, filtro).Count();
                return (Count % VariablesGlobales.TAMAÑO_PAG == 0) ? Count / VariablesGlobales.TAMAÑO_PAG : (Count / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Devuelve un numero de página (nPag) en base a un filtro, donde el filtro sqlWhere se asigna a los campos y el filtro sqlAnd a parámetros para hacer la restricción más exaustiva
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string parametros = "";
            try
            {
                //1º Comprobamos el where que vamos a hacer para obtener los datos
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        parametros = parametros + "(it." + sqlAnd + " AND (";
                    }

                    parametros = parametros + "  it." + "Codigo" + " LIKE " + "@filtro";

                    parametros = parametros + "  ||  it." + "Descripcion" + " LIKE " + "@filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        parametros = parametros + "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        parametros = parametros + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        parametros = "1=1";
                    }
                }

                ObjectParameter[] filtro = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                ObjGlobal aux = new ObjGlobal();
                // Obtenemos el iquerable
                var resultado = db.Com_autonomas.Where(parametros, filtro).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                aux.Serializa(resultado.ToList());

                return aux;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Com_autonomas cosoA = aux.DeSerializa<Com_autonomas>();

            return Existe(cosoA.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();

            try
            {
                Com_autonomas aux = obj.DeSerializa<Com_autonomas>();
                var temp = db.Com_autonomas.FirstOrDefault(e => e.Codigo == aux.Codigo);

                if (temp != null)
                {
                    result.Estado = true;
                    result.Serializa(temp); //serializamos el objeto a enviar al cliente

                    return result;
                }
            }
            catch (Exception e)
            {
                // controla e,ecepción
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);

                return result;
            }

            return result;
        }

        /// <summary>
        /// Actualizar
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Com_autonomas obj = aux.DeSerializa<Com_autonomas>();

            return Update(obj);
        }

        // Actualizar
        public ObjGlobal Update(Com_autonomas obj)
        {
            ObjGlobal respuesta = new ObjGlobal();

            try
            {
                db.Com_autonomas.ApplyChanges(obj);

                // guardamos los cambios
                db.SaveChanges();

                respuesta.Estado = true;
                respuesta.Mensaje = "Actualizado correctamente";

                respuesta.Serializa<Com_autonomas>(obj);
                return respuesta;
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                respuesta.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                respuesta.AddException(e);

                respuesta.Serializa<Com_autonomas>(obj);
                return respuesta;
            }
        }

        #endregion
    }
}
