/*
 * Edits one Paths_exp_pdf_docs record, keyed by Serie_tipo_doc with Ubicacion as its required
 * text, and sends it to the service through fhw.ProxiUpdateObjetoGlobal. A single Entitat instance
 * is reused: NuevoDato marks it Added, Guardar writes the user's code into it only in that state,
 * and both validation methods branch on that change-tracking state. Results are reported as
 * entries in LiteralManager.LiteralList rather than as return values.
 */
using Aplicacion.SolrelorService;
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
    class Paths_exp_pdf_docsModel : BaseModel<Paths_exp_pdf_docs, Paths_exp_pdf_docs>
    {
        private Paths_exp_pdf_docs _Entitat;
        public override Paths_exp_pdf_docs Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Paths_exp_pdf_docs; }
        }

        /// <summary>
        /// Rows listed for this type; Borrar removes a deleted record from here, and being an
        /// ObservableCollection, the change is raised to anything bound to it.
        /// </summary>
        private ObservableCollection<Paths_exp_pdf_docs> _colDatos = new ObservableCollection<Paths_exp_pdf_docs>();

        public override ObservableCollection<Paths_exp_pdf_docs> ColDatos
        {
            get { return _colDatos; }
        }

        public Paths_exp_pdf_docsModel()
        {
            _Entitat = new Paths_exp_pdf_docs();
        }

        /// <summary>
        /// Prepara la Entitat para añadir un dato nuevo
        /// </summary>
        public void NuevoDato()
        {
            // Tracking is paused so that marking as Added and blanking the fields below are not
            // recorded as user edits; it restarts at the end with the entity in Added state.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Serie_tipo_doc = "";
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            _Entitat.Ubicacion=null;
        }

        /// <summary>
        /// Guarda los cambios realizados en Entitat en la base de datos
        /// </summary>
        /// <param name="codigo"></param>
        public void Guardar(string codigo)
        {
            try
            {
                // The key is written only for a new record, and an existing record keeps its
                // Serie_tipo_doc. Example: after NuevoDato, Guardar("X") sets the key to "X"
                // before it is checked for emptiness and duplicates.
                if ((Entitat.ChangeTracker.State == ObjectState.Added))
                {
                    Entitat.Serie_tipo_doc = codigo; //Asignación del código escogido por el usuario
                }

                // Nothing is sent when validation fails; the reasons are already in the literal
                // list.
                if (validateEntitat())
                {
                    ObjGlobal objg = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objg);

                    if (!result.Estado)
                    {
                        LiteralManager.LiteralList.AddError(result.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Borra la Entitat y manda actualizar los cambios en la base de datos
        /// </summary>
        public void Borrar()
        {
            try
            {
                // An entity still in Added state has never been stored, so it is not sent for
                // deletion and the error in the else branch is shown instead.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objg = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objg);

                    if (result.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // The list row is matched by key only after the server confirms; First
                        // throws if no row has this key, and the catch below reports that
                        // exception.
                        Paths_exp_pdf_docs aux = _colDatos.Where(obj => obj.Serie_tipo_doc == Entitat.Serie_tipo_doc).First();
                        _colDatos.Remove(aux);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            if ((Entitat.ChangeTracker.State == ObjectState.Added))
            {
                // Both checks run and add their errors independently, and the duplicate query asks
                // the service whether a record with this key already exists.
                if (string.IsNullOrEmpty(Entitat.Serie_tipo_doc))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }

                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Paths_exp_pdf_docs, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un tipo con el codigo seleccionado");
                }
            }

            if (string.IsNullOrEmpty(Entitat.Ubicacion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }

            // Returns false if the literal list holds any error at this point, not only those
            // added by this method.
            return (!LiteralManager.HasErrors());
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Refresca Entitat con los datos actuales de base de datos
        /// </summary>
        /// <param name="codigo"></param>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            // Builds a probe entity carrying only the key and asks the service for the stored
            // record; when Estado is false, _Entitat stays as it was.
            ObjGlobal objg = fhw.ProxiGetByIdGlobal(TipoObjeto.Paths_exp_pdf_docs, new ObjGlobal(new Paths_exp_pdf_docs() { Serie_tipo_doc = codigo }));
            if (objg.Estado)
            {
                _Entitat = objg.DeSerializa<Paths_exp_pdf_docs>();
            }
            // Tracking restarts on whichever instance is now current: the fresh copy on success,
            // or the previous one otherwise.
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            // Both references are cleared after the base cleanup, so any later use of Entitat or
            // ColDatos meets null.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
