/*
 * Reads, checks and updates Perfiles_jornadas_tramos rows, which are identified by the pair
 * Fk_perfil_jornada plus the byte Tramo. The ObjGlobal methods deserialize an entity either to
 * take those two key values, or, in Update, to apply the whole entity to db and save it. GetById
 * runs on the base class's ObjectSet, while the other methods use db, a separate Entities opened
 * lazily from variablesConexion.
 */
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{
    public class Perfiles_jornadas_tramosRepository : Repository<Perfiles_jornadas_tramos>
    {
        public DataManager _dataManager;
        Entities _db;
    public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Perfiles_jornadas_tramosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Created on first use from CadenaConexio and kept, so ExisteByIdGlobal,
                // GetByIdGlobal and Update share one context per instance.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
        public  DataManager dataManager
        {
            get
            {
                
                // Every read constructs a new DataManager from variablesConexion, replacing
                // _dataManager.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        // Override Functions

        public Perfiles_jornadas_tramos GetById(String Fk_perfil_jornada, System.Byte Tramo)
        {
            // Both key parts must match; SingleOrDefault throws if the pair is not unique.
            return ObjectSet.SingleOrDefault(e => e.Fk_perfil_jornada == Fk_perfil_jornada && e.Tramo == Tramo);
        }

        public bool Existe(String Fk_perfil_jornada, System.Byte Tramo)
        {
            return db.Perfiles_jornadas_tramos.SingleOrDefault(e => e.Fk_perfil_jornada == Fk_perfil_jornada && e.Tramo == Tramo) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Perfiles_jornadas_tramos Perfiles_jornadas_tramos = aux.DeSerializa<Perfiles_jornadas_tramos>();
            return Existe(Perfiles_jornadas_tramos.Fk_perfil_jornada, Perfiles_jornadas_tramos.Tramo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Perfiles_jornadas_tramos Perfiles_jornadas_tramos = obj.DeSerializa<Perfiles_jornadas_tramos>();
                // When no row has this key pair, the ObjGlobal returned has Estado never assigned
                // and no payload; exceptions are turned into Estado false plus the message.
                Perfiles_jornadas_tramos d = db.Perfiles_jornadas_tramos.FirstOrDefault(e => e.Fk_perfil_jornada== Perfiles_jornadas_tramos.Fk_perfil_jornada && e.Tramo== Perfiles_jornadas_tramos.Tramo);
                if (d != null)
                {
                    aux.Estado = true;
                    aux.Serializa(d);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Perfiles_jornadas_tramos dto = aux.DeSerializa<Perfiles_jornadas_tramos>();
            return this.Update(dto);
        }

        public ObjGlobal Update(Perfiles_jornadas_tramos obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges brings obj into db with the change state it carries before
                // SaveChanges writes it; success and failure both serialize obj back.
                db.Perfiles_jornadas_tramos.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // Outer message "A" with inner message "B" gives Mensaje "AA\rB", otherwise "AA".
                aux.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }


    }
}
