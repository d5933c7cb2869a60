/*
 * Keeps one Excel update template (Plantilla_actualizacion) in edit, a display list and a buffer
 * of the parameter columns typed on screen. The screen calls ClearListParametros and then
 * SetParametroToList once per parameter row before calling Guardar. Guardar merges that buffer
 * into the template's parameter lines, validates the template and sends it through fhw. NuevoDato
 * starts a template with a code the service reports as free, and RefreshEntity reloads a stored
 * one with its lines. Every result or error is left in LiteralManager for the screen to show.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Plantillas de actualización desde Excel (Plantilla_actualizacion): de qué fila y columnas
    /// del fichero se leen serie, documento y artículo, y de qué columna cada parámetro de
    /// análisis del tipo de sección de la plantilla.
    /// </summary>
    class PlantillasActualizacionModel : BaseModel<Plantilla_actualizacion, Plantilla_actualizacion>
    {
        private Plantilla_actualizacion _Entitat;
        public override Plantilla_actualizacion Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Plantilla_actualizacion; }
        }
        private ObservableCollection<Plantilla_actualizacion> _colDatos = new ObservableCollection<Plantilla_actualizacion>();
        public override ObservableCollection<Plantilla_actualizacion> ColDatos { get { return _colDatos; } }

        /// <summary>Los parámetros leídos de la pantalla, que Guardar deja en la plantilla.</summary>
        private readonly List<ParametroPlantilla> _parametros = new List<ParametroPlantilla>();

        public PlantillasActualizacionModel()
        {
            _Entitat = new Plantilla_actualizacion();
        }

        public void NuevoDato()
        {
            _Entitat = new Plantilla_actualizacion();
            Entitat.MarkAsAdded();
            // The free code is read with as short?, so any result that is not a boxed short gives
            // null and the template gets code 0.
            short? codigolibre = OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.Plantilla_actualizacion) as short?;
            Entitat.Codigo = codigolibre.HasValue ? codigolibre.Value : (short)0;
            Entitat.Fecha = DateTime.Today;
            Entitat.StartTracking();
        }

        /// <summary>Los parámetros de análisis del tipo de sección.</summary>
        public List<ParametroAnalisisDto> GetParametros(string tipoSeccion)
        {
            // A null answer from the service becomes an empty list, so callers can iterate the
            // result without a null check.
            return OAS.Uow.ParametrosAnalisis.GetParametrosBySeccion(tipoSeccion) ?? new List<ParametroAnalisisDto>();
        }

        public void ClearListParametros()
        {
            // Without this clear before reloading the screen rows, the entries from an earlier
            // save stay in the buffer and would be merged again.
            _parametros.Clear();
        }

        public void SetParametroToList(ParametroPlantilla parametro)
        {
            // Duplicates are accepted: when two entries share Fk_parametro, the second loop of
            // AplicaParametros finds the line the first one created, so the last entry's column
            // and maximum win.
            _parametros.Add(parametro);
        }

        /// <summary>
        /// Guarda la plantilla con los parámetros leídos de la pantalla: los que tienen columna
        /// quedan en la plantilla (con su máximo) y los demás se quitan.
        /// </summary>
        public void Guardar(short codigo)
        {
            try
            {
                // Only a new template takes the code passed in; a stored one keeps its key.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                // The lines are merged before validating, so the entity is already changed even
                // when validation then fails. New lines also take Entitat.Codigo, which for a new
                // template must already be set above.
                AplicaParametros();
                if (validateEntitat())
                {
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
                    if (!objGlobalResult.Estado) { LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje); }
                    else { LiteralManager.LiteralList.Add("Guardado correctamente"); }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
        }

        private void AplicaParametros()
        {
            // The loop runs over a copy so that removing lines does not alter the sequence being
            // enumerated. Example: buffer A="b ", B="" and lines A, B, C: B and C are deleted and
            // A is kept.
            foreach (Plantilla_actualizacion_parametro linea in Entitat.Plantilla_actualizacion_parametro.ToList())
            {
                if (!_parametros.Any(p => p.Fk_parametro == linea.Fk_parametro && !string.IsNullOrWhiteSpace(p.Columna)))
                {
                    linea.MarkAsDeleted();
                    Entitat.Plantilla_actualizacion_parametro.Remove(linea);
                }
            }
            foreach (ParametroPlantilla p in _parametros.Where(x => !string.IsNullOrWhiteSpace(x.Columna)))
            {
                Plantilla_actualizacion_parametro linea = Entitat.Plantilla_actualizacion_parametro.FirstOrDefault(x => x.Fk_parametro == p.Fk_parametro);
                if (linea == null)
                {
                    linea = new Plantilla_actualizacion_parametro { Fk_plantilla_actualizacion = Entitat.Codigo, Fk_parametro = p.Fk_parametro };
                    Entitat.Plantilla_actualizacion_parametro.Add(linea);
                }
                // The column is stored trimmed and in upper case: " b" becomes "B".
                linea.Columna_excel = p.Columna.Trim().ToUpper();
                linea.Valor_maximo = p.ValorMax;
            }
        }

        private bool validateEntitat()
        {
            if (string.IsNullOrWhiteSpace(Entitat.Descripcion)) { LiteralManager.LiteralList.AddError("Indique la descripción de la plantilla"); }
            // The duplicate-code query is only made for a new template, whose code could clash
            // with a stored one.
            if (Entitat.ChangeTracker.State == ObjectState.Added &&
                fhw.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe una plantilla con el código seleccionado");
            }
            // HasErrors also counts errors left in LiteralManager before this call, and any of
            // them blocks the save.
            return !LiteralManager.HasErrors();
        }

        public void Borrar()
        {
            try
            {
                // A template that was never saved has nothing to delete, and no message is given.
                if (Entitat.ChangeTracker.State == ObjectState.Added) return;
                Entitat.MarkAsDeleted();
                ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
                if (objGlobalResult.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    // The list row is matched by Codigo, the template's key.
                    Plantilla_actualizacion enLista = _colDatos.FirstOrDefault(obj => obj.Codigo == Entitat.Codigo);
                    if (enLista != null) _colDatos.Remove(enLista);
                }
                else
                {
                    LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
        }

        /// <summary>Recarga la plantilla con sus parámetros.</summary>
        public void RefreshEntity(short codigo)
        {
            // The Includes call also brings the parameter lines. If the read fails, the template
            // in edit stays as it was and only an error is left.
            ObjGlobal res = OAS.Servicio.ProxiGetByIdIncludesGlobal(Tipo, new ObjGlobal(new Plantilla_actualizacion { Codigo = codigo }));
            Plantilla_actualizacion plantilla = res != null && res.Estado ? res.DeSerializa<Plantilla_actualizacion>() : null;
            if (plantilla == null)
            {
                LiteralManager.LiteralList.AddError("No se encuentra la plantilla " + codigo);
                return;
            }
            _Entitat = plantilla;
        }

        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
