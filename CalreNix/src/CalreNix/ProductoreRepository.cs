/*
 * Looks up and saves Productores rows, whose key combines Id_finca, Tipo_seccion and Fk_persona,
 * and exchanges them with callers through ObjGlobal. GetByIdExterno translates an external person
 * code into the internal Persona.Codigo. It then resolves the producer through GetById on a second
 * repository built over this instance's db context. The other lookups and the save run on db,
 * which is created lazily from variablesConexion.
 */
using Globales;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    public class ProductoreRepository : Repository<Productore>
	{
		public DataManager _dataManager;

        /// <summary>
        /// Returns null when no Persona has this external code, or when that person has no producer
        /// row for idFinca and tipoSeccion. If several personas share the code, FirstOrDefault
        /// picks one with no fixed order.
        /// </summary>
        public Productore GetByIdExterno(int idFinca, string tipoSeccion, string codigoPersonaExterno)
        {
            // Buscamos persona primero por el codigo externo
            Persona persona = db.Personas.FirstOrDefault(x => x.Codigo_externo == codigoPersonaExterno);
            if (persona != null)
            {
                string codigoPersona = persona.Codigo;

                // The new repository's base is built on this.db, so its GetById queries the same
                // context. Reading dataManager here constructs a new DataManager, and its
                // Variables are passed on.
                ProductoreRepository repo = new ProductoreRepository(this.db, this.dataManager.Variables);

                // Persona.Codigo supplies the Fk_persona part of the key.
                return repo.GetById(idFinca, tipoSeccion, codigoPersona);
            }
            else
            {
                return null;
            }
        }
        
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public ProductoreRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
		}
        private Entities _db;
		public Entities db
		{
            get
            {
                if (_db != null) return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }		
        }


        public DataManager dataManager
        {
            get
            {
                    // Each read builds a new DataManager from variablesConexion and stores it in
                    // _dataManager, so no earlier instance is returned.
                    return (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }
		public Productore GetById(int Id_finca, string Tipo_seccion, string Fk_persona)
		{
            // All three key parts must match. Returns null when none does, and SingleOrDefault
            // throws when several do.
            return ObjectSet.SingleOrDefault(e => e.Id_finca==Id_finca && e.Tipo_seccion==Tipo_seccion && e.Fk_persona==Fk_persona);
		}

		public bool Existe(int Id_finca, string Tipo_seccion, string Fk_persona)
		{
			return db.Productores.SingleOrDefault(e => e.Id_finca==Id_finca && e.Tipo_seccion==Tipo_seccion && e.Fk_persona==Fk_persona)!=null;
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Productore Productore = aux.DeSerializa<Productore>();
			// Only the three key fields of the deserialized producer are read.
			return Existe(Productore.Id_finca, Productore.Tipo_seccion, Productore.Fk_persona);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Productore Productore = obj.DeSerializa<Productore>();
                Productore objeto = db.Productores.FirstOrDefault(
                    e => e.Id_finca == Productore.Id_finca &&
                    e.Tipo_seccion == Productore.Tipo_seccion &&
             e.Fk_persona == Productore.Fk_persona);
                // When nothing matches, the freshly constructed res is returned, and its Estado is
                // never assigned here.
                if (objeto != null)
                {
                    res.Estado = true;
                    res.Serializa(objeto);
                    return res;
                }
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                res.AddException(e);
                return res;
            }
            return res;
        }
        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Productore Productore = aux.DeSerializa<Productore>();
            return Update(Productore);
        }
        public ObjGlobal Update(Productore obj)
        {
            ObjGlobal oRes = new ObjGlobal();

            try
            {
                // ApplyChanges attaches obj to db with the change state it carries, and
                // SaveChanges writes it. obj is serialized back on success and failure alike.
                db.Productores.ApplyChanges(obj);
                db.SaveChanges();
                oRes.Estado = true;
                oRes.Mensaje = "Actualizado correctamente";
                oRes.Serializa(obj);
                return oRes;
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                // Appends the outer message a second time. An outer "A" with an inner "B" gives
                // "AA\rB", and with no inner exception the result is "AA".
                oRes.Mensaje += ((e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message);
                oRes.AddException(e);
                oRes.Serializa(obj);
                return oRes;
            }
        }
    } 
}
