using System;
using System.Collections.Generic;
using Aplicacion.SolrelorService;

namespace Aplicacion.Model
{
    /// <summary>
    /// Base de los modelos que trabajan con el servicio del dominio: fhw, el cliente del servicio
    /// que el modelo abre al primer uso y cierra tras cada llamada.
    /// </summary>
    public abstract partial class BaseModel
    {
        protected readonly ServicioClase fhw = new ServicioClase();

        /// <summary>El mismo cliente del servicio, con el nombre que le dan otros modelos.</summary>
        protected ServicioClase gnu
        {
            get { return fhw; }
        }

        /// <summary>Cierra el cliente del servicio al cerrar la pantalla.</summary>
        public virtual void OnClose()
        {
            fhw.Close();
        }
    }

    /// <summary>
    /// Base de los modelos de mantenimiento y de consulta: T es la entidad que se edita (Entitat) y K
    /// el tipo de las filas de la lista (ColDatos), que BaseModelDto llena del servicio por páginas.
    /// Lleva además fhw, el cliente del servicio de los modelos.
    /// </summary>
    public abstract class BaseModel<T, K> : BaseModelDto<T, K>
    {
        protected readonly ServicioClase fhw = new ServicioClase();

        /// <summary>El mismo cliente del servicio, con el nombre que le dan otros modelos.</summary>
        protected ServicioClase gnu
        {
            get { return fhw; }
        }

        public abstract T Entitat { get; }

        /// <summary>
        /// Suelta los avisos de las respuestas pendientes y cierra el cliente del servicio al cerrar
        /// la pantalla.
        /// </summary>
        public new virtual void OnClose()
        {
            base.OnClose();
            fhw.Close();
        }
    }
}
