using System;
using System.Collections.Generic;

namespace BelteFen;

/// <summary>
/// Definición de la configuración por usuario de inventarios cíclicos
/// </summary>
public class InventarioCiclicoConfigDto
{
    public int Id { get; set; }
    public string Id_usuario { get; set; }
    public int Fk_centro { get; set; }
    /// <summary>
    /// Códigos de almacén separados por coma, o null para "todos los autorizados"
    /// </summary>
    public string Almacenes { get; set; }
    /// <summary>
    /// Códigos de artículo separados por coma, o null
    /// </summary>
    public string Articulos_fijos { get; set; }
    /// <summary>
    /// 0 = diario, 1 = semanal, 2 = personalizado
    /// </summary>
    public byte Tipo_intervalo { get; set; }
    /// <summary>
    /// Solo aplica cuando Tipo_intervalo = 2
    /// </summary>
    public int? Intervalo_dias { get; set; }
    /// <summary>
    /// Monday to Friday default to true and the weekend days to false, so a new configuration runs
    /// on weekdays unless it is changed.
    /// </summary>
    public bool Lunes { get; set; } = true;
    public bool Martes { get; set; } = true;
    public bool Miercoles { get; set; } = true;
    public bool Jueves { get; set; } = true;
    public bool Viernes { get; set; } = true;
    public bool Sabado { get; set; } = false;
    public bool Domingo { get; set; } = false;
    public int? Num_articulos { get; set; }
    /// <summary>
    /// 0 = arrastrar al siguiente, 1 = anular, 2 = fijar como artículo prioritario
    /// </summary>
    public byte Politica_pendientes { get; set; }
    public string Id_usuario_revisor { get; set; }
    /// <summary>
    /// A new configuration starts active.
    /// </summary>
    public bool Activo { get; set; } = true;
    public string Usuario { get; set; }
    public DateTime? Fecha_modificacion { get; set; }

    // Campos auxiliares de consulta (no persistidos)
    public string Desc_centro { get; set; }
}

/// <summary>
/// Inventario generado por un ciclo
/// </summary>
public class InventarioCiclicoGeneradoDto
{
    public int Id { get; set; }
    /// <summary>
    /// Stays null when the cycle record exists without a linked stock-count header.
    /// </summary>
    public Guid? Fk_inventario { get; set; }
    public int? Fk_config { get; set; }
    public string Id_usuario { get; set; }
    public int Fk_centro { get; set; }
    /// <summary>
    /// 0 = generado, 1 = notificado pendiente, 2 = completado, 3 = validado, 4 = anulado, 5 = notificado resultado
    /// </summary>
    public byte Estado { get; set; }
    public string Id_usuario_revisor { get; set; }
    public DateTime Fecha_generacion { get; set; }
    public DateTime? Fecha_notificado_pendiente { get; set; }
    public DateTime? Fecha_completado { get; set; }
    public DateTime? Fecha_validacion { get; set; }
    public DateTime? Fecha_anulado { get; set; }
    public DateTime? Fecha_notificado_resultado { get; set; }
    public string Observaciones_revision { get; set; }

    // Campos auxiliares de consulta (no persistidos)
    public string Serie { get; set; }
    public long? Numero { get; set; }
    public DateTime? Fecha { get; set; }
    public string Desc_centro { get; set; }
    /// <summary>
    /// Num_lineas minus Num_lineas_contadas gives the lines still to count. For example, 20 and 15
    /// leave 5.
    /// </summary>
    public int Num_lineas { get; set; }
    public int Num_lineas_contadas { get; set; }
}

/// <summary>
/// Línea candidata de artículo para incluir en un inventario cíclico (calculada en cliente)
/// </summary>
public class InventarioCiclicoCandidatoDto
{
    public string Fk_articulo { get; set; }
    public string Desc_articulo { get; set; }
    public string Fk_almacen { get; set; }
    public int? Inventario_ciclico_dias { get; set; }
    public DateTime? Fecha_ultimo_conteo { get; set; }
    public int? Dias_sin_contar { get; set; }
    /// <summary>
    /// Umbral de variación % por artículo (AtriButilsFT.InventarioCiclicoUmbralPct). Se lee para que
    /// el cliente pueda decidir, después de contar, si la línea debe marcarse como notificable 
    /// a compras (al stock mínimo). Mientras AtriButilsFT no esté poblado con esta propiedad para
    /// los artículos del centro, este campo viene null y la notificación se omite en cliente.
    /// </summary>
    public decimal? Umbral_pct_articulo { get; set; }
}

/// <summary>
/// Filtro para la precarga de candidatos del inventario cíclico
/// </summary>
public class InventarioCiclicoCandidatosFiltroDto
{
    public int Fk_centro { get; set; }
    /// <summary>
    /// Subconjunto de almacenes del usuario (lista vacía = todos)
    /// </summary>
    public List<string> Almacenes { get; set; } = new List<string>();
}

/// <summary>
/// Lote asociado a un artículo en stock (para líneas de inventario cíclico con lote/añada)
/// </summary>
public class InventarioCiclicoLoteDto
{
    public string Articulo { get; set; }
    public string Almacen { get; set; }
    public string Lote { get; set; }
}

/// <summary>
/// Umbral de variación % de un artículo para el inventario cíclico
/// </summary>
public class InventarioCiclicoUmbralArticuloDto
{
    public string Codigo { get; set; }
    public decimal? Umbral_pct { get; set; }
}

/// <summary>
/// Código con su descripción (para los pickers de la configuración)
/// </summary>
public class CodigoDescripcionDto
{
    public string Codigo { get; set; }
    public string Descripcion { get; set; }
}

/// <summary>
/// Descripciones de los artículos/almacenes que entran en el inventario cíclico
/// </summary>
public class InventarioCiclicoDescripcionesDto
{
    /// <summary>
    /// Both lists start empty, so a response with no matches serializes as empty arrays.
    /// </summary>
    public List<CodigoDescripcionDto> Articulos { get; set; } = new List<CodigoDescripcionDto>();
    public List<CodigoDescripcionDto> Almacenes { get; set; } = new List<CodigoDescripcionDto>();
}
