using System;
using System.Collections.Generic;

namespace BelteFen;

public class CuboDefinicionDto
{
    public string Id { get; set; } = "";
    public string Nombre { get; set; } = "";
    public List<CuboEntidadDto> Entidades { get; set; } = new();
    public List<CuboJerarquiaDto> Jerarquias { get; set; } = new();
    public List<CuboMedidaDto> Medidas { get; set; } = new();
    public List<CuboCalculadaDto> Calculadas { get; set; } = new();
    public List<string> EntidadesDefecto { get; set; } = new();
    public bool AdmiteAnyoAnterior { get; set; }
    public bool AdmitePrevision { get; set; }
    /// <summary>
    /// Whether zero means no limit is not set here; IgnorarMaximo on the request bypasses the
    /// limit.
    /// </summary>
    public int MaxFilas { get; set; }
    public List<string> Indicadores { get; set; } = new();
    /// <summary>Medida que define la presencia (filas sin actividad).</summary>
    public string MedidaPresencia { get; set; }
    public CuboOpcionesDto Opciones { get; set; } = new();
    /// <summary>Capacidades del cubo de que dispone el usuario conectado (p. ej. "gestion").</summary>
    public List<string> Capacidades { get; set; } = new();
    /// <summary>Grupos dados por plegados (prefijos de código).</summary>
    public List<string> GruposPlegados { get; set; } = new();
    /// <summary>El cubo admite desglose de detalle.</summary>
    public bool TieneDetalle { get; set; }
}

public class CuboOpcionesDto
{
    public List<CuboOpcionDto> Centros { get; set; } = new();
    public List<CuboEjercicioDto> Ejercicios { get; set; } = new();
    public List<CuboOpcionDto> ClasesGrupoArticulo { get; set; } = new();
    public List<CuboOpcionDto> ClasesGrupoPersona { get; set; } = new();
    public List<CuboOpcionDto> TiposReparto { get; set; } = new();
}

public class CuboOpcionDto
{
    public string Clave { get; set; } = "";
    public string Nombre { get; set; } = "";
}

public class CuboEjercicioDto
{
    public int Codigo { get; set; }
    public DateTime Desde { get; set; }
    public DateTime Hasta { get; set; }
}

public class CuboJerarquiaDto
{
    public string Id { get; set; } = "";
    public string Nombre { get; set; } = "";
    public List<string> Niveles { get; set; } = new();
}

/// <summary>
/// Dates bound the main period; CompararDesde/CompararHasta are an optional second period, separate
/// from AnyoAnterior.
/// </summary>
public class CuboPeticionDto
{
    public DateTime Desde { get; set; }
    public DateTime Hasta { get; set; }
    /// <summary>Centros a imputar. null = todos.</summary>
    public List<int> Centros { get; set; }
    public bool AnyoAnterior { get; set; }
    /// <summary>Periodo de comparación desde/hasta</summary>
    public DateTime? CompararDesde { get; set; }
    public DateTime? CompararHasta { get; set; }
    /// <summary>Clase de los grupos de artículo al desglosar por línea de actividad</summary>
    public string ClaseGrupoArticulo { get; set; }
    /// <summary>Clase de los grupos de persona al desglosar por persona</summary>
    public string ClaseGrupoPersona { get; set; }
    /// <summary>Ignorar el máximo de filas del cubo</summary>
    public bool IgnorarMaximo { get; set; }
    /// <summary>Filtros por atributo</summary>
    public List<CuboFiltroDto> Filtros { get; set; }
    /// <summary>Ejes: una entrada por eje</summary>
    public List<string> Entidades { get; set; } = new();
    /// <summary>
    /// Grouping mode sent as free text; "combinar" is the default.
    /// </summary>
    public string ModoGrupos { get; set; } = "combinar";
    /// <summary>Reparto de gastos generales. Null = no calcular reparto</summary>
    public short? TipoReparto { get; set; }
    /// <summary>Medidas a calcular</summary>
    public List<string> Medidas { get; set; }
}

/// <summary>Condición de filtro sobre un campo del cubo</summary>
public class CuboFiltroDto
{
    /// <summary>Campo por el que se filtra</summary>
    public string Campo { get; set; } = "";
    /// <summary>Códigos a considerar</summary>
    public List<string> Incluir { get; set; }
    /// <summary>Códigos a excluir</summary>
    public List<string> Excluir { get; set; }
    /// <summary>Filtro de texto (p. ej. persona por nombre)</summary>
    public CuboFiltroTextoDto Texto { get; set; }
}

/// <summary>Condiciones de texto de un filtro, combinadas en AND o OR</summary>
public class CuboFiltroTextoDto
{
    /// <summary>true = todas las condiciones han de cumplirse (AND); false = basta una (OR)</summary>
    public bool Todas { get; set; } = true;
    public List<CuboCondicionTextoDto> Condiciones { get; set; } = new();
}

/// <summary>Una condición de texto: el valor y sobre qué se mira (nombre o código de la entidad)</summary>
public class CuboCondicionTextoDto
{
    /// <summary>"nombre" o "codigo"</summary>
    public string Sobre { get; set; } = "codigo";
    /// <summary>
    /// Operator is free text; Valor2 only matters for range operators.
    /// </summary>
    public string Operador { get; set; } = "";
    public string Valor { get; set; } = "";
    /// <summary>Segundo valor cuando el operador es un rango</summary>
    public string Valor2 { get; set; }
}

/// <summary>Una vista guardada en el servidor</summary>
public class CuboVistaDto
{
    public long Id { get; set; }
    public string Nombre { get; set; } = "";
    public bool Global { get; set; }
    /// <summary>De quien esta conectado</summary>
    public bool Propia { get; set; }
    public bool Favorita { get; set; }
    public string Usuario { get; set; }
    public DateTime? Fecha { get; set; }
    /// <summary>La vista tal cual se guardó</summary>
    public string Contenido { get; set; }
}

public class CuboVistasDto
{
    public List<CuboVistaDto> Vistas { get; set; } = new();
    /// <summary>
    /// Whether the user may save views visible to everyone.
    /// </summary>
    public bool PuedeGlobal { get; set; }
}

public class CuboVistaIdDto
{
    public long? Id { get; set; }
}

public class CuboResultadoDto
{
    /// <summary>
    /// Columnar result: every entity Indices array and every measure Valores array has Filas
    /// entries, aligned by row position.
    /// </summary>
    public List<CuboColumnaEntidadDto> Entidades { get; set; } = new();
    public List<CuboColumnaMedidaDto> Medidas { get; set; } = new();
    public int Filas { get; set; }
    public string Aviso { get; set; }
    /// <summary>
    /// Estimated rows are reported alongside Aviso when a result exceeds the limit.
    /// </summary>
    public int FilasEstimadas { get; set; }
    public long Ms { get; set; }
}

public class CuboColumnaEntidadDto
{
    public string Id { get; set; } = "";
    /// <summary>Índice en Claves/Nombres por fila, para no repetir cientos de veces la misma cadena</summary>
    public int[] Indices { get; set; } = System.Array.Empty<int>();
    /// <summary>Códigos y nombres distintos de la columna</summary>
    public List<string> Claves { get; set; } = new();
    /// <summary>
    /// Nombres is parallel to Claves: the same index gives a code and its name.
    /// </summary>
    public List<string> Nombres { get; set; } = new();
}

public class CuboColumnaMedidaDto
{
    public string Id { get; set; } = "";
    /// <summary>
    /// Doubles, not decimals, to keep large numeric arrays compact on the wire.
    /// </summary>
    public double[] Valores { get; set; } = System.Array.Empty<double>();
}

public class CuboAvisoDto
{
    public bool Grave { get; set; }
    public string Tipo { get; set; }
    public string Texto { get; set; } = "";
    public List<CuboAvisoElementoDto> Elementos { get; set; } = new();
}

public class CuboAvisoElementoDto
{
    public string Codigo { get; set; } = "";
    public string Nombre { get; set; }
    /// <summary>Grupos del árbol del elemento</summary>
    public string Grupos { get; set; } = "";
    public decimal Importe { get; set; }
    /// <summary>Solo en los elementos por fecha: el día del cargo</summary>
    public DateTime? Fecha { get; set; }
    public decimal? PorcentajeReparto { get; set; }
    public decimal? ImporteReparto { get; set; }
}

/// <summary>Desglose de detalle del cubo</summary>
public class CuboDetalleDto
{
    public List<CuboDetalleColumnaDto> Columnas { get; set; } = new();
    /// <summary>Filas con un valor por columna</summary>
    public List<object[]> Filas { get; set; } = new();
    public bool Truncado { get; set; }
}
