/*
 * Keeps one editable Series_calidad entity and a local collection of quality series in step with
 * the database. Guardar and BorrarDato send the entity, marked with its change state, through
 * fhw.ProxiUpdateObjetoGlobal under TipoObjeto.TablaSeriesCalidad. They then report the returned
 * message and mirror a successful result into _colDatos, matching items by Serie. NuevoDato and
 * NuevoDatoTotal prepare the entity for a new entry, and OnClose drops both references.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class SeriesCalidadModel : BaseModel<Series_calidad, Series_calidad>
    {
        #region Propertys

        private Series_calidad _Entitat;
        public override Series_calidad Entitat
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
                return TipoObjeto.TablaSeriesCalidad;
            }
        }

        public override ObservableCollection<Series_calidad> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }

        private ObservableCollection<Series_calidad> _colDatos = new ObservableCollection<Series_calidad>();

        #endregion

        #region Constructor

        public SeriesCalidadModel()
        {
            // Starts with an entity so that Guardar and NuevoDato can run before any record is
            // chosen.
            _Entitat = new Series_calidad();
        }

        #endregion

        #region Acciones

        /// <summary>
        /// Guarda los datos del model en la BBDD 
        /// </summary>
        public void Guardar()
        {
            // A series code is required; without one nothing is sent and only an error literal is
            // added.
            if (!Entitat.Serie.HasValue()) { LiteralManager.LiteralList.AddError("Serie en blanco"); return; }
            ObjGlobal og = new ObjGlobal(Entitat);
            // The result carries Estado for success and Mensaje, which is shown as information or
            // as an error.
            ObjGlobal retorno = fhw.ProxiUpdateObjetoGlobal(Tipo, og);
            if (retorno.Estado)
            {
                LiteralManager.LiteralList.Add(retorno.Mensaje, BelteFen.TypeLiteralEnum.Information);
                //si colDatos está vacía, cargar colección
                OAS.CargaColeccionSiEstaVacia(Tipo, true);
                // Serie acts as the key: an item with the same code is updated in place; otherwise
                // the saved entity itself is added, so the list and Entitat then share that
                // instance.
                Series_calidad coincidencia = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (coincidencia == null)
                {
                    //en caso de que no exista, añadir el nuevo objeto
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking is paused so that copying the saved values onto the list item is
                    // not recorded as new changes.
                    coincidencia.StopTracking();
                    Funciones.CopiaObj(Entitat, coincidencia);
                    coincidencia.StartTracking();
                }
            }
            else
            { LiteralManager.LiteralList.Add(retorno.Mensaje, BelteFen.TypeLiteralEnum.Error); }
        }

        /// <summary>
        /// Resetea la Entidad marcándola como nueva y con la serie en blanco
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            // Marked as added so the next Guardar inserts instead of updating, while the other
            // field values stay as a template.
            Entitat.MarkAsAdded();
            Entitat.Serie = "";
            Entitat.StartTracking();
        }

        /// <summary>
        /// Reinicia la entitat creant-ne una de nova
        /// </summary>
        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            // Unlike NuevoDato, the whole entity is replaced, so no field values carry over.
            _Entitat = new Series_calidad();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Elimina los datos de la BBDD
        /// </summary>
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal og = new ObjGlobal(Entitat);
            ObjGlobal retorno = fhw.ProxiUpdateObjetoGlobal(Tipo, og);
            if (retorno.Estado)
            {
                LiteralManager.LiteralList.Add(retorno.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // Expects an item with the deleted Serie in _colDatos, because First throws
                // InvalidOperationException when none matches.
                Series_calidad ObjDeleted = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(ObjDeleted);
                //si colDatos está vacía, cargar colección                    
                OAS.CargaColeccionSiEstaVacia(Tipo, true);
            }
            else
            { LiteralManager.LiteralList.Add(retorno.Mensaje, BelteFen.TypeLiteralEnum.Error); }
        }

        /// <summary>
        /// Funcion llamada cuando se cierra la ventana
        /// </summary>
        public new void OnClose()
        {
            // Declared with new, so this version runs only when called through a
            // SeriesCalidadModel reference; a call through the base type runs only the base
            // OnClose.
            base.OnClose();
            // After this, Entitat and ColDatos return null.
            _Entitat = null;
            _colDatos = null;
        }

        #endregion

    }
}
