/*
 * Edits one record that holds three commission group references and is keyed by a Guid Id, and
 * keeps a list of such records in step with the server. Guardar first validates the three
 * references and then saves through fhw.ProxiUpdateObjetoGlobal. On success it refreshes or adds
 * the list row from a server fetch by Id and starts a new record through NuevoDato. BorrarDato
 * deletes the current Entitat and drops its row. Every server result message goes to
 * LiteralManager as information or as an error.
 */
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ComisionesGruposArticuloPersonaModel : BaseModel<Comisiones_grupos_articulo_persona, Comisiones_grupos_articulo_persona>
    {
        private Comisiones_grupos_articulo_persona _Entitat;
        public override Comisiones_grupos_articulo_persona Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.Comisiones_grupos_articulo_persona;

        public override ObservableCollection<Comisiones_grupos_articulo_persona> ColDatos => _colDatos;

        private ObservableCollection<Comisiones_grupos_articulo_persona> _colDatos = new ObservableCollection<Comisiones_grupos_articulo_persona>();

        public ComisionesGruposArticuloPersonaModel()
        {
            _Entitat = new Comisiones_grupos_articulo_persona();
        }

        /// <summary>
        /// Each missing reference adds its own error, so all three can be reported together, and
        /// the result comes from LiteralManager.HasErrors rather than from local flags.
        /// </summary>
        public bool Validar()
        {
            if (
                !Entitat.Fk_grupo_comision_articulo.HasValue)
                LiteralManager.LiteralList.AddError("Grupo comisión artículo obligatorio");

            if (
                !Entitat.Fk_grupo_comision_persona.HasValue)
                LiteralManager.LiteralList.AddError("Grupo comisión persona obligatorio");

            if (
                !Entitat.Fk_grupo_comision_representante.HasValue)
                LiteralManager.LiteralList.AddError("Grupo comisión representante obligatorio");

            return !LiteralManager.HasErrors();
        }

        public void Guardar()
        {

            if (this.Validar())
            {
                ObjGlobal obj = new ObjGlobal(Entitat);
                ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Comisiones_grupos_articulo_persona, obj);
                if (resul.Estado)
                {
                    LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                    // The list row comes from a fresh server fetch by Id, not from Entitat. An
                    // unknown Id adds the fetched object, and a known Id copies it into the
                    // existing row with tracking paused.
                    Comisiones_grupos_articulo_persona existe = _colDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();
                    if (null == existe)
                        _colDatos.Add(GetObjById(Entitat.Id));
                    else
                    {
                        existe.StopTracking();
                        Funciones.CopiaObj(GetObjById(Entitat.Id), existe);
                        existe.StartTracking();
                    }
                    // Entitat is replaced after each successful save, so the next Guardar starts
                    // from an empty record with its own Id.
                    NuevoDato();
                }
                else
                    LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
                fhw.Close();
            }
        }

        public void NuevoDato()
        {
            // A fresh Guid means a record started here never matches an existing list row, so
            // Guardar adds it instead of updating one.
            _Entitat = new Comisiones_grupos_articulo_persona();
            Entitat.Id = Guid.NewGuid();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Comisiones_grupos_articulo_persona, obj);
            if (resul.Estado)
            {
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First throws if no row has Entitat's Id.
                Comisiones_grupos_articulo_persona objBorrar = _colDatos.Where(obj => obj.Id == Entitat.Id).First();
                _colDatos.Remove(objBorrar);
            }
            else
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
        }

        /// <summary>
        /// Refresca _Entitat
        /// </summary>
        /// <param name="codigo"></param>
        internal void RefreshEntity(Guid codigo)
        {
            // Only Entitat is replaced, and the list row with the same Id is left as it was.
            _Entitat = OAS.Servicio.Proxi.Comisiones_grupos_articulo_persona_GetById_AutoClose(codigo);
        }

        public void OnClose()
        {
            base.OnClose();
            // The fields are nulled after base.OnClose, so later save, delete or list calls on
            // this model fail with null references.
            _Entitat = null;
            _colDatos = null;
        }

        /// <summary>
        /// Appends the server's copy of the record with this Id without checking whether the list
        /// already holds it.
        /// </summary>
        public void AddObjById(Guid codigo)
        {
            ColDatos.Add(GetObjById(codigo));
        }

        public Comisiones_grupos_articulo_persona GetObjById(Guid codigo)
        {
            return fhw.Proxi.Comisiones_grupos_articulo_persona_GetById_AutoClose(codigo);
        }
    }
}
