/*
 * Stores and reads Oferta records for callers that pass them wrapped in ObjGlobal envelopes. Each
 * Global method unwraps the Oferta from the incoming envelope, works through the lazily created
 * Entities context exposed as db, and returns a fresh ObjGlobal with Estado, Mensaje and the
 * serialized result. Exceptions are caught and reported in the envelope rather than thrown: Estado
 * false, the message plus any inner message, and AddException. Oferta_update stamps audit fields
 * from the object's own ChangeTracker state before ApplyChanges and SaveChanges, while Delete
 * removes the row with raw SQL inside a TransactionScope. The connection string and application
 * user both come from the VariablesServicio given to the constructor.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects;

using System.Xml.Serialization;
using Globales;
using System.Transactions;
namespace CalreNix
{
    public class OfertaRepository : Repository<Oferta>
    {
        /// <summary>
        /// Backing field for dataManager; the property getter replaces it with a new instance on
        /// every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db; stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Unwraps the Oferta and hands it to Oferta_update; the deserialization runs outside any
        /// try, so a failure there reaches the caller as an exception.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            var o = obj.DeSerializa<Oferta>();

            return Oferta_update(o);
        }
        /// <summary>
        /// Persists an Oferta whose ChangeTracker state decides the work: Added objects get
        /// creation stamps, Modified objects get modification stamps, and the same stamped object
        /// is serialized back in both the success and the failure envelope.
        /// </summary>
        public ObjGlobal Oferta_update(Oferta obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {

                obj.AceptaFKs();

                // For a new row the modification fields are forced to null, so only the creation
                // user and time are set; an offer first saved by user X carries Usuario_Creacion X
                // and no modification date.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    obj.Usuario_Creacion = variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                }

                // Only the user and time of this change are written; the creation fields keep
                // whatever values the object already holds.
                if (obj.ChangeTracker.State == ObjectState.Modified)
                {
                    obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                    obj.Fecha_modificacion = DateTime.Now;
                }

                // ApplyChanges hands the self-tracked object to the context according to its
                // state; nothing is written until SaveChanges runs.
                db.Ofertas.ApplyChanges(obj);


                db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Oferta>(obj);
                return aux;
            }
            catch (Exception exp)
            {
                aux.Estado = false;
                aux.Mensaje = exp.Message;
                // Appends the inner exception's message after a carriage return, giving "outer
                // message\rinner message"; with no inner exception nothing is added.
                aux.Mensaje += exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty;
                aux.AddException(exp);
                aux.Serializa<Oferta>(obj);
                return aux;
            }
        }
        public override  ObjGlobal Delete(ObjGlobal obj)
        {
            Oferta oferta = obj.DeSerializa<Oferta>();
            return DeleteEscandallo(oferta);
        }
        public ObjGlobal DeleteEscandallo(Oferta  obj)
        {
            var aux = new ObjGlobal();
            // The raw delete and SaveChanges share one ambient transaction; if an exception skips
            // scope.Complete, disposing the scope rolls both back.
            using (var scope = new TransactionScope())
            {
                try
                {
                    // ExecuteStoreCommand turns {0} into a store parameter carrying obj.Id rather
                    // than formatting it into the text; only the Id of the given Oferta is used.
                    var ostring = "DELETE FROM Oferta  WHERE Id={0}";

                    db.ExecuteStoreCommand(ostring, obj.Id);

                    db.SaveChanges();

                    scope.Complete();


                    aux.Estado = true;
                    aux.Mensaje = "Escandallo eliminado correctamente";
                    aux.Serializa<Oferta>(obj);
                    return aux;
                }
                catch (Exception exp)
                {
                    aux.Estado = false;
                    aux.Mensaje = exp.Message;
                    aux.Mensaje += exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty;
                    aux.AddException(exp);
                    aux.Serializa<Oferta>(obj);
                    return aux;
                }
            }
        }
        public ObjGlobal ValidaEscandalloLineaParaAñadir(string articuloPrincipal, string articuloAAñadir)
        {
            return new ObjGlobal();
        }
        /// <summary>
        /// Loads an Oferta and its Ofertas_lineas by the Id in the envelope. When nothing matches,
        /// the envelope holds an empty new Oferta with Estado false; when loading throws, it holds
        /// an empty Operario with the error text.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
                Oferta auxReturn = aux.DeSerializa<Oferta>();

                // Include fetches the lines in the same query; filtering by Id and taking
                // FirstOrDefault yields at most one offer.
                Oferta o = db.Ofertas.Include("Ofertas_lineas")
                        .Where(obj => obj.Id == auxReturn.Id).OrderBy(obj => obj.Id).FirstOrDefault();
                        

                if (o != null)
                {
                    auxReturn = o;
                    oGlobal.Serializa<Oferta>(auxReturn);
                    oGlobal.Estado = true;
                    return oGlobal;
                }
                else
                {
                    auxReturn = new Oferta();
                    oGlobal.Serializa<Oferta>(auxReturn);
                    oGlobal.Estado = false;
                    return oGlobal;
                }
            }
            catch (Exception exp)
            {
                Operario auxReturn = new Operario();

                oGlobal.Serializa<Operario>(auxReturn);
                oGlobal.Estado = false;
                oGlobal.Mensaje = exp.Message;
                oGlobal.Mensaje += exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty;
                oGlobal.AddException(exp);
                return oGlobal;


            }
        }

        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Keeps the supplied VariablesServicio in place of the field initializer's instance; the
        /// context goes to the base Repository, which backs the ObjectSet that GetById uses.
        /// </summary>
        public OfertaRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused afterwards, so the
        /// connection string must already be set at first use; assigning a context replaces the
        /// cached one.
        /// </summary>
        public Entities db
        {

            get
            {
                if (_db != null)
                {
                    return _db;
                }

                var enstring = variablesConexion.CadenaConexio;

                _db = new Entities(enstring);

                return _db;
            }
            set { _db = value; }
        }
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }


        /// <summary>
        /// Reads through the base class's ObjectSet rather than db; SingleOrDefault returns null
        /// for no match and throws if more than one row has the Id.
        /// </summary>
        public Oferta GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// True when exactly one Oferta has the Id; a duplicate Id makes SingleOrDefault throw.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return db.Ofertas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Eager-loads Articulo, Ofertas_lineas, Empresa and Persona together with the offer.
        /// </summary>
        public Oferta GetByIdIncludes(System.Guid Id)
        {
            return db.Ofertas.Include("Articulo").Include("Ofertas_lineas").Include("Empresa").Include("Persona").SingleOrDefault(e => e.Id == Id);
        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Oferta>();

                    

                var x = db.Ofertas.Include("Articulo").Include("Ofertas_lineas").Include("Empresa").Include("Persona").SingleOrDefault(e => e.Id == auxObj.Id);

                // With no match the method falls through to the final return, so the envelope
                // comes back with Estado, Mensaje and payload never set.
                if (x != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Oferta>(x);

                    return aux;
                }
            }
            catch (Exception exp)
            {
                aux.Estado = false;
                aux.Mensaje = exp.Message;
                aux.Mensaje += exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty;
                aux.AddException(exp);
                return aux;
            }
            return aux;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Oferta>();

            return Existe(obj.Id);
        }

        /// <summary>
        /// Plain lookup without includes; as in GetByIdIncludesGlobal, a missing row yields an
        /// envelope that was never filled in.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                var Oferta = obj.DeSerializa<Oferta>();
                var o = db.Ofertas.FirstOrDefault(e => e.Id == Oferta.Id);

                if (o != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Oferta>(o);

                    return aux;
                }
            }
            catch (Exception exp)
            {
                aux.Estado = false;
                aux.Mensaje = exp.Message;
                aux.Mensaje += exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty;
                aux.AddException(exp);

                return aux;
            }
            return aux;
        }
    }
}
