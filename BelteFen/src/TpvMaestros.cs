namespace BelteFen;

/// <summary>
/// Si el TPV se puede usar: hay contratación, y si ya caducó.
/// </summary>
public class TpvEstadoDto
{
    public bool Contratado { get; set; }
    public bool Caducado { get; set; }
    /// <summary>
    /// Like the board status, this starts as "" even though it is nullable.
    /// </summary>
    public string? Mensaje { get; set; } = "";
}

/// <summary>
/// Lo que devuelve el lector con un código de barras leído: el gtin, las teclas que hagan falta para
/// tenerlo (un artículo, o persona y cantidad de una etiqueta de peso) y la cantidad libre que va a
/// cajón, para añadir la línea sin tocar nada.
/// </summary>
public class CodigoTpvDto
{
    public TipoCodigoTpv Tipo { get; set; }
    public ArticuloTpvDto? Articulo { get; set; }
    public PersonaTpvDto? Persona { get; set; }
    public decimal? Cantidad { get; set; }
    public string? Gtin { get; set; }
    /// <summary>
    /// Free text returned with the read.
    /// </summary>
    public string? Motivo { get; set; }
}

/// <summary>
/// A sale item as the terminal needs it. The byte state fields are nullable, so null differs from
/// 0.
/// </summary>
public class ArticuloTpvDto
{
    public string Codigo { get; set; } = "";
    public string? Descripcion { get; set; }
    public decimal? Precio_orientativo { get; set; }
    public bool Recoger_peso_bascula { get; set; }
    public byte? Seleccion_lotes_tpv { get; set; }
    public byte? Estado_tpv { get; set; }
    public byte? Estado { get; set; }
    public bool Articulo_kit { get; set; }
    public string? Fk_envase { get; set; }
    public short? Fito_categoria { get; set; }
    public bool Fito_carnet_aplicador { get; set; }
    public bool Tiene_imagen { get; set; }
}

/// <summary>
/// A customer as the terminal needs it. Representatives occupy five fixed slots rather than a list.
/// </summary>
public class PersonaTpvDto
{
    public string Codigo { get; set; } = "";
    public string? Nombre { get; set; }
    public string? Nif { get; set; }
    public byte? Tarifa { get; set; }
    public bool Tarifa_iva_incluido { get; set; }
    /// <summary>
    /// Null when the customer has no payment method of their own.
    /// </summary>
    public int? Forma_pago { get; set; }
    public decimal? Dto_pp { get; set; }
    public decimal? Dto_esp { get; set; }
    public string? Representante1 { get; set; }
    public string? Representante2 { get; set; }
    public string? Representante3 { get; set; }
    public string? Representante4 { get; set; }
    public string? Representante5 { get; set; }
    public bool Cliente_generico_tpv { get; set; }
    public bool Cliente_puntual_tpv { get; set; }
}

/// <summary>
/// Terminal, con los maestros de la casilla limpios: solo lo que la pantalla pinta ya identificado
/// con su nombre.
/// </summary>
public class TerminalTpvDto
{
    public short Codigo { get; set; }
    public string? Descripcion { get; set; }
    public Tpv_terminalesDto? Configuracion { get; set; }
    public string? Almacen_descripcion { get; set; }
    public string? Cliente_contado_nombre { get; set; }
    public PersonaTpvDto? Cliente_contado { get; set; }
    public string? Cliente_puntual_nombre { get; set; }
    public string? Maquina_balanza_descripcion { get; set; }
    public string? Panel_nombre { get; set; }
}

/// <summary>
/// A panel with its sections and favourites nested, plus the terminals that use it.
/// </summary>
public class PanelTpvDto
{
    public Tpv_panelesDto Panel { get; set; } = new();
    public List<ApartadoTpvDto> Apartados { get; set; } = [];
    /// Terminales que lo usan.
    public List<short> Terminales { get; set; } = [];
}

public class ApartadoTpvDto
{
    public Tpv_paneles_apartadosDto Apartado { get; set; } = new();
    public List<FavoritoTpvDto> Favoritos { get; set; } = [];
}

/// <summary>
/// No_vendible is sent alongside the item so the screen can flag a favourite that cannot currently
/// be sold.
/// </summary>
public class FavoritoTpvDto
{
    public Tpv_paneles_favoritosDto Favorito { get; set; } = new();
    public ArticuloTpvDto? Articulo { get; set; }
    public bool No_vendible { get; set; }
}

/// <summary>
/// Panel para listados: con cuánto dentro y en cuántos terminales se usa.
/// </summary>
public class PanelTpvResumenDto
{
    public int Id { get; set; }
    public string Nombre { get; set; } = "";
    public int Apartados { get; set; }
    public int Favoritos { get; set; }
    public List<short> Terminales { get; set; } = [];
    public DateTime? Fecha_baja { get; set; }
}

/// <summary>
/// Lo que falta por elegir después del total de la venta.
/// </summary>
public class CobroTpvDto
{
    public List<FormaPagoTpvDto> Formas_pago { get; set; } = [];
    public int? Fk_forma_pago_tpv { get; set; }
    /// <summary>
    /// Both limits are nullable, and null means no limit was sent.
    /// </summary>
    public decimal? Tpv_imp_max_efectivo_real { get; set; }
    public decimal? Tpv_imp_max_FS_anonima { get; set; }
}

/// <summary>
/// One payment method with the flags the terminal acts on.
/// </summary>
public class FormaPagoTpvDto
{
    public int Codigo { get; set; }
    public string? Descripcion { get; set; }
    public bool Efectivo { get; set; }
    public bool Abrir_cajon { get; set; }
    public bool Cobrado { get; set; }
    public bool Maquina_automatica_efectivo { get; set; }
    public bool Monedero { get; set; }
}

/// <summary>
/// Petición de fitosanitario con el documento ya cobrado en el cuerpo, para no repasar a mano un
/// formulario tan largo de las combinaciones.
/// </summary>
public class FitoTpvPeticion
{
    public DocDto Documento { get; set; } = new();
    public bool Aplicar { get; set; }
    public string? Contacto { get; set; }
}
