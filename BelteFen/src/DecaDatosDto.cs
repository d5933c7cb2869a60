/*
 * Carries a partial DECA field set: cargador, transportista, origin and destination places, load,
 * vehicle and service data. Some groups have *_fuente strings beside them. Copia returns a shallow
 * copy.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Datos extraídos (parciales) de un DECA sobre los que se construye la propuesta.
    /// </summary>
    public class DecaDatosDto
    {
        public int Empresa_deca { get; set; }
        public short Ejercicio { get; set; }

        public string Cargador_nombre { get; set; }
        public string Cargador_nif { get; set; }
        public string Cargador_domicilio { get; set; }

        public string Transportista_codigo { get; set; }
        public string Transportista_nombre { get; set; }
        public string Transportista_nif { get; set; }
        public bool Transportista_sin_deca { get; set; }

        /// <summary>
        /// Initialised so that Origen and Destino are non-null on a new instance, although a setter
        /// can still assign null.
        /// </summary>
        public DecaLugar Origen { get; set; } = new DecaLugar();
        public DecaLugar Destino { get; set; } = new DecaLugar();

        public string Origen_fuente { get; set; }
        public string Destino_fuente { get; set; }
        public string Cargador_fuente { get; set; }

        public string Matricula_fuente { get; set; }

        public string Naturaleza { get; set; }
        /// <summary>
        /// Nullable so that an unset weight stays distinct from 0.
        /// </summary>
        public decimal? Peso_kg { get; set; }
        public string Magnitud_alternativa { get; set; }

        public DateTime? Fecha_transporte { get; set; }
        public string Matricula_vehiculo { get; set; }
        public string Matricula_remolque { get; set; }

        public string Autorizacion_especial { get; set; }
        public string Observaciones { get; set; }
        public DateTime? Fecha_fin_servicio { get; set; }

        /// <summary>
        /// MemberwiseClone copies field values, so the copy shares the same Origen and Destino
        /// DecaLugar objects. Editing a place through one instance shows in the other, but
        /// assigning a new DecaLugar to one does not.
        /// </summary>
        public DecaDatosDto Copia() => (DecaDatosDto)this.MemberwiseClone();
    }
}
