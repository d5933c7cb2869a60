using System;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Datos de frmEmpresas por el servicio REST: la empresa de trabajo, la actualización de la
    /// base de datos y el bloqueo que impide que dos usuarios la actualicen a la vez.
    /// </summary>
    internal class FrmEmpresasModel
    {
        /// <summary>Aplicación con que se guarda el bloqueo de actualización.</summary>
        public const string NombreAplicacion = "Agrocoop";

        /// <summary>El último bloqueo de actualización de la aplicación, o null si nunca hubo.</summary>
        public BloqueoActualizacionBDDto GetLastActualizacion()
        {
            return OAS.Uow.BloqueoActualizacionBD.GetByAplicacion(NombreAplicacion);
        }

        public ClsEstado<BloqueoActualizacionBDDto> UpdateActualizacion(BloqueoActualizacionBDDto obj)
        {
            var estado = new ClsEstado<BloqueoActualizacionBDDto>();
            try
            {
                estado.Tag = OAS.Uow.BloqueoActualizacionBD.Upsert(obj);
                estado.Estado = estado.Tag != null;
                if (!estado.Estado) estado.Mensaje = "No se ha podido guardar el bloqueo de actualización.";
            }
            catch (Exception ex)
            {
                estado.excepcion = ex;
                estado.Mensaje = ex.Message;
                estado.AddException(ex);
            }
            return estado;
        }

        /// <summary>Elige la empresa con que trabajan todas las peticiones REST.</summary>
        public void SetDatabase(string nom)
        {
            OAS.Uow.SetDatabase(nom);
        }

        /// <summary>Actualiza la base de datos de la empresa elegida.</summary>
        public ClsEstado<bool> ActualizaBBDD()
        {
            return Resultado(() => OAS.Uow.MantenimientoBD.ActualizarEmpresa());
        }

        /// <summary>Actualiza la base de datos común (Melnolix).</summary>
        public ClsEstado<bool> ActualizaBBDDMelnolix()
        {
            return Resultado(() => OAS.Uow.MantenimientoBD.ActualizarBDMelnolix());
        }

        private static ClsEstado<bool> Resultado(Func<MantenimientoBDResultDto> accion)
        {
            var estado = new ClsEstado<bool>();
            try
            {
                var resultado = accion();
                estado.Estado = resultado != null && resultado.Estado;
                estado.Tag = estado.Estado;
                estado.Mensaje = resultado?.Mensaje ?? "El servicio no ha respondido.";
            }
            catch (Exception ex)
            {
                estado.excepcion = ex;
                estado.Mensaje = ex.Message;
                estado.AddException(ex);
            }
            return estado;
        }
    }
}
