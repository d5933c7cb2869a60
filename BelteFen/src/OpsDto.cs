/*
 * Request, option and row shapes for ops. A save request wraps an OpDoc with option flags and an
 * optional reason text. A priority request addresses one op by serie and number with optional
 * dates. A list filter combines date, centro, serie, articulo and estado criteria with a row cap
 * and three cursor values. OpCuadreFila carries one row with actual and expected quantities.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class OpcionesGuardadoOpDto
    {
        public bool DesviacionAceptada { get; set; } = false;
        public bool LoteExistenteAceptado { get; set; } = false;
        public string MotivoDesviacion { get; set; }
        public bool ForzarConcurrencia { get; set; } = false;
    }

    public class GuardarOpPeticion
    {
        /// <summary>
        /// Both start as new instances, so an object built in code has a non-null Doc and Opciones;
        /// deserialization only leaves them null when the input sets them to null.
        /// </summary>
        public OpDoc Doc { get; set; } = new OpDoc();
        public OpcionesGuardadoOpDto Opciones { get; set; } = new OpcionesGuardadoOpDto();
    }

    public class OpPrioridadPeticion
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public int Prioridad { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_inicio_siguiente { get; set; }
    }

    public class OpListaFiltro
    {
        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }
        public int? Centro { get; set; }
        public string Serie { get; set; }
        public string Articulo { get; set; }
        public string ArticuloComponente { get; set; }
        public List<byte> Estados { get; set; }
        /// <summary>
        /// Defaults to 500 when the caller sends nothing; this class passes 0 or a negative value
        /// through unchanged.
        /// </summary>
        public int Top { get; set; } = 500;
        public DateTime? CursorFecha { get; set; }
        public string CursorSerie { get; set; }
        public long? CursorNumero { get; set; }
    }

    public class OpCuadreFila
    {
        public Guid Fk_op { get; set; }
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public int Fk_centro { get; set; }
        public string Articulo { get; set; }
        public string Tipo { get; set; } = "";
        public string Descripcion { get; set; } = "";
        public string Lote { get; set; }
        public string Almacen { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? CantidadEsperada { get; set; }
        public int? Linea { get; set; }
    }
}
