using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Las líneas de la cartera de vencimientos (pestaña Líneas de ctlVencimientos): la búsqueda
    /// filtrada pagina la vista V_VencimientosDescripcionesLineas; también carga las de un expediente.
    /// </summary>
    internal class VencimientosLineasModel : BaseModelDto<V_VencimientosDescripcionesLineas, V_VencimientosDescripcionesLineas>
    {
        private readonly ServicioClase fhw = new ServicioClase();
        private readonly ObservableCollection<V_VencimientosDescripcionesLineas> _colDatos = new ObservableCollection<V_VencimientosDescripcionesLineas>();

        public override TipoObjeto Tipo { get { return TipoObjeto.V_VencimientosDescripcionesLineas; } }
        public override ObservableCollection<V_VencimientosDescripcionesLineas> ColDatos { get { return _colDatos; } }

        /// <summary>
        /// Las líneas de vencimientos del expediente dado en ColDatos.
        /// </summary>
        public void getVencimientosLineasExpediente(Guid idExpediente)
        {
            ObjGlobal respuesta = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GET_VENCIMIENTOS_EXPEDIENTE, new ObjGlobal(idExpediente));
            fhw.Close();
            _colDatos.Clear();
            if (!respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                return;
            }
            _colDatos.AddRange(respuesta.DeSerializa<List<V_VencimientosDescripcionesLineas>>() ?? new List<V_VencimientosDescripcionesLineas>());
        }
    }
}
