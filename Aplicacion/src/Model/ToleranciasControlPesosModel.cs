using System;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Mantenimiento de las tolerancias del control de pesos: la lista se carga por páginas del
    /// servicio (BaseModelDto) y el registro activo se guarda o se borra con el servicio.
    /// </summary>
    internal class ToleranciasControlPesosModel : BaseModel<Tolerancias_control_pesos, Tolerancias_control_pesos>
    {
        private Tolerancias_control_pesos _Entitat;
        private ObservableCollection<Tolerancias_control_pesos> _colDatos = new ObservableCollection<Tolerancias_control_pesos>();

        public override Tolerancias_control_pesos Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.Tolerancias_control_pesos;
        public override ObservableCollection<Tolerancias_control_pesos> ColDatos => _colDatos;

        public ToleranciasControlPesosModel()
        {
            NuevoDato();
        }

        /// <summary>Empieza un registro nuevo, con su Id ya dado.</summary>
        public void NuevoDato()
        {
            _Entitat = new Tolerancias_control_pesos { Id = Guid.NewGuid() };
            _Entitat.StartTracking();
        }

        /// <summary>
        /// Guarda el registro activo. Si el servicio lo acepta, la fila de la lista se pone al
        /// día (o se añade si es nueva); el mensaje del servicio queda en LiteralManager.
        /// </summary>
        public void Guardar()
        {
            ObjGlobal retorno = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
            if (retorno.Estado)
            {
                LiteralManager.LiteralList.Add(retorno.Mensaje, TypeLiteralEnum.Information);
                Tolerancias_control_pesos actual = _colDatos.FirstOrDefault(p => p.Id == Entitat.Id);
                if (actual == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    actual.StopTracking();
                    Funciones.CopiaObj(Entitat, actual);
                    actual.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.AddError(retorno.Mensaje);
            }
            fhw.Close();
        }

        /// <summary>Borra el registro activo y, si el servicio lo borra, lo quita de la lista.</summary>
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal retorno = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
            if (retorno.Estado)
            {
                LiteralManager.LiteralList.Add(retorno.Mensaje, TypeLiteralEnum.Information);
                Tolerancias_control_pesos actual = _colDatos.FirstOrDefault(p => p.Id == Entitat.Id);
                if (actual != null)
                {
                    _colDatos.Remove(actual);
                }
            }
            else
            {
                LiteralManager.LiteralList.AddError(retorno.Mensaje);
            }
            fhw.Close();
        }

        /// <summary>
        /// Vuelve a leer el registro del servicio. Si no lo encuentra, queda el que había.
        /// </summary>
        public void RefreshEntity(Guid id)
        {
            ObjGlobal retorno = fhw.ProxiGetByIdGlobal(Tipo, new ObjGlobal(new Tolerancias_control_pesos { Id = id }));
            if (retorno.Estado)
            {
                _Entitat = retorno.DeSerializa<Tolerancias_control_pesos>();
            }
            fhw.Close();
        }

        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
