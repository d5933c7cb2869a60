using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Modo de cálculo de cantidades del desglose por calidades (Regla de 3 genérica).
    /// </summary>
    public enum DesgloseCosechaModo
    {
        /// <summary>Las cantidades de las hijas se ponen tal cual.</summary>
        Entrada = 0,

        /// <summary>Las cantidades de las hijas se calculan proporcionalmente respecto al padre.</summary>
        Adaptacion = 1
    }

    /// <summary>
    /// Definición de una línea hija del desglose por calidades para un albarán de cosecha.
    /// </summary>
    public class HijoDesgloseCosechaDto
    {
        /// <summary>Código del artículo (producto por calidad) de la línea hija.</summary>
        public string Articulo { get; set; } = "";

        /// <summary>
        /// Fecha is nullable; Kilos is used as given in Entrada mode and as the proportional base
        /// in Adaptación mode.
        /// </summary>
        public System.Nullable<DateTime> Fecha { get; set; }

        public decimal Kilos { get; set; }

        public string Lote { get; set; }

        public string SuReferencia { get; set; }

        public string DocOrigen { get; set; }

        public string SerieDocOrigen { get; set; }

        public string SocioDocOrigen { get; set; }

        public string PortadorNombre { get; set; }

        public string PortadorNif { get; set; }

        public string Persona { get; set; }
    }

    /// <summary>
    /// Petición para desglosar un albarán de cosecha en albaranes hijos (uno por calidad).
    /// El servidor anula el albarán padre y crea uno por cada hijo en estado pendiente, sin
    /// movimiento de stock, siguiendo estrictamente el criterio de la normativa de Cosechas.
    /// </summary>
    public class DesglosarAlbaranCosechaPeticion
    {
        /// <summary>Número del albarán de cosecha padre a desglosar.</summary>
        public long Numero { get; set; }

        /// <summary>Serie del albarán de cosecha padre a desglosar.</summary>
        public string Serie { get; set; } = "";

        /// <summary>Modo de cálculo de cantidades de los hijos (Entrada / Adaptación).</summary>
        public DesgloseCosechaModo Modo { get; set; }

        /// <summary>Desviación en kilos permitida entre la suma de hijos y el padre.</summary>
        public decimal DesviacionKilos { get; set; }

        /// <summary>Desviación en porcentaje permitida entre la suma de hijos y el padre.</summary>
        public decimal DesviacionPorcentaje { get; set; }

        /// <summary>Serie a usar para los albaranes hijos.</summary>
        public string SerieHijos { get; set; } = "";

        /// <summary>
        /// Cantidad por la que se sustituirá la del padre (Adaptación) / a partir de la cual
        /// se origina la desviación (Entrada). Si es nula se usa la medida total del padre.
        /// </summary>
        public System.Nullable<decimal> CantidadPadreCorregida { get; set; }

        /// <summary>
        /// Cantidad original de la medida total del padre (referencia para la desviación).
        /// Si es nula se calcula sumando todas las medidas del padre sin excluir las
        /// de tipo "Mallo anulado".
        /// </summary>
        public System.Nullable<decimal> CantidadOriginalPadre { get; set; }

        /// <summary>Peticiones del usuario para los hijos a crear.</summary>
        public List<HijoDesgloseCosechaDto> Hijos { get; set; } = new List<HijoDesgloseCosechaDto>();

        /// <summary>
        /// Usuario web que lanza el desglose. Lo completa el API (no viene del cliente);
        /// se propaga a cada albarán/pedido hijo para que el common-server use este usuario
        /// en la petición a trazabilidad (igual que en el flujo de pedidos de venta web).
        /// </summary>
        public string UsuarioOrigen { get; set; }
    }

    /// <summary>
    /// Albarán de cosecha hijo creado por el desglose.
    /// </summary>
    public class AlbaranCosechaCreadoDto
    {
        public string Serie { get; set; } = "";

        public long Numero { get; set; }

        /// <summary>Artículo (producto por calidad) del albarán hijo creado.</summary>
        public string Articulo { get; set; } = "";

        public decimal Kilos { get; set; }
    }

    public class CambiarAlmacenAlbaranCosechaPeticion
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public string Almacen { get; set; } = "";
    }

    public class CambiarEstadoDesgloseAlbaranCosechaPeticion
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        /// <summary>Estado como byte (igual que el codificado en el albarán): 0 pendiente, 1 info completa, 2 tránsito, 3 en báscula, 4 finalizado, 5 anulado, 6 oculto.</summary>
        public byte Estado { get; set; }
    }
}
