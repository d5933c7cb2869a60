/*
 * Manages one current Obnero_vino_mosto record and a collection of them, with the server calls
 * that load, save, delete and check the record. Each server call wraps the record in an ObjGlobal
 * tagged with TipoObjeto.Obnero_vino_mosto and goes through gnu. Outcomes are shown by adding
 * messages to LiteralManager.LiteralList. NuevoDato or one of the Refresh methods must set the
 * current record before saving, deleting or validating. OnClose closes an open proxy and clears
 * all held state.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using Globales;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using MelvoTro.Interno;
using MelvoTro.IntraComunitario;

namespace Aplicacion.Model
{
    internal class ObneroVinoMostoModel : BaseModel<Obnero_vino_mosto,Obnero_vino_mosto>
    {
        /// <summary>
        /// The single record that saving, deleting and both validations act on. NuevoDato, the
        /// Refresh methods and OnClose replace it.
        /// </summary>
        private Obnero_vino_mosto _Entitat;
        public override Obnero_vino_mosto Entitat { get { return _Entitat; } }

        public override TipoObjeto Tipo => TipoObjeto.Obnero_vino_mosto;
        public override ObservableCollection<Obnero_vino_mosto> ColDatos { get { return _colDatos; } }
        private ObservableCollection<Obnero_vino_mosto> _colDatos = new ObservableCollection<Obnero_vino_mosto>();

        private IE115TipoUG _IE115_v2 = new IE115TipoUG();
        public IE115TipoUG IE115_v2
        {
          
            get { return _IE115_v2; }
            set
            {
                _IE115_v2 = value;
            }
        }

        private CD815ATypeUG _CD815A = new CD815ATypeUG();
        public CD815ATypeUG CD815A
        {
            get { return _CD815A; }
            set
            {
                _CD815A = value;
            }
        }

        private IE115TipoUG _IE110_v2 = new IE115TipoUG();
       
        public IE115TipoUG IE110_v2
        {
            get { return _IE110_v2; }
            set
            {
                _IE110_v2 = value;
            }
        }

        public ObneroVinoMostoModel()
        {
        }

        /// <summary>
        /// Returns the earliest Fecha among the loaded records.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }

        /// <summary>
        /// Returns the server's validation result for the current record unchanged.
        /// </summary>
        public ObjGlobal ValidadObnero(bool validaObnero)
        {
            ObjGlobal respuesta = new ObjGlobal();
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Obnero_vino_mosto, new ObjGlobal(Entitat));
        }

        /// <summary>
        /// Errors never leave this method: a thrown exception becomes an error message.
        /// </summary>
        public void Guardar()
        {
            try
            {
                ObjGlobal ttg = new ObjGlobal(_Entitat);
                ObjGlobal og = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Obnero_vino_mosto, ttg);
                if (og.Estado == true)
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    // Reloads the saved record with its includes, so the held copy matches what
                    // the server stored.
                    RefreshEntitatById(_Entitat.Id);
                }
                else if (og.Mensaje == "Concurrencia")
                {
                    // This only queues a yes/no question. No forced update is sent from here.
                    LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.YesNo);
                }
                else
                {
                    LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// The id is created on the client, so the record has its key before it is first saved.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new Obnero_vino_mosto();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Fecha = DateTime.Now;
            _Entitat.MarkAsAdded();
            _Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// Loads a stored record with its includes, marks it as added and then gives it a fresh
        /// Guid. A later Guardar then sends it as a new record, separate from the source with the
        /// given id.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(Guid id)
        {
            Obnero_vino_mosto en = new Obnero_vino_mosto() { Id = id };
            ObjGlobal objGlobal = gnu.ProxiGetByIdIncludesGlobal(TipoObjeto.Obnero_vino_mosto, new ObjGlobal(en));
            _Entitat = objGlobal.DeSerializa<Obnero_vino_mosto>();
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
        }

        public void RefreshEntitatById(Guid id)
        {
            Obnero_vino_mosto en = new Obnero_vino_mosto() { Id = id };
            ObjGlobal objGlobal = gnu.ProxiGetByIdIncludesGlobal(TipoObjeto.Obnero_vino_mosto, new ObjGlobal(en));
            _Entitat = objGlobal.DeSerializa<Obnero_vino_mosto>();
        }

        public bool Existe(Guid id)
        {
            return gnu.Proxi.Emcs_ExisteById_AutoClose(id);
        }
        /// <summary>
        /// Replaces the current record with the given object, with no server call.
        /// </summary>
        public void RefreshEntitatByEntitat(Obnero_vino_mosto obj)
        {
            _Entitat = obj;
        }
        /// <summary>
        /// Unlike Guardar, this rethrows any exception to the caller. The proxy is closed right
        /// after the delete call, before the result is shown.
        /// </summary>
        public void BorrarDato()
        {
            try
            {
                ObjGlobal objGlobal = new ObjGlobal(_Entitat);
                ObjGlobal obj = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Obnero_vino_mosto, objGlobal);
                gnu.Close();
                if (obj.Estado)
                {
                    // On success the server's own message is shown as information.
                    LiteralManager.LiteralList.Add(obj.Mensaje, TypeLiteralEnum.Information);
                }
                else
                {
                    LiteralManager.LiteralList.Add(obj.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Closes the proxy only when it is Opened. Afterwards Entitat and ColDatos both return
        /// null.
        /// </summary>
        public void OnClose()
        {
            //LIMPIAMOS LAS COLECCIONES EXISTENTES
            if (gnu.Proxi.State == CommunicationState.Opened)
            {
                gnu.Close();
            }
            _Entitat = null;
            ColDatos.Clear();
            _colDatos = null;
        }
        
        public ObjGlobal ValidaObjeto()
        {
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Obnero_vino_mosto, new ObjGlobal(Entitat));
        }
        /// <summary>
        /// Runs the server's delete check on the current record. It does not delete anything.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar()
        {
            return gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Obnero_vino_mosto, new ObjGlobal(Entitat));
        }
    }
}
