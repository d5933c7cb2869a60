/*
 * Loads, checks and saves Ped_compra_previo records through an Entities context that the db
 * property builds on first use from the connection string in variablesConexion. Every query and
 * save goes through db except GetById, which reads the inherited ObjectSet. The Globales.ObjGlobal
 * overloads unpack an entity from the envelope and call the typed lookup or update. They then pack
 * the outcome, a flag, a message and the entity, into a new envelope.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    /// <summary>
    /// Extensions to the <see cref="Ped_compra_previo"/> type.
    /// </summary>
    public class Ped_compra_previoRepository : Repository<Ped_compra_previo>
    {
        public DataManager _dataManager;

        private Entities _db;

        public List<Ped_compra_previo> getPedPendientes()
        {
            // Only orders with Estado 0 come back, sorted by Id. The Include paths load the
            // company, the linked purchase order, and each line with its article along with the
            // orders.
            var preddetalle = db.Ped_compra_previo
            .Include("Empresa")
            .Include("Ped_compra")
            .Include("Ped_compra_previo_lineas")
            .Include("Ped_compra_previo_lineas.Articulo")
            .Where(x => x.Estado == 0)
            .OrderBy(ord => ord.Id)
            .ToList();

            // Persona is filled by hand, one query per order that has Fk_persona set. Persona stays
            // null if no person has that Codigo.
            foreach (Ped_compra_previo item in preddetalle)
                if (item.Fk_persona!=null)
                   item.Persona = db.Personas.FirstOrDefault(x => x.Codigo == item.Fk_persona);
            return preddetalle;
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Ped_compra_previoRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        { this.variablesConexion = aux; }
        /// <summary>
        /// Created once and then reused, so all calls on this repository share one context and its
        /// change tracking. Assigning null makes the next read build a new one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Unlike db, each read builds a new DataManager from variablesConexion and overwrites
        /// _dataManager, so a value given to the setter does not survive the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public Ped_compra_previo GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            return db.Ped_compra_previo.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Ped_compra_previo obj = aux.DeSerializa<Ped_compra_previo>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// When nothing matches, the new envelope comes back with neither Estado nor Mensaje set
        /// here. On an exception, Estado is false and Mensaje holds the outer message, plus a
        /// carriage return and the inner message when there is one.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Ped_compra_previo aux_obj = obj.DeSerializa<Ped_compra_previo>();
                Ped_compra_previo objEncontrado = db.Ped_compra_previo.FirstOrDefault(e => e.Id == aux_obj.Id);
                if (objEncontrado != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Ped_compra_previo>(objEncontrado);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Ped_compra_previo obj = aux.DeSerializa<Ped_compra_previo>();
            return Update(obj);
        }
        public Globales.ObjGlobal Update(Ped_compra_previo obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // ApplyChanges attaches obj with the change state it carries, and SaveChanges
                // writes it. The same obj is echoed back on success and on failure.
                db.Ped_compra_previo.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Ped_compra_previo>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Mensaje already holds ex.Message, so outer message A with inner message B ends
                // as AA\rB, and with no inner exception as AA.
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa<Ped_compra_previo>(obj);
                return aux;
            }
        }

    }
}
