using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la pantalla de plantillas de albaranes de cosecha por persona, sección y campaña
    /// (ctlPlantillaAlbLiqPerSecCamp): edita una plantilla (Plantilla_alb_liq_per_sec_camp) y
    /// mantiene la lista paginada de la vista V_Plantilla_alb_liq_per_sec_camp. Las filas se
    /// identifican por su Id (Guid), que se asigna en el cliente al crear la plantilla.
    /// </summary>
    internal class PlantillaAlbLiqPerSecCampModel : BaseModel<Plantilla_alb_liq_per_sec_camp, V_Plantilla_alb_liq_per_sec_camp>
    {
        private Plantilla_alb_liq_per_sec_camp _Entitat;
        public override Plantilla_alb_liq_per_sec_camp Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.Plantilla_alb_liq_per_sec_camp;

        private ObservableCollection<V_Plantilla_alb_liq_per_sec_camp> _colDatos = new ObservableCollection<V_Plantilla_alb_liq_per_sec_camp>();
        public override ObservableCollection<V_Plantilla_alb_liq_per_sec_camp> ColDatos => _colDatos;

        public PlantillaAlbLiqPerSecCampModel()
        {
            _Entitat = new Plantilla_alb_liq_per_sec_camp();
        }

        /// <summary>
        /// Plantilla nueva con su Id ya asignado; el seguimiento empieza después, para que los
        /// valores iniciales no cuenten como cambios.
        /// </summary>
        public void NuevoDato()
        {
            if (_Entitat != null)
                _Entitat.StopTracking();
            _Entitat = new Plantilla_alb_liq_per_sec_camp();
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.StartTracking();
        }

        /// <summary>
        /// La plantilla es de una persona en una sección y campaña: las tres son obligatorias. Se
        /// avisa de todas las que falten a la vez.
        /// </summary>
        public bool ValidateEntitat()
        {
            if (!Entitat.Fk_persona.HasValue())
                LiteralManager.LiteralList.AddError("Indique la persona");
            if (!Entitat.Fk_seccion.HasValue)
                LiteralManager.LiteralList.AddError("Indique la sección");
            if (!Entitat.Fk_campanya.HasValue)
                LiteralManager.LiteralList.AddError("Indique la campaña");
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Guarda la plantilla y pone al día su fila de la lista con la vista leída del servicio;
        /// después deja una plantilla nueva para la siguiente entrada.
        /// </summary>
        public void Guardar()
        {
            try
            {
                ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
                if (!respuesta.Estado)
                {
                    LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                    return;
                }
                LiteralManager.LiteralList.Add("Guardado correctamente");
                V_Plantilla_alb_liq_per_sec_camp fila = fhw.Proxi.V_Plantilla_alb_liq_per_sec_camp_GetById_AutoClose(Entitat.Id);
                V_Plantilla_alb_liq_per_sec_camp existe = _colDatos.FirstOrDefault(x => x.Id == Entitat.Id);
                if (existe != null)
                    _colDatos.Remove(existe);
                if (fila != null)
                    _colDatos.Add(fila);
                NuevoDato();
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Borra la plantilla activa; una plantilla aún no guardada no se puede borrar.
        /// </summary>
        public void BorrarDato()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                LiteralManager.LiteralList.AddError("Seleccione una plantilla guardada para borrarla");
                return;
            }
            try
            {
                Guid id = Entitat.Id;
                Entitat.MarkAsDeleted();
                ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
                if (respuesta.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
                    V_Plantilla_alb_liq_per_sec_camp fila = _colDatos.FirstOrDefault(x => x.Id == id);
                    if (fila != null)
                        _colDatos.Remove(fila);
                    NuevoDato();
                }
                else
                    LiteralManager.LiteralList.AddError(respuesta.Mensaje);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Sustituye la plantilla en edición por la guardada con ese Id.
        /// </summary>
        public void RefreshEntity(Guid id)
        {
            if (_Entitat != null)
                _Entitat.StopTracking();
            _Entitat = fhw.Proxi.Plantilla_alb_liq_per_sec_camp_GetById_AutoClose(id);
            _Entitat.StartTracking();
        }

        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
