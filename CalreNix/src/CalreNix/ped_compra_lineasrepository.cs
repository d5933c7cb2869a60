using System;
using System.Collections.Generic;
using Globales;
using CalreNix;
using BelteFen;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using Mapster;
using System.Data.Entity;
using System.Data.Objects;

namespace CalreNix
{ /// <summary>
  /// Implementa el repositorio del tipo Ped_compra_lineas
  /// </summary>
    public class Ped_compra_lineasRepository : Repository<Ped_compra_lineas>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Eager-loads both Articulo navigations, Iva and both Centros_analiticos navigations so
        /// callers can read them after the query without further round trips. An unknown
        /// Serie/Numero pair yields an empty list, never null.
        /// </summary>
        public List<Ped_compra_lineas> Ped_compra_lineas_GetBySerieNumero(string Serie,long Numero)
        {
            return db.Ped_compra_lineas.Include(o => o.Articulo1).Include(o => o.Articulo).Include(o => o.Iva).Include(o => o.Centros_analiticos1).Include(o => o.Centros_analiticos).Where(e => e.Serie== Serie && e.Numero==Numero).ToList();
        }

        public VariablesServicio variablesConexion = new VariablesServicio();
        public Ped_compra_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Lazily creates one Entities context from variablesConexion.CadenaConexio and reuses it
        /// for the life of the repository; a value assigned through the setter replaces it, and
        /// null makes the next read create a new one.
        /// </summary>
        public Entities db
        {//db es lo que ponemos en los repository para acceder a la base de datos y el datamanager
            get
            {
                if (_db != null) { return _db; }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Every read builds a new DataManager and overwrites _dataManager, so a value assigned
        /// through the setter is never returned by this getter.
        /// </summary>
        public CalreNix.DataManager dataManager
        {
            get
            {
                return _dataManager = new CalreNix.DataManager(variablesConexion);
                
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Devuelve el Ped_compra_lineas por el Id
        /// </summary>
        public Ped_compra_lineas GetById(Guid Id)
        {
            // Queries the ObjectSet of the context passed to the base constructor, not the db
            // context, so results can come from a different context than Existe uses.
            // SingleOrDefault throws if more than one row shares the Id.
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba la existencia de un Ped_compra_lineas por su Id
        /// </summary>
        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault throws if the Id is duplicated, so a duplicate surfaces as an
            // exception rather than as true.
            return db.Ped_compra_lineas.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }
        #region metodos serializable



        /// <summary>
        /// Comprueba la existencia de un Ped_compra_lineas mediante la deserializacion del objeto
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // A failed deserialization or a null result throws here; unlike GetByIdGlobal, this
            // method has no catch.
            Ped_compra_lineas dto = aux.DeSerializa<Ped_compra_lineas>();
            return this.Existe(dto.Id);
        }

        /// <summary>
        /// Devuelve un Ped_compra_lineas por su Id
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal retorno = new Globales.ObjGlobal();
            try
            {//Este código se repetirá en todos los GetId se quedará así excepto en las tablas pivote que se modificará
                Ped_compra_lineas Ped_compra_lineas = obj.DeSerializa<Ped_compra_lineas>();//Que nos vienen serializados

                // A missing record falls through to the final return with Estado left at its
                // default and nothing serialized.
                Ped_compra_lineas dto = db.Ped_compra_lineas.FirstOrDefault(e => e.Id == Ped_compra_lineas.Id);//Obtenemos el IB que pasamos por parametros
                if (dto != null)//Si el IB existe
                {//Obtenemos todos los datos anteriores
                    retorno.Estado = true;
                    retorno.Serializa(dto);//Y lo devolvemos serializado
                    return retorno;
                }

            }
            catch (Exception exc)
            {//Si algo falla tenemos un control de errores que controla si falla una y con el innerException, varios


                retorno.Estado = false;
                retorno.Mensaje = exc.Message;
                // Appends the inner exception message after a carriage return only when there is
                // one, so a single-level error gives just its own message.
                retorno.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                retorno.AddException(exc);
                return retorno;
            }
            return retorno;


        }
        #endregion
    }
}
