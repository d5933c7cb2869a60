/*
 * Edits one Operario with a string code while listing V_Operarios rows. Tipo reports
 * OperariosView, but writes, free-code lookups, existence checks and reloads pass
 * TipoObjeto.Operarios explicitly. NuevoDato creates a fresh Added instance with a server-supplied
 * code. Guardar and Borrar send the entity through fhw and then reload the shared Operarios
 * collection with OAS.CargaColeccionSiEstaVacia. RefreshEntity replaces the instance from the
 * server, and results and validation failures are reported through LiteralManager.LiteralList.
 */
using System;
using System.ServiceModel;
using CalreNix;
using Newtonsoft.Json;
using Aplicacion.Extensions;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows.Controls;
using System.Windows.Threading;
using Globales;
using BelteFen;
using BeldeDexEntities;

namespace Aplicacion.Model
{
    class OperariosModel : BaseModel<Operario, V_Operarios>
    { 
        private Operario _Entitat;
        public override Operario Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.OperariosView;
            }
        }

        private ObservableCollection<V_Operarios> _colDatos = new ObservableCollection<V_Operarios>();
        public override ObservableCollection<V_Operarios> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }


        public OperariosModel()
        {
            _Entitat = new Operario();
        }

        /// <summary>
        /// A new instance is created, so no field of the previous record carries over. The code
        /// from ProxiGetNumeroLibre is cast to string. Nombre is set to empty, which validation
        /// rejects until it is filled in.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new Operario();
            Entitat.MarkAsAdded();

            Entitat.Codigo = (string)fhw.ProxiGetNumeroLibre(TipoObjeto.Operarios);
            ClearDatos();
            Entitat.StartTracking();
        }


        private void ClearDatos()
        {
            Entitat.Nombre = string.Empty;
        }

        /// <summary>
        /// codigo is applied only for an Added entity. OAS.CargaColeccionSiEstaVacia runs after the
        /// validation block whatever its outcome, so it also runs when validation or the server
        /// save fails. An exception skips it.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }



                if (validateEntitat())
                {
                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Operarios, og);
                    if (!res.Estado)
                    {
                        LiteralManager.LiteralList.AddError(res.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Operarios, true);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();

                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Operarios, og);
                    // On success the matching V_Operarios row is removed by Codigo and the shared
                    // collection is reloaded. If no row matches, First throws, which lands in the
                    // catch.
                    if (res.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information); ;
                        V_Operarios schm = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(schm);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Operarios, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(res.Mensaje, BelteFen.TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La máquina tiene registros que la referencian y no puede ser eliminado");
                }

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// The code and existence checks apply only to Added entities, and the name check applies
        /// in every state. All failures accumulate before the negated LiteralManager.HasErrors() is
        /// returned.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (!Entitat.Codigo.HasValue())
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }

                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Operarios, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un Operario con el codigo seleccionado");
                }
            }
            if (String.IsNullOrEmpty(Entitat.Nombre))
            {
                LiteralManager.LiteralList.AddError("Indique un nombre");
            }
               

            return !LiteralManager.HasErrors();
        }
        /// <summary>
        /// Only an Added entity is refused, since it has not been stored on the server; any other
        /// state may be deleted.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                //no nos pueden borrar algo que no existe en el servidor
                return false;
            }

            return true;
        }

        /// <summary>
        /// There is no Estado check here: the server result is deserialized directly into the new
        /// working entity.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            this.Entitat.StopTracking();

            _Entitat = fhw.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Operarios, new ObjGlobal(new Operario
            {
                Codigo = codigo
            })).DeSerializa<Operario>();

            this.Entitat.StartTracking();
        }

        /// <summary>
        /// Only nulls the entity and the list, so Entitat and ColDatos return null afterwards.
        /// </summary>
        public void OnClose()
        {
            _Entitat = null;
            _colDatos = null;
        }
    }
}
