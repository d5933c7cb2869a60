/*
 * Repository for Op records: it lists a person's document lines by joining two views, looks up
 * single Op records by id, and saves changes to them. Data access goes through a lazily created
 * Entities context built from the connection string in variablesConexion, so the constructor's
 * settings must be in place before db is first read. The ObjGlobal overloads deserialize an Op and
 * pass it to the typed methods. Results and errors come back through Estado and Mensaje instead of
 * exceptions.
 */
using BelteFen;
using Globales;
using Mapster;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;


namespace CalreNix
{



    public partial class OpRepository : Repository<Op>
    {
        public List<LineaDocumentoDTO> GetLineasPersona(string persona)
        {

            List<LineaDocumentoDTO> listaRet = new List<LineaDocumentoDTO>();

            // Header and closure line are matched on the pair Fk_serie plus Numero, so one header
            // with several lines yields one row per line.
            var q = from f in db.V_Op
                    join lin in db.V_OpCierres
                    on new { f.Fk_serie, f.Numero } equals new { lin.Fk_serie, lin.Numero }
                    where f.Fk_persona == persona
                    select new { f.Fk_centro, f.Desc_centro, f.Fk_persona, f.NombreCompleto, fecha = f.Fecha, lin };

            var listQ = q.ToList();

            // The ids are gathered in memory so that Contains can be sent to the database as a
            // single list filter.
            List<Guid> ids = listQ.Select(x => x.lin.Id).ToList();

            var dicEstadosDOCLIN = (from V_DocLinEstados x in db.V_DocLinEstados
                                    where ids.Contains(x.Id)
                                    select x
).ToDictionary(x => x.Id, y => y);



            foreach (var item in listQ)
            {

                // Line fields come from the MC_Olds mapping, then centre, person and date are
                // copied from the header row of the join.
                LineaDocumentoDTO auxLin = item.lin.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);

                auxLin.SerieTipoDoc = "OP";

                auxLin.Fk_centro = item.Fk_centro;
                auxLin.Desc_centro = item.Desc_centro;
                auxLin.Fk_persona = item.Fk_persona;
                auxLin.NombreCompleto = item.NombreCompleto;
                auxLin.Fecha_hora = item.fecha;

                listaRet.Add(auxLin);
            }

            return listaRet;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public OpRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;

        }

        public Entities db
        {
            get
            {
                // The context is created once on first read and reused, unless the setter supplies
                // another one.
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                    return _db;
                }
                else
                {
                    return _db;
                }


            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get

            {
                // Each read builds a new DataManager from the current variablesConexion.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;

            }
            set
            {
                _dataManager = value;
            }
        }
        public Op GetById(Guid Id)
        {
            // SingleOrDefault gives null when nothing matches and throws if more than one row has
            // the same Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            var aux = db.Ops.SingleOrDefault(e => e.Id == Id);

            return aux != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Op eter = aux.DeSerializa<Op>();
            return Existe(eter.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var retorno = new ObjGlobal();

            try
            {
                var objeto = obj.DeSerializa<Op>();

                // When no Op matches, retorno is returned without Estado or Mensaje being set.
                var elemento = db.Ops.FirstOrDefault(e => e.Id == objeto.Id);

                if (elemento != null)
                {
                    retorno.Estado = true;

                    retorno.Serializa(elemento);

                    return retorno;

                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return.
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;

            }

            return retorno;
        }


        public override ObjGlobal Update(ObjGlobal aux)
        {
            Op eter = aux.DeSerializa<Op>();
            return Update(eter);
        }

        public ObjGlobal Update(Op obj)
        {
            var retorno = new ObjGlobal();

            try
            {
                // ApplyChanges brings the change state carried by obj into the context, and
                // SaveChanges then writes it.
                db.Ops.ApplyChanges(obj);

                db.SaveChanges();

                retorno.Estado = true;
                retorno.Mensaje = "Actualizado correctamente";

                retorno.Serializa(obj);

                return retorno;

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);

                // The Op is serialized on failure too, so the caller gets back the object it sent
                // along with the error.
                retorno.Serializa(obj);

                return retorno;

            }
        }

    }

}
