/*
 * Edits document series keyed by a string Serie, holding one current entity and a list. NuevoDato
 * marks the current instance Added with an empty Serie. Guardar assigns the caller's code to Added
 * records, validates, saves through ProxiUpdateObjetoGlobal, and reloads the shared collection
 * with OAS.CargaColeccionSiEstaVacia. Borrar deletes only records that are not Added and removes
 * their list row by Serie. Errors and exceptions become LiteralManager messages, and exceptions
 * also abort the proxy.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Unlike the other models here, this class is public.
    /// </summary>
    public class SeriesDocumentosSepaModel : BaseModel<Series_documentos_sepa, Series_documentos_sepa>
    {
        #region Variables
        private ObservableCollection<Series_documentos_sepa> _colDatos = new ObservableCollection<Series_documentos_sepa>();

        private Series_documentos_sepa _Entitat;
        #endregion

        #region Propiedades

        public override Series_documentos_sepa Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.Series_documentos_sepa;

        public override ObservableCollection<Series_documentos_sepa> ColDatos => _colDatos;

        #endregion

        #region Constructores
        public SeriesDocumentosSepaModel()
        {
            _Entitat = new Series_documentos_sepa();
        }
        #endregion

        #region Metodos

        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();

            // The empty key fails the Serie check unless Guardar supplies a code.
            Entitat.Serie = String.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        public void Guardar(string codigo)
        {
            try
            {
                // For example, Guardar("A1") on an Added record sets Serie to "A1". Existing
                // records keep their stored Serie.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Serie = codigo;
                }

                if (validateEntitat())
                {
                    ObjGlobal objG = new ObjGlobal(Entitat);
                    ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
                    if (!objRes.Estado)
                    {
                        LiteralManager.LiteralList.AddError(objRes.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // Reloads this type's shared collection after a successful save.
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_documentos_sepa, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                // Any exception, from validation or the save call, aborts the proxy after the
                // message is recorded.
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
                    ObjGlobal objG = new ObjGlobal(Entitat);
                    ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
                    if (objRes.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // The row is matched by Serie. If none matches, First throws, and the
                        // catch below records it and aborts the proxy.
                        var obj = _colDatos.Where(c => c.Serie == Entitat.Serie).First();
                        _colDatos.Remove(obj);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_documentos_sepa, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objRes.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El parámetro tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            // The key and duplicate checks apply only to Added records. The duplicate query still
            // runs when Serie is empty.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (String.IsNullOrEmpty(Entitat.Serie))
                {
                    LiteralManager.LiteralList.AddError("Indique un código de serie");
                }

                if (fhw.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una serie con el codigo seleccionado");
                }
            }

            // The description is required for both new and existing series.
            if (String.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }

            // Any earlier LiteralManager error also makes validation fail.
            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            // A record still in Added state has never been stored, so deletion is refused.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                return false;
            }
            return true;
        }

        public void RefreshEntity(string serie)
        {
            // Tracking is stopped on the old instance and started on the one loaded from the
            // server.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Series_documentos_sepa_GetById_AutoClose(serie);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Hides the base OnClose, calls it, then drops the entity and list references.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
