/*
 * Edits one Accion and its option list, submits saves and deletions through
 * gnu.ProxiUpdateObjetoGlobal, and reports outcomes as messages in LiteralManager.LiteralList
 * instead of throwing. NuevoDato or RefreshEntity supply a tracked entity, AddOpcion and
 * DeleteOpcion edit its options, Guardar validates and submits, and BorrarDato marks everything
 * deleted before submitting. Both validators fail whenever LiteralManager holds any error, even
 * one added before the call. OnClose nulls the entity and collection, so it must be the last call.
 */
namespace Aplicacion.Model
{
    using Aplicacion.Extensions;
    using BelteFen;
    using CalreNix;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    internal class AccionesModel : BaseModel<Accion, Accion>
    {
        private Accion _Entitat;
        private ObservableCollection<Accion> _ColDatos = new ObservableCollection<Accion>();

        public override Accion Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.Accion;
        public override ObservableCollection<Accion> ColDatos => _ColDatos;

        public AccionesModel()
        {
            _Entitat = new Accion();
            OAS.colExpedienteSeccion.Refresh();
            OAS.colExpedienteTareasGenerales.Refresh();
        }

        public void NuevoDato()
        {
            // Replaces the entity and starts change tracking on the new one.
            _Entitat = new Accion();
            ObjectWithChangeTrackerExtensions.StartTracking(this._Entitat);
        }

        public void Guardar()
        {
            try
            {
                if (validateEntitat())
                {
                    // Runs only after validation passes, so format 4 with zero options never
                    // reaches this point.
                    compruebaOpciones();
                    ObjGlobal objeto = new ObjGlobal(Entitat);
                    ObjGlobal resultado = gnu.ProxiUpdateObjetoGlobal(Tipo, objeto);

                    if (resultado.Estado)
                    {
                        // Only the Id from the deserialized reply is copied; the current entity
                        // object is kept.
                        Accion grupo = resultado.DeSerializa<Accion>();
                        Entitat.Id = grupo.Id;
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente");
                    }
                    else
                    {
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    }
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message, TypeLiteralEnum.Error);
            }
        }

        private void compruebaOpciones()
        {
            // Format 4 is the value the messages call the option type; any other format drops all
            // options before saving.
            if (Entitat.Formato_datos_accion != 4)
            {
                eliminaOpciones();
            }
        }

        private void eliminaOpciones()
        {
            // Walks backwards so each Remove leaves the indices still to be visited unchanged.
            // Every option is marked deleted, whatever its tracking state.
            if (Entitat.Accion_opciones != null && Entitat.Accion_opciones.Count > 0)
            {
                for (int index = Entitat.Accion_opciones.Count - 1; index >= 0; index--)
                {
                    Accion_opciones entity = Entitat.Accion_opciones[index];
                    ObjectWithChangeTrackerExtensions.MarkAsDeleted(entity);
                    Entitat.Accion_opciones.Remove(entity);
                }
            }
        }

        public void BorrarDato()
        {
            try
            {
                // Options are marked deleted and removed before the parent, so they go out in the
                // same submitted object.
                eliminaOpciones();
                ObjectWithChangeTrackerExtensions.MarkAsDeleted(Entitat);
                ObjGlobal objeto = new ObjGlobal(Entitat);
                ObjGlobal resultado = gnu.ProxiUpdateObjetoGlobal(Tipo, objeto);

                if (resultado.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                }
                else
                {
                    LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        public void AddOpcion(string descripcion, short? motivo, bool GeneraNC)
        {
            if (validateOpcion(descripcion))
            {
                // si existe la opción, actualizamos sus datos
                Accion_opciones opcion = Entitat.Accion_opciones.FirstOrDefault(x => x.Descripcion == descripcion);
                if (opcion == null)
                {
                    // si no existe, añadmos uno nuevo
                    opcion = new Accion_opciones();
                    opcion.Descripcion = descripcion;
                    Entitat.Accion_opciones.Add(opcion);
                }

                opcion.Fk_mot_devolucion = motivo;
                opcion.Genera_nc = GeneraNC;
            }
        }

        public void DeleteOpcion(long codigo)
        {
            // First throws if no option has this Id.
            Accion_opciones opcion = Entitat.Accion_opciones.First(x => x.Id == codigo);
            // Options in Added state are only dropped from the list; all others are also marked
            // deleted.
            if (opcion.ChangeTracker.State != ObjectState.Added)
            {
                opcion.MarkAsDeleted();
            }
            Entitat.Accion_opciones.Remove(opcion);
        }

        private bool validateOpcion(string descripcion)
        {
            if (Entitat.Formato_datos_accion != 4)
            {
                LiteralManager.LiteralList.AddError("Solo se pueden añadir opciones si la acción es de tipo Opción");
            }
            return !LiteralManager.HasErrors();
        }

        private bool validateEntitat()
        {
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique el campo descripción");
            }
            // For example, format 4 with an empty option list adds an error and the save is
            // refused.
            if (Entitat.Formato_datos_accion == 4 && Entitat.Accion_opciones.Count == 0)
            {
                LiteralManager.LiteralList.AddError("Si la acción es de tipo Opción debe añadir por lo menos una opción");
            }
            return !LiteralManager.HasErrors();
        }

        public void RefreshEntity(long codigo)
        {
            // Tracking stops on the old instance before it is replaced by the freshly loaded one.
            this._Entitat.StopTracking();
            this._Entitat = gnu.ProxiGetByIdIncludesGlobal(TipoObjeto.Accion, new ObjGlobal(codigo)).DeSerializa<Accion>();
            ObjectWithChangeTrackerExtensions.StartTracking(this._Entitat);
        }

        public void OnClose()
        {
            base.OnClose();
            this._Entitat = null;
            this._ColDatos = null;
        }
    }
}
