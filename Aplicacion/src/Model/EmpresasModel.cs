/*
 * Holds one Empresa under edit plus a list of Empresa rows, and drives create, save, delete and
 * reload of that entity through fhw calls. Every outcome and validation failure goes into
 * LiteralManager.LiteralList as a message. NuevoDato or RefreshEntity set the working entity and
 * its tracking state, and Guardar and Borrar branch on that state. An Added entity takes the code
 * passed to Guardar, is checked for duplicates and cannot be deleted. OAS.colEmpresas is refreshed
 * only after a successful save or delete.
 */
using System;
using System.ServiceModel;
using CalreNix;
using Newtonsoft.Json;
using Aplicacion.Extensions;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows.Controls;
using System.Windows.Threading;
using Globales;
using BelteFen;
using BeldeDexEntities;

namespace Aplicacion.Model
{
    class EmpresasModel : BaseModel<Empresa, Empresa>
    { 
        /// <summary>
        /// Working entity. NuevoDato and RefreshEntity replace it rather than edit it, and OnClose
        /// sets it to null, after which Entitat returns null.
        /// </summary>
        private Empresa _Entitat;
        public override Empresa Entitat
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
                return TipoObjeto.Empresa;
            }
        }

        private ObservableCollection<Empresa> _colDatos = new ObservableCollection<Empresa>();
        public override ObservableCollection<Empresa> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }


        public EmpresasModel()
        {
            _Entitat = new Empresa();
        }

        /// <summary>
        /// Tracking is stopped on the old instance before the swap, so the new Empresa starts
        /// clean. Its Codigo comes from fhw.ProxiGetNumeroLibre cast to int. It is marked Added, so
        /// Guardar will take its code and run the duplicate check, and only then does tracking
        /// resume.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new Empresa();
            Entitat.Codigo = (int)fhw.ProxiGetNumeroLibre(this.Tipo);
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// The codigo argument is used only while the entity is Added; for an entity loaded by
        /// RefreshEntity it is ignored. Example: after NuevoDato, Guardar(0) sets Codigo to 0,
        /// validation reports the zero code, and nothing is sent.
        /// </summary>
        public void Guardar(int codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }

                if (validateEntitat())
                {
                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(this.Tipo, og);
                    // A failed server result returns early, so the success message and the
                    // OAS.colEmpresas refresh happen only when Estado is true.
                    if (!res.Estado)
                    {
                        LiteralManager.LiteralList.AddError(res.Mensaje);
                        return;
                    }
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    OAS.colEmpresas.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported and the proxy is aborted rather than closed.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Deletion is refused for an Added entity; otherwise the entity is marked Deleted and
        /// sent. On success the row with the same Codigo is removed from ColDatos, and if no row
        /// matches, First throws into the catch. fhw.Close runs after every path, including errors.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();

                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(this.Tipo, og);
                    if (res.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information); ;
                        Empresa schm = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(schm);
                        OAS.colEmpresas.Refresh();
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(res.Mensaje, BelteFen.TypeLiteralEnum.Error);
                    }

                }
                else
                {
                    LiteralManager.LiteralList.AddError("El Empresa tiene registros que lo referencian y no puede ser eliminado");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }

            fhw.Close();
        }

        /// <summary>
        /// Runs every check and records each failure as a message instead of stopping at the first,
        /// then returns the negated LiteralManager.HasErrors(). The server duplicate check runs
        /// only for Added entities.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.Codigo == 0)
            {
                LiteralManager.LiteralList.AddError("Indique un código diferente de 0");
            }

            if (String.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }

            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.Empresa, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una sección con el codigo seleccionado");
                }
            }

            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                //no nos pueden borrar algo que no existe en el servidor
                return false;
            }

            return true;
        }

        /// <summary>
        /// If the server result has Estado false, the old instance is kept and tracking restarts on
        /// it.
        /// </summary>
        public void RefreshEntity(int codigo)
        {
            this.Entitat.StopTracking();

            var res = fhw.ProxiGetByIdGlobal(TipoObjeto.Empresa, new ObjGlobal(new Empresa { Codigo = codigo }));
            if (res.Estado) _Entitat = res.DeSerializa<Empresa>();
            this.Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
