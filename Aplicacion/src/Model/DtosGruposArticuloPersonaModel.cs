/*
 * Keeps one editable discount record, which links an article discount group to a person discount
 * group, along with a list of such records. It sends inserts, updates and deletes through
 * fhw.ProxiUpdateObjetoGlobal. Guardar checks the four required fields and saves the record. It
 * then reloads that record from the server by Id, either replacing the matching list row or
 * appending it, and starts a fresh record through NuevoDato. BorrarDato marks the current record
 * deleted, sends it, and removes the list row with the same Id. Outcomes are reported as
 * LiteralManager messages, not as exceptions.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class DtosGruposArticuloPersonaModel : BaseModel<Dtos_grupos_articulo_persona, Dtos_grupos_articulo_persona>
    {
        #region Variables
        private ObservableCollection<Dtos_grupos_articulo_persona> _colDatos = new ObservableCollection<Dtos_grupos_articulo_persona>();

        private Dtos_grupos_articulo_persona _Entitat;
        #endregion

        #region Propiedades
        public override Dtos_grupos_articulo_persona Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.Dtos_grupos_articulo_persona;

        public override ObservableCollection<Dtos_grupos_articulo_persona> ColDatos => _colDatos;

        #endregion

        #region Constructores
        public DtosGruposArticuloPersonaModel()
        {
            _Entitat = new Dtos_grupos_articulo_persona();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Each missing field adds its own error, so all four problems are reported together. The
        /// result is false whenever LiteralManager holds any error, including errors added before
        /// this call.
        /// </summary>
        public bool Validar()
        {
            if (Entitat.Fecha_desde == null)
            {
                Extensions.LiteralManager.LiteralList.AddError("Fecha desde obligatoria");
            }
            if (Entitat.Fecha_hasta == null)
            {
                Extensions.LiteralManager.LiteralList.AddError("Fecha hasta obligatoria");
            }
            if (Entitat.Fk_grupo_dto_articulo == null)
            {
                Extensions.LiteralManager.LiteralList.AddError("Grupo dto artículo obligatorio");
            }
            if (Entitat.Fk_grupo_dto_persona == null)
            {
                Extensions.LiteralManager.LiteralList.AddError("Grupo dto persona obligatorio");
            }

            return !Extensions.LiteralManager.HasErrors();
        }

        public void Guardar()
        {
            if (Validar())
            {
                ObjGlobal objG = new ObjGlobal(Entitat);
                ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
                if (objRes.Estado)
                {
                    Extensions.LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                    // Rows are matched by Id. A miss means the record was just inserted, so the
                    // server copy is appended instead of copied over a row.
                    var getDescuentoModificado = _colDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();

                    if (getDescuentoModificado == null)
                    {
                        _colDatos.Add(GetDescuentoById(Entitat.Id));
                    }
                    else
                    {
                        // Tracking is paused while CopiaObj overwrites the row's properties with
                        // the server copy, then resumed.
                        getDescuentoModificado.StopTracking();
                        Funciones.CopiaObj(GetDescuentoById(Entitat.Id), getDescuentoModificado);
                        getDescuentoModificado.StartTracking();
                    }

                    // After a successful save the editor moves to a new record with a fresh Guid.
                    // The list row already holds the saved data.
                    NuevoDato();
                }
                else
                {
                    Extensions.LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
                }
                // This runs only when validation passed, after the save call, whether or not the
                // save succeeded.
                fhw.Close();
            }
        }

        public void NuevoDato()
        {
            _Entitat = new Dtos_grupos_articulo_persona();
            // Each new record gets a client-generated Guid. Guardar later uses it to find or add
            // the record's list row.
            Entitat.Id = Guid.NewGuid();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();

            ObjGlobal objG = new ObjGlobal(Entitat);
            ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
            if (objRes.Estado)
            {
                Extensions.LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);

                // The record being deleted must be in ColDatos. First throws
                // InvalidOperationException when no row has this Id, and nothing here catches it.
                var obj = _colDatos.Where(c => c.Id == Entitat.Id).First();
                _colDatos.Remove(obj);
            }
            else
            {
                Extensions.LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        internal void RefreshEntity(Guid codigo)
        {
            // The current entity is replaced by the server copy, fetched through
            // OAS.Servicio.Proxi instead of fhw.
            _Entitat = OAS.Servicio.Proxi.Dtos_grupos_articulo_persona_GetById_AutoClose(codigo);
        }

        /// <summary>
        /// Marked new, so it hides the base OnClose and runs only when called through this type.
        /// Afterwards both Entitat and ColDatos are null.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        public void AddDescuentoById(Guid codigo)
        {
            ColDatos.Add(GetDescuentoById(codigo));
        }
        /// <summary>
        /// Shared by Guardar and AddDescuentoById to fetch one record by its Guid.
        /// </summary>
        public Dtos_grupos_articulo_persona GetDescuentoById(Guid codigo)
        {
            return fhw.Proxi.Dtos_grupos_articulo_persona_GetById_AutoClose(codigo);
        }
        #endregion
    }
}
