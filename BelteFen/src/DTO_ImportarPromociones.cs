using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Datos de una línea importada del Excel (una referencia + opcional EAN)
    /// </summary>
    public class Dto_importar_promociones_linea
    {
        public string Modelo { get; set; }
        public string Ean { get; set; }
    }

    /// <summary>
    /// Solicitud de importación última milla de promociones: marca imprimir_docs_ac
    /// en la promoción vigente de cada modelo y opcionalmente da de alta el EAN.
    /// </summary>
    public class Dto_importar_promociones_request
    {
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public bool Imprimir_docs_ac { get; set; }
        public bool Importar_ean { get; set; }
        public bool Sobrescribir { get; set; }
        public bool Simular { get; set; }
        /// <summary>
        /// Starts as an empty list. An explicit JSON null would still replace it with null.
        /// </summary>
        public List<Dto_importar_promociones_linea> Lineas { get; set; } = new List<Dto_importar_promociones_linea>();
    }

    /// <summary>
    /// Resultado de procesar una línea del fichero
    /// </summary>
    public class Dto_importar_promociones_resultado
    {
        public string Modelo { get; set; }
        public string Ean { get; set; }
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// Estado: 0=generar, 1=ya_existe, 2=omitido, 3=error
        /// </summary>
        public byte Estado { get; set; }
        public string Mensaje { get; set; }
        public bool Marcara_imprimir_ac { get; set; }
        public bool Dara_alta_ean { get; set; }
        /// <summary>
        /// Computed on each read from Estado. It has no setter, so serializers only ever write it.
        /// </summary>
        public string Estado_descripcion
        {
            get
            {
                // A byte that names no enum member falls to default and shows an empty string
                // rather than throwing.
                switch ((EstadoImportacionPromocionEnum)Estado)
                {
                    case EstadoImportacionPromocionEnum.Generar: return "Generar";
                    case EstadoImportacionPromocionEnum.YaExiste: return "Ya existe";
                    case EstadoImportacionPromocionEnum.Omitido: return "Omitido";
                    case EstadoImportacionPromocionEnum.Error: return "Error";
                    default: return "";
                }
            }
        }
    }

    /// <summary>
    /// Respuesta de la simulación o importación
    /// </summary>
    public class Dto_importar_promociones_response
    {
        public List<Dto_importar_promociones_resultado> Resultados { get; set; } = new List<Dto_importar_promociones_resultado>();
        /// <summary>
        /// Totals are separate fields and are not computed from Resultados here, so whoever fills
        /// the response must keep them in step with the rows.
        /// </summary>
        public int Total_generar { get; set; }
        public int Total_ya_existe { get; set; }
        public int Total_omitidos { get; set; }
        public int Total_errores { get; set; }
        public bool Simulado { get; set; }
    }
}
