/*
 * Edits Dtos_articulo_persona records one at a time and keeps a list of V_Dtos_articulo_persona
 * view rows in step with the server. Entitat is the record being edited, and ColDatos is the list
 * of view rows; the two are linked only by Id. Guardar validates the record, sends it through
 * fhw.ProxiUpdateObjetoGlobal, refetches the saved row by Id to add or refresh it in the list, and
 * then starts a blank record. BorrarDato marks the record deleted, sends it the same way and
 * removes the matching row from the list.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class DtosArticuloPersonaModel : BaseModel<Dtos_articulo_persona, V_Dtos_articulo_persona>
    {
        #region //PROPIEDADES
        Dtos_articulo_persona _Entitat;
        public override Dtos_articulo_persona Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.DtosArticuloPersona; } }
        public override ObservableCollection<V_Dtos_articulo_persona> ColDatos { get { return _colDatos; } }
        ObservableCollection<V_Dtos_articulo_persona> _colDatos = new ObservableCollection<V_Dtos_articulo_persona>();
        #endregion

        #region //CONSTRUCTOR
        public DtosArticuloPersonaModel()
        {
            // The constructor leaves Id unset; NuevoDato is the method that assigns a fresh Guid.
            _Entitat = new Dtos_articulo_persona();
        }
        #endregion

        #region //VALIDACIÓN Y GUARDADO
        /// <summary>
        /// Each missing field adds its own error instead of stopping at the first one, so the user
        /// sees all of them. The result is the negation of LiteralManager.HasErrors().
        /// </summary>
        public Boolean Validar()
        {
            if (!Entitat.Fecha_desde.HasValue) LiteralManager.LiteralList.AddError("Fecha desde obligatoria");
            if (!Entitat.Fecha_hasta.HasValue) LiteralManager.LiteralList.AddError("Fecha hasta obligatoria");
            if (!Entitat.Fk_articulo.HasValue()) LiteralManager.LiteralList.AddError("Artículo obligatorio");
            return !LiteralManager.HasErrors();
        }
        #region CARGAR & GUARDAR
        public void Guardar()
        {
            if (Validar())
            {
                var objGlobal = new ObjGlobal(Entitat);
                var resultado = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Dtos_articulo_persona, objGlobal);
                if (resultado.Estado)
                {
                    LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Information);
                    // The list holds view rows, not the edited entity, so the saved row is
                    // refetched with GetDescuentoById. It is then either appended or copied into
                    // the existing row, with tracking paused around the copy so that the copy is
                    // not tracked as an edit.
                    var obj = _colDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();
                    if (obj == null)
                        _colDatos.Add(GetDescuentoById(Entitat.Id));
                    else
                    {
                        obj.StopTracking();
                        Funciones.CopiaObj(GetDescuentoById(Entitat.Id), obj);
                        obj.StartTracking();
                    }
                    // After a successful save the model moves on to a blank record with a new
                    // Guid.
                    NuevoDato();
                }
                else
                    LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
                // fhw.Close runs after success or failure, but only when validation passed.
                fhw.Close();
            }
        }
        public void NuevoDato()
        {
            _Entitat = new Dtos_articulo_persona();
            Entitat.Id = Guid.NewGuid();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            var objGlobal = new ObjGlobal(Entitat);
            var resultado = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Dtos_articulo_persona, objGlobal);
            if (resultado.Estado)
            {
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Information);
                // First throws when no row in the list has this Id.
                var obj = _colDatos.Where(p => p.Id == Entitat.Id).First();
                _colDatos.Remove(obj);
            }
            else
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
            fhw.Close();
        }
        internal void RefreshEntity(Guid codigo)
        {
            _Entitat = OAS.Servicio.Proxi.Dtos_articulo_persona_GetById_AutoClose(codigo);
            fhw.Close();
        }
        #endregion
        #endregion

        #region-> DESTRUIR CLASE
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion

        #region DESCUENTOS PERSONA
        /// <summary>
        /// Añade descuento en lista por codigo
        /// </summary>
        public void AddDescuentoById(Guid codigo)
        {
            ColDatos.Add(GetDescuentoById(codigo));
        }

        /// <summary>
        /// Obtiene descuento por codigo
        /// </summary>
        public V_Dtos_articulo_persona GetDescuentoById(Guid codigo)
        {
            return fhw.Proxi.V_Dtos_articulo_persona_GetById_AutoClose(codigo);
        }
        #endregion
    }
}
