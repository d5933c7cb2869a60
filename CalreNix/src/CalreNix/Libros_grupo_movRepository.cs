/*
 * Stores and loads Libros_grupo_mov groups together with their Libros_movimientos child rows,
 * wrapping each result in an ObjGlobal that carries an Estado flag, a message and the serialized
 * entity. Reads and saves go through the db property, an Entities context built once from
 * variablesConexion.CadenaConexio. The ObjectContext passed to the constructor is used only by the
 * base class, which GetById reaches through ObjectSet. Update applies the object's self-tracked
 * changes and saves them. DeleteObjeto runs a raw SQL delete and an audit insert inside one
 * TransactionScope, using a DataManager built on demand from the same connection settings.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Results go back to callers as ObjGlobal with Estado set, so callers check Estado and Mensaje
    /// instead of catching exceptions from the methods that trap them.
    /// </summary>
    public class Libros_grupo_movRepository : Repository<Libros_grupo_mov>
    {
        /// <summary>
        /// The dataManager getter overwrites this field with a new DataManager on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until the first read of db, which creates it.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Next free Movimiento is the current maximum plus one, or 1 when the table is empty; for
        /// example, a maximum of 41 gives 42. The result is boxed as object, and Update converts it
        /// with ToLong.
        /// </summary>
        public override object GetNumeroLibre()
        {
            return (db.Libros_grupo_mov.Any() ? db.Libros_grupo_mov.Max(x => x.Movimiento) + 1 : 1);
        }
        /// <summary>
        /// Only Movimiento of the deserialized object is used as the key. The child movements are
        /// eager-loaded so they travel in the serialized result. When no row matches, Estado is
        /// false and no entity is serialized.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            Libros_grupo_mov pre = obj.DeSerializa<Libros_grupo_mov>();
            pre = db.Libros_grupo_mov.Include("Libros_movimientos").SingleOrDefault(e => e.Movimiento == pre.Movimiento);
            ObjGlobal au = new ObjGlobal();
            if (pre != null)
            {
                au.Estado = true;
                au.Serializa(pre);
                return au;
            }
            au.Estado = false;
            return au;
        }
        /// <summary>
        /// Takes two steps: it finds the movement row by Id, then loads its group through
        /// Fk_movimiento. A null id or an unknown movement gives Estado false.
        /// </summary>
        public ObjGlobal GetLibroGrupoMovByIdMovimientoIncludesGlobal(Guid? id)
        {
            Libros_grupo_mov pre = null;
            var mov = db.Libros_movimientos.FirstOrDefault(x => x.Id == id);
            if (mov != null)
                pre = db.Libros_grupo_mov.Include("Libros_movimientos").SingleOrDefault(e => e.Movimiento == mov.Fk_movimiento);

            ObjGlobal au = new ObjGlobal();
            if (pre != null)
            {
                au.Estado = true;
                au.Serializa(pre);
                return au;
            }
            au.Estado = false;
            return au;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Libros_grupo_mov obj = aux.DeSerializa<Libros_grupo_mov>();
            return Update(obj);
        }
        /// <summary>
        /// A failure is reported in the returned ObjGlobal, not thrown. The message joins the outer
        /// and inner exception texts with "\r", and the object as it stood is serialized back
        /// either way.
        /// </summary>
        public ObjGlobal Update(Libros_grupo_mov obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                foreach (var l in obj.Libros_movimientos)
                {
                    // Copies the group's campaign onto every child so that children saved with it
                    // carry the parent's Fk_campaña.
                    l.Fk_campaña = obj.Fk_campaña;
                }

                //Comprobar si existe tipo documento
                var tipoDoc = db.Libros_tipos_movimientos.FirstOrDefault(x => x.Codigo == obj.Fk_tipo_movimiento);


                // Renumbering happens only for a new group whose number is already taken. For
                // example, new group 10 with rows up to 25 becomes 26, and ActualizaNumeroCascada
                // then runs on the object.
                if (obj.ChangeTracker.State == ObjectState.Added && Existe(obj.Movimiento))
                {
                    obj.Movimiento = GetNumeroLibre().ToLong();
                    obj.ActualizaNumeroCascada();
                }

                // ApplyChanges uses each entity's ChangeTracker state to decide the insert, update
                // or delete work that SaveChanges performs.
                db.Libros_grupo_mov.ApplyChanges(obj);
                db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Libros_grupo_mov>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                aux.Serializa<Libros_grupo_mov>(obj);
                return aux;
            }
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Libros_grupo_mov pre = obj.DeSerializa<Libros_grupo_mov>();
            return DeleteObjeto(pre);
        }

        /// <summary>
        /// Borrado con transaccion
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ObjGlobal DeleteObjeto(Libros_grupo_mov obj)
        {
            // Any exception leaves the using block without Complete, so the scope aborts the
            // ambient transaction along with the delete.
            ObjGlobal resultado = new ObjGlobal();
            using (var context = new TransactionScope())
            {
                try
                {
                    // The row is removed by raw SQL keyed on Movimiento, without loading the
                    // entity into the context.
                    db.ExecuteStoreCommand("DELETE FROM Libros_grupo_mov WHERE Movimiento={0}", obj.Movimiento);
                    db.SaveChanges();

                    // The audit payload is a Mapster DTO serialized with
                    // ReferenceHandler.Preserve, so parent and child back-references are written
                    // as references instead of looping.
                    var objDto = System.Text.Json.JsonSerializer.Serialize(Mapster.TypeAdapter.Adapt<Libros_grupo_movDto>(obj), new System.Text.Json.JsonSerializerOptions() { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve });
                    //Insertamos el registro
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp,
                        AuditoriaTipoProcesoEnum.BorradoRegistro, TipoObjeto.Libros_grupo_mov.ToString(),
                        AuditoriaTipoAccion.Borrado, string.Format("Eliminar grupo mov. libro {0}", obj.Movimiento),
                        "", objDto, null, null, null, null);

                    // Complete is reached only after both the delete and the audit insert have
                    // succeeded.
                    context.Complete();

                    resultado.Estado = true;
                    resultado.Mensaje = "Grupo de registros eliminados correctamente";
                    resultado.Serializa<Libros_grupo_mov>(obj);
                    return resultado;
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = ex.Message;
                    resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    resultado.AddException(ex);
                    resultado.Serializa<Libros_grupo_mov>(obj);
                    return resultado;
                }
            }
        }


        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Replaces the default VariablesServicio. This must happen before the first use of db or
        /// dataManager, because both read their connection settings from it.
        /// </summary>
        public Libros_grupo_movRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Built lazily and then reused for the repository's lifetime. The setter lets a caller
        /// supply a context instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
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
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Reads through the base ObjectSet, not db, and returns null when no row matches.
        /// </summary>
        public Libros_grupo_mov GetById(long Movimiento)
        {
            return ObjectSet.SingleOrDefault(e => e.Movimiento == Movimiento);

        }
        public bool Existe(long Movimiento)
        {
            // SingleOrDefault throws if more than one row shares the Movimiento.
            return db.Libros_grupo_mov.SingleOrDefault(e => e.Movimiento == Movimiento) != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Libros_grupo_mov obj = aux.DeSerializa<Libros_grupo_mov>();
            return Existe(obj.Movimiento);
        }
        /// <summary>
        /// Unlike the other lookups, a missing row leaves Estado as the new ObjGlobal holds it,
        /// with no payload. An exception sets Estado false but serializes nothing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Libros_grupo_mov o = obj.DeSerializa<Libros_grupo_mov>();
                Libros_grupo_mov pre = db.Libros_grupo_mov.FirstOrDefault(e => e.Movimiento == o.Movimiento);
                if (pre != null)
                {
                    aux.Estado = true;

                    aux.Serializa<Libros_grupo_mov>(pre);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

    }
}
