/*
 * Edits one record at a time and keeps a collection of records in step with the server. Guardar
 * and BorrarDato both send the current record through the same update call. On success they post
 * the server's message and then change the collection; on failure they post only the message as an
 * error. NuevoDato and RefreshEntity replace the record being edited, and OnClose clears both
 * fields.
 */
using BelteFen;
using CalreNix;
using MilaRo.DataModel.Repository;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class PrimasArticuloMaquinaModel : BaseModel<Primas_articulo_maquina, Primas_articulo_maquina>
    {
        /// <summary>
        /// The record being edited. NuevoDato, RefreshEntity and OnClose replace it rather than
        /// change it.
        /// </summary>
        Primas_articulo_maquina _Entitat;
        public override Primas_articulo_maquina Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.Primas_articulo_maquina;
        public override ObservableCollection<Primas_articulo_maquina> ColDatos => _colDatos;
        private ObservableCollection<Primas_articulo_maquina> _colDatos = [];
        public PrimasArticuloMaquinaModel()
        {
            _Entitat = new Primas_articulo_maquina();
        }
        /// <summary>
        /// Saves the current record, then reloads it by Id from the server and puts that copy into
        /// the collection instead of the edited object.
        /// </summary>
        public void Guardar()
        {
            var obj = new ObjGlobal(Entitat);

            var resposta = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Primas_articulo_maquina, obj);
            if (resposta.Estado)
            {
                LiteralManager.LiteralList.Add(resposta.Mensaje,TypeLiteralEnum.Information);
                var aux = Entitat;
                // A match by Id decides the case: no match appends the reloaded record, and a
                // match is overwritten in place so existing references to it stay valid.
                var objOld = _colDatos.Where(p => p.Id == aux.Id).FirstOrDefault();
                if (objOld == null)
                {
                    _colDatos.Add(GetObjetoById(Entitat.Id));
                }
                else
                {
                    // Tracking is paused so that copying the server values is not recorded as user
                    // edits, then resumed.
                    objOld.StopTracking();
                    Funciones.CopiaObj(GetObjetoById(aux.Id), objOld);
                    objOld.StartTracking();
                }
                // After a successful save the editor starts again on a blank record.
                NuevoDato();
            }
            else
            {
                LiteralManager.LiteralList.Add(resposta.Mensaje, TypeLiteralEnum.Error);
            }
        }
        public void NuevoDato()
        {
            _Entitat = new Primas_articulo_maquina();
            // A fresh Guid means the next Guardar finds no match in the collection and appends the
            // record.
            Entitat.Id = Guid.NewGuid();
            Entitat.Fecha_inicio = DateTime.Now;
        }

        public bool CopiarTarifas(string personaOrigen, string personaDestino)
        {
            
            return false; 
        }
        public void BorrarDato()
        {
            // A delete is sent as a record marked deleted, through the same update call Guardar
            // uses.
            Entitat.MarkAsDeleted();
            var obj = new ObjGlobal(Entitat);

            var resposta = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Primas_articulo_maquina, obj);
            if (resposta.Estado)
            {
                LiteralManager.LiteralList.Add(resposta.Mensaje, TypeLiteralEnum.Information);
                // First throws InvalidOperationException if the deleted record is not in the
                // collection.
                var obj2 = _colDatos.Where(obj => obj.Id == Entitat.Id).First();
                _colDatos.Remove(obj2);
            }
            else
            {
                LiteralManager.LiteralList.Add(resposta.Mensaje, TypeLiteralEnum.Error);
            }
        }
        internal void RefreshEntity(Guid codigo)
        {
            this._Entitat = gnu.Proxi.Primas_articulo_maquina_GetById_AutoClose(codigo);
        }
        public void OnClose()
        {
            base.OnClose();
            this._Entitat = null;
            // After OnClose both fields are null, so Guardar, BorrarDato or ColDatos would throw
            // NullReferenceException.
            this._colDatos = null;
        }
        public void AddDescuentoById(Guid codigo)
        {
            ColDatos.Add(GetObjetoById(codigo));
        }
        public Primas_articulo_maquina GetObjetoById(Guid codigo)
        {
            return gnu.Proxi.Primas_articulo_maquina_GetById_AutoClose(codigo);
        }
         
        /// <summary>
        /// Every check runs and adds its own error, so all missing fields are reported together.
        /// The result is whatever LiteralManager.HasErrors reports afterwards.
        /// </summary>
        public bool ValidateEntitat()
        {
            
            if (!OAS.Uow.Articulos.Exist(Entitat.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
            }
            if (!OAS.Uow.Maquinas.Exist(Entitat.Fk_maquina))
            {
                LiteralManager.LiteralList.AddError("Debe especificar maquina");
            }
            if (!Entitat.Fecha_inicio.IsDate())
            {
                LiteralManager.LiteralList.AddError("Debe especificar fecha inicio");
            }
            

            return !LiteralManager.HasErrors();
        }


    }
}
