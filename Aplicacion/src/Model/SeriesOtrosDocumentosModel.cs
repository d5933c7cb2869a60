/*
 * Edits one Series_otros_documentos. Guardar inserts or updates it and Borrar deletes it, both
 * through the same ObjGlobal update call on the fhw proxy. Insert mode is detected by
 * ChangeTracker.State being Added. That state decides whether the caller's code is applied,
 * whether code and uniqueness are checked, and whether deletion is refused. Any exception is
 * reported and aborts the shared OAS.Servicio proxy. Each success reloads the shared collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    class SeriesOtrosDocumentosModel : BaseModel<Series_otros_documentos, Series_otros_documentos>
    {
        #region Propiedades

        private Series_otros_documentos _Entitat;
        public override Series_otros_documentos Entitat => _Entitat;

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.SERIE_OTROS_DOCUMENTOS; }
        }

        public override ObservableCollection<Series_otros_documentos> ColDatos
        {
            get { return _colDatos; }
        }
        private ObservableCollection<Series_otros_documentos> _colDatos = new ObservableCollection<Series_otros_documentos>();

        #endregion

        #region Constructor 

        public SeriesOtrosDocumentosModel()
        {
            _Entitat = new Series_otros_documentos();
        }

        #endregion

        #region Métodos

        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new Series_otros_documentos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// In insert mode codigo becomes the series code before validation, so an empty codigo
        /// fails there. In edit mode codigo is ignored.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                //En caso de estar en modo inserción le pasamos el código de serie recibido
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Serie = codigo;
                }

                if (validateEntitat())
                {
                    var obj = new Globales.ObjGlobal(Entitat);
                    var msg = this.fhw.ProxiUpdateObjetoGlobal(this.Tipo, obj);
                    if (!msg.Estado)
                    {
                        LiteralManager.LiteralList.AddError(msg.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.SERIE_OTROS_DOCUMENTOS, true);
                    }
                }
            }
            catch(Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                OAS.Servicio.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // Only an entity still in insert mode, never saved, is refused here. Any other
                // refusal must come back from the service in msg.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();

                    var obj = new Globales.ObjGlobal(Entitat);
                    var msg = this.fhw.ProxiUpdateObjetoGlobal(this.Tipo, obj);

                    if (msg.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if no list entry has this Serie, and the catch below then
                        // reports it and aborts the proxy.
                        var source = _colDatos.Where(obj2 => obj2.Serie == Entitat.Serie).First();
                        _colDatos.Remove(source);

                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.SERIE_OTROS_DOCUMENTOS, true);
                    }
                    else
                        LiteralManager.LiteralList.Add(msg.Mensaje, TypeLiteralEnum.Error);
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La serie tiene registros que la referencian y no puede ser eliminada");
                }

                
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                OAS.Servicio.Proxi.Abort();
            }
        }

        /// <summary>
        /// Collects every problem rather than stopping at the first. Example: a new entity with
        /// empty Descripcion and Serie gets both messages, and the existence query still runs with
        /// the empty code.
        /// </summary>
        private bool validateEntitat()
        {
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción de la serie");
            }

            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (string.IsNullOrEmpty(Entitat.Serie))
                {
                    LiteralManager.LiteralList.AddError("Indique un código de serie");
                }

                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.SERIE_OTROS_DOCUMENTOS, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una serie con el codigo seleccionado");
                }
            }

            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }

        /// <summary>
        /// Tracking stops on the replaced entity and starts on the one loaded for codigo, so edits
        /// after the load are recorded.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            _Entitat = OAS.Servicio.Proxi.Series_otros_documentos_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Both fields are null afterwards, so other members fail if called.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();

            _Entitat = null;
            _colDatos = null;
        }

        #endregion
    }
}
