using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace BelteFen;

public class Articulos_codigos_barrasDto 
{
    /// <summary>
    /// Maps the byte code to a label. Code 0 and any code not listed (6 to 255) both give "OTROS",
    /// so the label alone cannot tell them apart.
    /// </summary>
    public string strTipo_codigo { get {
                switch (Tipo_codigo)
                {
                    case 0:
                        return "OTROS";
                    case 1: // GTIN13
                        return "GTIN13";
                    case 2: // GTIN14
                        return "GTIN14";
                    case 3:
                            return "ARTÍCULO";
                        case 4: // UPC13
                            return "UPC13";
                        case 5: // UPC14
                            return "UPC14";
                        default:
                        return "OTROS";
                }

            } }
    /// <summary>
    /// Combines the type label with the code. For example, type 1 with Codigo "X" gives "GTIN13 -
    /// X". A null Codigo gives "GTIN13 - ".
    /// </summary>
    public string DisplayValue
{	
		get
		{return strTipo_codigo + " - " + Codigo;}
}

		/// <summary>
		/// Gets or sets the Codigo
		/// </summary>
		[StringLength(50)]		public string Codigo { get; set; }
		/// <summary>
		/// Gets or sets the Fk_articulo
		/// </summary>
		[StringLength(22)]		public string Fk_articulo { get; set; }
		/// <summary>
		/// Gets or sets the Cantidad
		/// </summary>
		public int Cantidad { get; set; }
		/// <summary>
		/// Gets or sets the Tipo_codigo
		/// </summary>
		public byte Tipo_codigo { get; set; }
}

public class Articulos_grupos_comisionesDto 
{
    public string DisplayValue
{	
		// The short code is printed in decimal with no padding. For example, code 5 with "Frutas"
		// gives "5 - Frutas", and a null Descripcion gives "5 - ".
		get
		{return Codigo.ToString() + " - " + Descripcion;}
}

		/// <summary>
		/// Gets or sets the Codigo
		/// </summary>
		public short Codigo { get; set; }
		/// <summary>
		/// Gets or sets the Descripcion
		/// </summary>
		[StringLength(100)]		public string Descripcion { get; set; }
}

public class Articulos_grupos_dtoDto 
{
    public string DisplayValue
{	
		// The same format as the commission groups: code, " - ", then description, with a null
		// description leaving just "5 - ".
		get
		{return Codigo.ToString() + " - " + Descripcion;}
}

		/// <summary>
		/// Gets or sets the Codigo
		/// </summary>
		public short Codigo { get; set; }
		/// <summary>
		/// Gets or sets the Descripcion
		/// </summary>
		[StringLength(50)]		public string Descripcion { get; set; }
		/// <summary>
		/// Gets or sets the Notas
		/// </summary>
		[StringLength(500)]		public string Notas { get; set; }
}

public class Articulos_kitsDto 
{
    /// <summary>
    /// Price times units, with either null counted as 0. For example, Precio 2.5 and Unidades 4
    /// give 10, and a null Precio gives 0. Porcentaje plays no part in this value.
    /// </summary>
    public decimal Importe{	
		get
		{return Precio.GetValueOrDefault() * Unidades.GetValueOrDefault();}
}

		/// <summary>
		/// Gets or sets the Articulo_kit
		/// </summary>
		[StringLength(22)]		public string Articulo_kit { get; set; }
		/// <summary>
		/// Gets or sets the Articulo_hijo
		/// </summary>
		[StringLength(22)]		public string Articulo_hijo { get; set; }
		/// <summary>
		/// Gets or sets the Unidades
		/// </summary>
		public decimal? Unidades { get; set; }
		/// <summary>
		/// Gets or sets the Porcentaje
		/// </summary>
		public decimal? Porcentaje { get; set; }
		/// <summary>
		/// Gets or sets the Precio
		/// </summary>
		public decimal? Precio { get; set; }
}

public class Articulos_referencia_personaRellenandoParaGridDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Fk_persona
		/// </summary>
		public string Fk_persona { get; set; }
		/// <summary>
		/// Gets or sets the Fk_articulo
		/// </summary>
		public string Fk_articulo { get; set; }
		/// <summary>
		/// Gets or sets the Ref_articulo_persona
		/// </summary>
		public string Ref_articulo_persona { get; set; }
		/// <summary>
		/// Gets or sets the Desc_ref_articulo_persona
		/// </summary>
		public string Desc_ref_articulo_persona { get; set; }
		/// <summary>
		/// Gets or sets the Nombre_etiqueta_caja
		/// </summary>
		public string Nombre_etiqueta_caja { get; set; }
		/// <summary>
		/// Gets or sets the Nombre_etiqueta_palet
		/// </summary>
		public string Nombre_etiqueta_palet { get; set; }
		/// <summary>
		/// Gets or sets the Nombre_etiqueta_caja_clarisoft
		/// </summary>
		public string Nombre_etiqueta_caja_clarisoft { get; set; }
		/// <summary>
		/// Gets or sets the Nombre_etiqueta_palet_clarisoft
		/// </summary>
		public string Nombre_etiqueta_palet_clarisoft { get; set; }
		/// <summary>
		/// Gets or sets the ProveedorHabitual
		/// </summary>
		public string ProveedorHabitual { get; set; }
		/// <summary>
		/// Gets or sets the NombreProveedorHabitual
		/// </summary>
		public string NombreProveedorHabitual { get; set; }
		/// <summary>
		/// Gets or sets the rpt_etiqueta_palet
		/// </summary>
		public string rpt_etiqueta_palet { get; set; }
}

/// <summary>
/// The lists start empty rather than null, so an instance built with no data can be walked or added
/// to directly.
/// </summary>
public class AsientoBorradoPrevisionDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Numero
		/// </summary>
		public int Numero { get; set; }
		/// <summary>
		/// Gets or sets the Fecha
		/// </summary>
		public DateTime Fecha { get; set; }
		/// <summary>
		/// Gets or sets the Bloqueo
		/// </summary>
		public string Bloqueo { get; set; }
		/// <summary>
		/// Gets or sets the VencimientosReabrir
		/// </summary>
		public List<AsientoBorradoVencimientoDto> VencimientosReabrir { get; set; } = new List<AsientoBorradoVencimientoDto>();
		/// <summary>
		/// Gets or sets the EfectosBorrar
		/// </summary>
		public List<AsientoBorradoVencimientoDto> EfectosBorrar { get; set; } = new List<AsientoBorradoVencimientoDto>();
		/// <summary>
		/// Gets or sets the Liquidaciones
		/// </summary>
		public List<string> Liquidaciones { get; set; } = new List<string>();
}

public class AsientoBorradoVencimientoDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Tipo
		/// </summary>
		public string Tipo { get; set; }
		/// <summary>
		/// Gets or sets the SerieTipoDoc
		/// </summary>
		public string SerieTipoDoc { get; set; }
		/// <summary>
		/// Gets or sets the Serie
		/// </summary>
		public string Serie { get; set; }
		/// <summary>
		/// Gets or sets the Numero
		/// </summary>
		public long? Numero { get; set; }
		/// <summary>
		/// Gets or sets the Persona
		/// </summary>
		public string Persona { get; set; }
		/// <summary>
		/// Gets or sets the FechaVencimiento
		/// </summary>
		public DateTime? FechaVencimiento { get; set; }
		/// <summary>
		/// Gets or sets the Importe
		/// </summary>
		public decimal? Importe { get; set; }
}

/// <summary>
/// Lineas and Vencimientos start empty, while Cabecera and ApuntesN43 start null. Code reading this
/// type has to check those two before use.
/// </summary>
public class AsientoCobroPagoDto 
{
		/// <summary>
		/// Gets or sets the Cabecera
		/// </summary>
		public Asientos_cabeceraDto Cabecera { get; set; }
		/// <summary>
		/// Gets or sets the ApuntesN43
		/// </summary>
		public List<N43ApunteConciliadoDto> ApuntesN43 { get; set; }
		/// <summary>
		/// Gets or sets the Lineas
		/// </summary>
		public List<AsientoCobroPagoLineaDto> Lineas { get; set; } = new List<AsientoCobroPagoLineaDto>();
		/// <summary>
		/// Gets or sets the Vencimientos
		/// </summary>
		public List<VencimientoPendienteDto> Vencimientos { get; set; } = new List<VencimientoPendienteDto>();
}

/// <summary>
/// Linea starts as a new empty line and Repartos as an empty list, so neither is null on a fresh
/// instance.
/// </summary>
public class AsientoCobroPagoLineaDto 
{
		/// <summary>
		/// Gets or sets the EsContrapartida
		/// </summary>
		public bool EsContrapartida { get; set; }
		/// <summary>
		/// Gets or sets the Aux_cuenta_contable_debe_haber
		/// </summary>
		public string Aux_cuenta_contable_debe_haber { get; set; }
		/// <summary>
		/// Gets or sets the Aux_num_grupo
		/// </summary>
		public short? Aux_num_grupo { get; set; }
		/// <summary>
		/// Gets or sets the Aux_fecha_vencimiento
		/// </summary>
		public DateTime? Aux_fecha_vencimiento { get; set; }
		/// <summary>
		/// Gets or sets the Linea
		/// </summary>
		public Asientos_lineaDto Linea { get; set; } = new Asientos_lineaDto();
		/// <summary>
		/// Gets or sets the Repartos
		/// </summary>
		public List<Asientos_repartoDto> Repartos { get; set; } = new List<Asientos_repartoDto>();
}

public class N43ApunteConciliadoDto 
{
		/// <summary>
		/// Gets or sets the id
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Gets or sets the fk_id_reg11
		/// </summary>
		public long Fk_id_reg11 { get; set; }
		/// <summary>
		/// Gets or sets the contrapartida_definitiva
		/// </summary>
		public string Contrapartida_definitiva { get; set; }
		/// <summary>
		/// Gets or sets the concepto01_1
		/// </summary>
		public string Concepto01_1 { get; set; }
}

public class AsientosCodigosRepartoShortDto 
{
		/// <summary>
		/// Gets or sets the codigo
		/// </summary>
		public short codigo { get; set; }
		/// <summary>
		/// Gets or sets the descripcion
		/// </summary>
		public string descripcion { get; set; }
}

/// <summary>
/// Lineas starts empty, so a header built with no lines still serialises an empty array.
/// </summary>
public class AsientoIntegrarDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Ejercicio
		/// </summary>
		public short Ejercicio { get; set; }
		/// <summary>
		/// Gets or sets the Numero
		/// </summary>
		public long Numero { get; set; }
		/// <summary>
		/// Gets or sets the Fecha
		/// </summary>
		public DateTime Fecha { get; set; }
		/// <summary>
		/// Gets or sets the Concepto
		/// </summary>
		public string Concepto { get; set; }
		/// <summary>
		/// Gets or sets the Observaciones
		/// </summary>
		public string Observaciones { get; set; }
		/// <summary>
		/// Gets or sets the Lineas
		/// </summary>
		public List<AsientoIntegrarLineaDto> Lineas { get; set; } = new List<AsientoIntegrarLineaDto>();
}

/// <summary>
/// Each line carries its amount in Importe on one side only. The side is inferred from which
/// account field is filled, not from a flag.
/// </summary>
public class AsientoIntegrarLineaDto 
{
    /// <summary>
    /// Returns the debit account when it has any non-blank text, otherwise the credit account. When
    /// both are filled, the debit account wins. When both are blank, the credit value is returned
    /// as it is, which may be null or whitespace.
    /// </summary>
    public string Cuenta{	
		get
		{
        if(string.IsNullOrWhiteSpace(Cuenta_debe)) return Cuenta_haber;
        return Cuenta_debe;}
}
    /// <summary>
    /// Uses the same blank test as Cuenta, so Cuenta and EsDebe always agree on which side was
    /// chosen.
    /// </summary>
    public bool EsDebe{	
		get
		{return !string.IsNullOrWhiteSpace(Cuenta_debe);}
}

		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Num_linea
		/// </summary>
		public long Num_linea { get; set; }
		/// <summary>
		/// Gets or sets the Cuenta_debe
		/// </summary>
		public string Cuenta_debe { get; set; }
		/// <summary>
		/// Gets or sets the Cuenta_haber
		/// </summary>
		public string Cuenta_haber { get; set; }
		/// <summary>
		/// Gets or sets the Importe
		/// </summary>
		public decimal Importe { get; set; }
		/// <summary>
		/// Gets or sets the Concepto
		/// </summary>
		public string Concepto { get; set; }
		/// <summary>
		/// Gets or sets the Repartos
		/// </summary>
		public List<AsientoIntegrarRepartoDto> Repartos { get; set; } = new List<AsientoIntegrarRepartoDto>();
}

public class AsientoIntegrarRepartoDto 
{
		/// <summary>
		/// Gets or sets the Fk_codigo_reparto
		/// </summary>
		public short Fk_codigo_reparto { get; set; }
		/// <summary>
		/// Gets or sets the Importe
		/// </summary>
		public decimal Importe { get; set; }
}

/// <summary>
/// Asientos_linea starts empty. The StringLength limits here apply only where annotation validation
/// is run.
/// </summary>
public class Asientos_cabeceraDto 
{
		/// <summary>
		/// Gets or sets the id
		/// </summary>
		public Guid id { get; set; }
		/// <summary>
		/// Gets or sets the fk_ejercicio_contable
		/// </summary>
		public short fk_ejercicio_contable { get; set; }
		/// <summary>
		/// Gets or sets the observaciones
		/// </summary>
		[StringLength(250)]		public string observaciones { get; set; }
		/// <summary>
		/// Gets or sets the fecha
		/// </summary>
		public DateTime fecha { get; set; }
		/// <summary>
		/// Gets or sets the numero_asiento
		/// </summary>
		public int numero_asiento { get; set; }
		/// <summary>
		/// Gets or sets the Fecha_integracion
		/// </summary>
		public DateTime? Fecha_integracion { get; set; }
		/// <summary>
		/// Gets or sets the Concepto
		/// </summary>
		[StringLength(200)]		public string Concepto { get; set; }
		/// <summary>
		/// Gets or sets the Usuario_modificacion
		/// </summary>
		[StringLength(30)]		public string Usuario_modificacion { get; set; }
		/// <summary>
		/// Gets or sets the Fecha_modificacion
		/// </summary>
		public DateTime? Fecha_modificacion { get; set; }
		/// <summary>
		/// Gets or sets the Fk_asiento_origen
		/// </summary>
		public Guid? Fk_asiento_origen { get; set; }
		/// <summary>
		/// Gets or sets the Ejercicio_origen
		/// </summary>
		public short? Ejercicio_origen { get; set; }
		/// <summary>
		/// Gets or sets the Numero_asiento_origen
		/// </summary>
		public int? Numero_asiento_origen { get; set; }
		/// <summary>
		/// Gets or sets the no_integrar
		/// </summary>
		public bool? no_integrar { get; set; }
		/// <summary>
		/// Gets or sets the Fecha_validar_integracion
		/// </summary>
		public DateTime? Fecha_validar_integracion { get; set; }
		/// <summary>
		/// Gets or sets the Asientos_linea
		/// </summary>
		public List<Asientos_lineaDto> Asientos_linea { get; set; } = new List<Asientos_lineaDto>();
}

public class Asientos_codigos_repartoDto 
{
    /// <summary>
    /// The code as text with no padding. For example, 7 gives "7", not "007".
    /// </summary>
    public string CodigoString{	
		get
		{return codigo.ToString();}
}
    /// <summary>
    /// The code and description joined with " - ". A null descripcion leaves a trailing " - ".
    /// </summary>
    public string DisplayValue
{	
		get
		{return codigo.ToString() + " - " + descripcion;}
}

		/// <summary>
		/// Gets or sets the codigo
		/// </summary>
		public short codigo { get; set; }
		/// <summary>
		/// Gets or sets the descripcion
		/// </summary>
		[StringLength(100)]		public string descripcion { get; set; }
		/// <summary>
		/// Gets or sets the fk_tipo_reparto
		/// </summary>
		public short? fk_tipo_reparto { get; set; }
		/// <summary>
		/// Gets or sets the Fk_seccion
		/// </summary>
		public int? Fk_seccion { get; set; }
		/// <summary>
		/// Gets or sets the Fk_campaña
		/// </summary>
		public int? Fk_campaña { get; set; }
		/// <summary>
		/// Gets or sets the Codigo_alralia
		/// </summary>
		[StringLength(15)]		public string Codigo_alralia { get; set; }
		/// <summary>
		/// Gets or sets the Activo
		/// </summary>
		public bool Activo { get; set; }
}

public class Asientos_cuentas_contablesDto 
{
    public string DisplayValue{	
		// Codigo is already a string, so the null-conditional call only guards against null. A
		// null Codigo gives " - " followed by the description.
		get
		{return Codigo?.ToString() + " - " + Descripcion;}
}

		/// <summary>
		/// Gets or sets the Codigo
		/// </summary>
		[StringLength(12)]		public string Codigo { get; set; }
		/// <summary>
		/// Gets or sets the Descripcion
		/// </summary>
		[StringLength(100)]		public string Descripcion { get; set; }
		/// <summary>
		/// Gets or sets the fk_plantilla1
		/// </summary>
		public short? fk_plantilla1 { get; set; }
		/// <summary>
		/// Gets or sets the fk_plantilla2
		/// </summary>
		public short? fk_plantilla2 { get; set; }
		/// <summary>
		/// Gets or sets the mensaje_aviso
		/// </summary>
		[StringLength(100)]		public string mensaje_aviso { get; set; }
		/// <summary>
		/// Gets or sets the Digitos_ultimo_nivel
		/// </summary>
		public decimal? Digitos_ultimo_nivel { get; set; }
		/// <summary>
		/// Gets or sets the Control_divisa
		/// </summary>
		public bool Control_divisa { get; set; }
		/// <summary>
		/// Gets or sets the Control_fecha_valor
		/// </summary>
		public bool Control_fecha_valor { get; set; }
		/// <summary>
		/// Gets or sets the Control_tipo_documento
		/// </summary>
		public bool Control_tipo_documento { get; set; }
		/// <summary>
		/// Gets or sets the Prevision_cobros_pagos
		/// </summary>
		public bool Prevision_cobros_pagos { get; set; }
		/// <summary>
		/// Gets or sets the Subclase_retencion
		/// </summary>
		[StringLength(2)]		public string Subclase_retencion { get; set; }
		/// <summary>
		/// Gets or sets the Es_ultimo_nivel
		/// </summary>
		public bool Es_ultimo_nivel { get; set; }
		/// <summary>
		/// Gets or sets the Efectos_pendientes
		/// </summary>
		public bool Efectos_pendientes { get; set; }
		/// <summary>
		/// Gets or sets the Reparto_obligatorio
		/// </summary>
		public bool Reparto_obligatorio { get; set; }
		/// <summary>
		/// Gets or sets the Control_inmovilizado
		/// </summary>
		public bool Control_inmovilizado { get; set; }
		/// <summary>
		/// Gets or sets the iniciar_saldo_ejercicio
		/// </summary>
		public bool iniciar_saldo_ejercicio { get; set; }
		/// <summary>
		/// Gets or sets the Asignar_plantilla_centro
		/// </summary>
		public bool? Asignar_plantilla_centro { get; set; }
		/// <summary>
		/// Gets or sets the No_combinar_comodin_personas
		/// </summary>
		public bool? No_combinar_comodin_personas { get; set; }
		/// <summary>
		/// Gets or sets the Tipo_retencion_renta
		/// </summary>
		public byte? Tipo_retencion_renta { get; set; }
}

public class Asientos_tipo_repartoDto 
{
    /// <summary>
    /// The code as text with no padding. For example, 7 gives "7".
    /// </summary>
    public string CodigoString{	
		get
		{return codigo.ToString();}
}
    /// <summary>
    /// The code and description joined with " - ". A null descripcion leaves a trailing " - ".
    /// </summary>
    public string DisplayValue
{	
		get
		{return codigo.ToString() + " - " + descripcion;}
}

		/// <summary>
		/// Gets or sets the codigo
		/// </summary>
		public short codigo { get; set; }
		/// <summary>
		/// Gets or sets the descripcion
		/// </summary>
		[StringLength(50)]		public string descripcion { get; set; }
		/// <summary>
		/// Gets or sets the Tipo_reparto_habitual
		/// </summary>
		public bool Tipo_reparto_habitual { get; set; }
		/// <summary>
		/// Gets or sets the Integracion_alralia
		/// </summary>
		public bool Integracion_alralia { get; set; }
		/// <summary>
		/// Gets or sets the Integracion_alralia_producto
		/// </summary>
		public bool? Integracion_alralia_producto { get; set; }
}

/// <summary>
/// OperariosDestino has no initialiser, so it is null unless the caller sets it.
/// </summary>
public class AsignacionMasivaCalendarioDto 
{
		/// <summary>
		/// Gets or sets the OperarioOrigen
		/// </summary>
		public string OperarioOrigen { get; set; }
		/// <summary>
		/// Gets or sets the Anyo
		/// </summary>
		public int Anyo { get; set; }
		/// <summary>
		/// Gets or sets the OperariosDestino
		/// </summary>
		public List<string> OperariosDestino { get; set; }
}

public class AsistenciaConfiguracionDto 
{
		/// <summary>
		/// Gets or sets the Servidor
		/// </summary>
		public string Servidor { get; set; }
		/// <summary>
		/// Gets or sets the Clave
		/// </summary>
		public string Clave { get; set; }
		/// <summary>
		/// Gets or sets the ClienteVersion
		/// </summary>
		public string ClienteVersion { get; set; }
		/// <summary>
		/// Gets or sets the ClienteFichero
		/// </summary>
		public string ClienteFichero { get; set; }
		/// <summary>
		/// Gets or sets the ClienteSha256
		/// </summary>
		public string ClienteSha256 { get; set; }
		/// <summary>
		/// Gets or sets the ClienteTamanoBytes
		/// </summary>
		public long ClienteTamanoBytes { get; set; }
}

public class AsistenciaPedirDto 
{
		/// <summary>
		/// Gets or sets the RustDeskId
		/// </summary>
		public string RustDeskId { get; set; }
		/// <summary>
		/// Gets or sets the Clave
		/// </summary>
		public string Clave { get; set; }
		/// <summary>
		/// Gets or sets the Equipo
		/// </summary>
		public string Equipo { get; set; }
		/// <summary>
		/// Gets or sets the Descripcion
		/// </summary>
		public string Descripcion { get; set; }
}

public class AsistenciaEstadoDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Gets or sets the Abierta
		/// </summary>
		public bool Abierta { get; set; }
}

public class AsistenciaPedidaDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Gets or sets the LimiteUtc
		/// </summary>
		public DateTime LimiteUtc { get; set; }
}

/// <summary>
/// TipoCambio starts as an empty string rather than null. IdLinea is nullable, so a record can
/// refer to the header alone.
/// </summary>
public class AuditoriaCambioMasivoEscandalloDto 
{
		/// <summary>
		/// Gets or sets the TipoCambio
		/// </summary>
		public string TipoCambio { get; set; } = "";
		/// <summary>
		/// Gets or sets the IdLinea
		/// </summary>
		public Guid? IdLinea { get; set; }
		/// <summary>
		/// Gets or sets the IdCabecera
		/// </summary>
		public Guid IdCabecera { get; set; }
		/// <summary>
		/// Gets or sets the ArticuloEscandallo
		/// </summary>
		public string ArticuloEscandallo { get; set; }
		/// <summary>
		/// Gets or sets the DescripcionEscandallo
		/// </summary>
		public string DescripcionEscandallo { get; set; }
		/// <summary>
		/// Gets or sets the ArticuloComponenteAntiguo
		/// </summary>
		public string ArticuloComponenteAntiguo { get; set; }
		/// <summary>
		/// Gets or sets the ArticuloComponenteNuevo
		/// </summary>
		public string ArticuloComponenteNuevo { get; set; }
		/// <summary>
		/// Gets or sets the CantidadAntigua
		/// </summary>
		public decimal? CantidadAntigua { get; set; }
		/// <summary>
		/// Gets or sets the CantidadNueva
		/// </summary>
		public decimal? CantidadNueva { get; set; }
		/// <summary>
		/// Gets or sets the OrdenAntiguo
		/// </summary>
		public int? OrdenAntiguo { get; set; }
		/// <summary>
		/// Gets or sets the OrdenNuevo
		/// </summary>
		public int? OrdenNuevo { get; set; }
		/// <summary>
		/// Gets or sets the Observaciones
		/// </summary>
		public string Observaciones { get; set; }
		/// <summary>
		/// Gets or sets the Motivo
		/// </summary>
		public string Motivo { get; set; }
}

/// <summary>
/// The three path strings start as empty strings, so they are never null on a new instance unless
/// null is assigned.
/// </summary>
public class BackupInfoDto 
{
		/// <summary>
		/// Gets or sets the NombreFichero
		/// </summary>
		public string NombreFichero { get; set; } = "";
		/// <summary>
		/// Gets or sets the RutaCompleta
		/// </summary>
		public string RutaCompleta { get; set; } = "";
		/// <summary>
		/// Gets or sets the RutaRelativa
		/// </summary>
		public string RutaRelativa { get; set; } = "";
		/// <summary>
		/// Gets or sets the Tamaño
		/// </summary>
		public decimal Tamaño { get; set; }
		/// <summary>
		/// Gets or sets the FechaModificacion
		/// </summary>
		public DateTime FechaModificacion { get; set; }
		/// <summary>
		/// Gets or sets the EsCarpeta
		/// </summary>
		public bool EsCarpeta { get; set; }
}

/// <summary>
/// Dispatch note header whose setters go through SetField, so each assignment of a different value
/// raises a change notice. Cosechas is a plain auto-property and raises none when it is replaced.
/// </summary>
public class BasculaDoc : DtoBase
{
    /// <summary>
    /// Backing fields exist so SetField can compare and store by ref. A property with no field
    /// cannot take part in change notification.
    /// </summary>
    private string _Serie;
    private long _Numero;
    private DateTime? _Fecha;
    private int? _Fk_empresa;
    private int _Fk_centro;
    private string _Codigo_cliente;
    private Guid? _Codigo_direccion_envio;
    private string _Codigo_transportista;
    private string _Matricula;
    private string _Matricula_remolque;
    private int? _Forma_pago;
    private byte? _Tarifa;
    private string _Su_referencia;
    private string _Notas_internas;
    private string _Fk_articulo;
    private string _Articulo_descripcion;
    private string _Fk_almacen;
    private string _Lote;
    private decimal? _Cantidad_con_tara;
    private decimal? _Cantidad_tara;
    private decimal? _Cantidad;
    private decimal? _Precio;
    private byte _Tipo_salida;
    private bool _Generar_dav;
    private DecaEdicionDto _Deca_edicion;
    private string _Fk_serie_copage;
    private bool _Aux_Modificacion;
    private Guid? _Aux_Id_temporal;
    private string _Copage_serie;
    private long? _Copage_numero;
    private string _Dav_serie;
    private long? _Dav_numero;

    /// <summary>
    /// Sums the line quantities, counting a null Cantidad as 0. An empty Cosechas gives 0. Adding
    /// or editing lines raises no change notice for this property or for Ajuste.
    /// </summary>
    public decimal CantidadCosechas{	
		get
		{return Cosechas.Sum(x => x.Cantidad.GetValueOrDefault());}
}
    /// <summary>
    /// The header quantity minus the sum of the lines, with a null header counted as 0. For
    /// example, Cantidad 1000 with lines of 600 and 350 gives 50. A null header with the same lines
    /// gives -950.
    /// </summary>
    public decimal Ajuste{	
		get
		{return Cantidad.GetValueOrDefault() - CantidadCosechas;}
}

		/// <summary>
		/// Gets or sets the Serie
		/// </summary>
		public string Serie { get => _Serie; set => SetField(ref _Serie, value); }
		/// <summary>
		/// Gets or sets the Numero
		/// </summary>
		public long Numero { get => _Numero; set => SetField(ref _Numero, value); }
		/// <summary>
		/// Gets or sets the Fecha
		/// </summary>
		public DateTime? Fecha { get => _Fecha; set => SetField(ref _Fecha, value); }
		/// <summary>
		/// Gets or sets the Fk_empresa
		/// </summary>
		public int? Fk_empresa { get => _Fk_empresa; set => SetField(ref _Fk_empresa, value); }
		/// <summary>
		/// Gets or sets the Fk_centro
		/// </summary>
		public int Fk_centro { get => _Fk_centro; set => SetField(ref _Fk_centro, value); }
		/// <summary>
		/// Gets or sets the Codigo_cliente
		/// </summary>
		public string Codigo_cliente { get => _Codigo_cliente; set => SetField(ref _Codigo_cliente, value); }
		/// <summary>
		/// Gets or sets the Codigo_direccion_envio
		/// </summary>
		public Guid? Codigo_direccion_envio { get => _Codigo_direccion_envio; set => SetField(ref _Codigo_direccion_envio, value); }
		/// <summary>
		/// Gets or sets the Codigo_transportista
		/// </summary>
		public string Codigo_transportista { get => _Codigo_transportista; set => SetField(ref _Codigo_transportista, value); }
		/// <summary>
		/// Gets or sets the Matricula
		/// </summary>
		public string Matricula { get => _Matricula; set => SetField(ref _Matricula, value); }
		/// <summary>
		/// Gets or sets the Matricula_remolque
		/// </summary>
		public string Matricula_remolque { get => _Matricula_remolque; set => SetField(ref _Matricula_remolque, value); }
		/// <summary>
		/// Gets or sets the Forma_pago
		/// </summary>
		public int? Forma_pago { get => _Forma_pago; set => SetField(ref _Forma_pago, value); }
		/// <summary>
		/// Gets or sets the Tarifa
		/// </summary>
		public byte? Tarifa { get => _Tarifa; set => SetField(ref _Tarifa, value); }
		/// <summary>
		/// Gets or sets the Su_referencia
		/// </summary>
		public string Su_referencia { get => _Su_referencia; set => SetField(ref _Su_referencia, value); }
		/// <summary>
		/// Gets or sets the Notas_internas
		/// </summary>
		public string Notas_internas { get => _Notas_internas; set => SetField(ref _Notas_internas, value); }
		/// <summary>
		/// Gets or sets the Fk_articulo
		/// </summary>
		public string Fk_articulo { get => _Fk_articulo; set => SetField(ref _Fk_articulo, value); }
		/// <summary>
		/// Gets or sets the Articulo_descripcion
		/// </summary>
		public string Articulo_descripcion { get => _Articulo_descripcion; set => SetField(ref _Articulo_descripcion, value); }
		/// <summary>
		/// Gets or sets the Fk_almacen
		/// </summary>
		public string Fk_almacen { get => _Fk_almacen; set => SetField(ref _Fk_almacen, value); }
		/// <summary>
		/// Gets or sets the Lote
		/// </summary>
		public string Lote { get => _Lote; set => SetField(ref _Lote, value); }
		/// <summary>
		/// Gets or sets the Cantidad_con_tara
		/// </summary>
		public decimal? Cantidad_con_tara { get => _Cantidad_con_tara; set => SetField(ref _Cantidad_con_tara, value); }
		/// <summary>
		/// Gets or sets the Cantidad_tara
		/// </summary>
		public decimal? Cantidad_tara { get => _Cantidad_tara; set => SetField(ref _Cantidad_tara, value); }
		/// <summary>
		/// Gets or sets the Cantidad
		/// </summary>
		public decimal? Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
		/// <summary>
		/// Gets or sets the Precio
		/// </summary>
		public decimal? Precio { get => _Precio; set => SetField(ref _Precio, value); }
		/// <summary>
		/// Gets or sets the Tipo_salida
		/// </summary>
		public byte Tipo_salida { 
            get => _Tipo_salida; 
            set 
            {
                // SetField returns true only when the stored value changes. The notice for
                // EsSalidaDirecta is raised only then, because that property has no field of its
                // own and bindings would not see it change otherwise.
                if(SetField(ref _Tipo_salida, value))
                    OnPropertyChanged(nameof(EsSalidaDirecta));
            }
        }
			/// <summary>
			/// This is true only when Tipo_salida is 1. Any other value, including the default 0,
			/// counts as not direct.
			/// </summary>
			public bool EsSalidaDirecta => Tipo_salida == 1;
		/// <summary>
		/// Gets or sets the Generar_dav
		/// </summary>
		public bool Generar_dav { get => _Generar_dav; set => SetField(ref _Generar_dav, value); }
		/// <summary>
		/// Gets or sets the Deca_edicion
		/// </summary>
		public DecaEdicionDto Deca_edicion { get => _Deca_edicion; set => SetField(ref _Deca_edicion, value); }
    /// <summary>
		/// Gets or sets the Fk_serie_copage
		/// </summary>
		public string Fk_serie_copage { get => _Fk_serie_copage; set => SetField(ref _Fk_serie_copage, value); }
		/// <summary>
		/// Gets or sets the Aux_Modificacion
		/// </summary>
		public bool Aux_Modificacion { get => _Aux_Modificacion; set => SetField(ref _Aux_Modificacion, value); }
		/// <summary>
		/// Gets or sets the Aux_Id_temporal
		/// </summary>
		public Guid? Aux_Id_temporal { get => _Aux_Id_temporal; set => SetField(ref _Aux_Id_temporal, value); }
    /// <summary>
		/// Gets or sets the Copage_serie
		/// </summary>
		public string Copage_serie { get => _Copage_serie; set => SetField(ref _Copage_serie, value); }
		/// <summary>
		/// Gets or sets the Copage_numero
		/// </summary>
		public long? Copage_numero { get => _Copage_numero; set => SetField(ref _Copage_numero, value); }
		/// <summary>
		/// Gets or sets the Dav_serie
		/// </summary>
		public string Dav_serie { get => _Dav_serie; set => SetField(ref _Dav_serie, value); }
		/// <summary>
		/// Gets or sets the Dav_numero
		/// </summary>
		public long? Dav_numero { get => _Dav_numero; set => SetField(ref _Dav_numero, value); }
		/// <summary>
		/// Gets or sets the Cosechas
		/// </summary>
		public ObservableCollection<LineaCosechaSalidaDto> Cosechas { get; set; } = new ObservableCollection<LineaCosechaSalidaDto>();
}

/// <summary>
/// This class inherits DtoBase, but its auto-properties do not call SetField, so edits to a line
/// raise no change notice.
/// </summary>
public class LineaCosechaSalidaDto : DtoBase
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Serie
		/// </summary>
		public string Serie { get; set; }
		/// <summary>
		/// Gets or sets the Numero
		/// </summary>
		public long Numero { get; set; }
		/// <summary>
		/// Gets or sets the Linea
		/// </summary>
		public short? Linea { get; set; }
		/// <summary>
		/// Gets or sets the Fecha
		/// </summary>
		public DateTime? Fecha { get; set; }
		/// <summary>
		/// Gets or sets the Fk_centro
		/// </summary>
		public int? Fk_centro { get; set; }
		/// <summary>
		/// Gets or sets the Fk_articulo
		/// </summary>
		public string Fk_articulo { get; set; }
		/// <summary>
		/// Gets or sets the Desc_articulo
		/// </summary>
		public string Desc_articulo { get; set; }
		/// <summary>
		/// Gets or sets the Almacen
		/// </summary>
		public string Almacen { get; set; }
		/// <summary>
		/// Gets or sets the Lote
		/// </summary>
		public string Lote { get; set; }
		/// <summary>
		/// Gets or sets the Cantidad
		/// </summary>
		public decimal? Cantidad { get; set; }
		/// <summary>
		/// Gets or sets the Cantidad_neta
		/// </summary>
		public decimal? Cantidad_neta { get; set; }
		/// <summary>
		/// Gets or sets the Precio
		/// </summary>
		public decimal? Precio { get; set; }
		/// <summary>
		/// Gets or sets the Grado
		/// </summary>
		public decimal? Grado { get; set; }
		/// <summary>
		/// Gets or sets the Observaciones
		/// </summary>
		public string Observaciones { get; set; }
}

/// <summary>
/// All four strings are Required. BaseDeDatos has no length limit, while the others do, and Codigo
/// is limited to 2 characters.
/// </summary>
public class BasesDeDatosDto 
{
		/// <summary>
		/// Gets or sets the Codigo
		/// </summary>
		[Required][StringLength(2)]		public string Codigo { get; set; }
		/// <summary>
		/// Gets or sets the Nombre
		/// </summary>
		[Required][StringLength(50)]		public string Nombre { get; set; }
		/// <summary>
		/// Gets or sets the BaseDeDatos
		/// </summary>
		[Required]		public string BaseDeDatos { get; set; } = "";
		/// <summary>
		/// Gets or sets the Descripcion
		/// </summary>
		[Required][StringLength(50)]		public string Descripcion { get; set; } = "";
		/// <summary>
		/// Gets or sets the Fecha_act_bd
		/// </summary>
		public DateTime? Fecha_act_bd { get; set; }
}

/// <summary>
/// Linies starts empty, but Capcelera is null until set.
/// </summary>
public class BoletinCompletDto 
{
		/// <summary>
		/// Gets or sets the Capcelera
		/// </summary>
		public BoletinesDto Capcelera { get; set; }
		/// <summary>
		/// Gets or sets the Linies
		/// </summary>
		public List<Boletines_linDto> Linies { get; set; } = new List<Boletines_linDto>();
}

/// <summary>
/// Both lists start empty, so a request with no lots or parameters still serialises empty arrays
/// rather than nulls.
/// </summary>
public class CalcularValorsRealsRequest 
{
		/// <summary>
		/// Gets or sets the Lots
		/// </summary>
		public List<LotInfoRequest> Lots { get; set; } = new List<LotInfoRequest>();
		/// <summary>
		/// Gets or sets the Parametres
		/// </summary>
		public List<ParametreInfoRequest> Parametres { get; set; } = new List<ParametreInfoRequest>();
}

/// <summary>
/// Fk_articulo and Lote start as empty strings rather than null.
/// </summary>
public class LotInfoRequest 
{
		/// <summary>
		/// Gets or sets the Fk_articulo
		/// </summary>
		public string Fk_articulo { get; set; } = "";
		/// <summary>
		/// Gets or sets the Lote
		/// </summary>
		public string Lote { get; set; } = "";
		/// <summary>
		/// Gets or sets the Cantidad
		/// </summary>
		public decimal Cantidad { get; set; }
}

public class ParametreInfoRequest 
{
		/// <summary>
		/// Gets or sets the Fk_parametro
		/// </summary>
		public int Fk_parametro { get; set; }
		/// <summary>
		/// Gets or sets the Valor_boletin
		/// </summary>
		public decimal? Valor_boletin { get; set; }
		/// <summary>
		/// Gets or sets the Valor_min
		/// </summary>
		public decimal? Valor_min { get; set; }
		/// <summary>
		/// Gets or sets the Valor_max
		/// </summary>
		public decimal? Valor_max { get; set; }
}

/// <summary>
/// Validacio starts as an empty string, while ValorReal stays null until a value is set.
/// </summary>
public class ValorRealResultDto 
{
		/// <summary>
		/// Gets or sets the Fk_parametro
		/// </summary>
		public int Fk_parametro { get; set; }
		/// <summary>
		/// Gets or sets the ValorReal
		/// </summary>
		public decimal? ValorReal { get; set; }
		/// <summary>
		/// Gets or sets the Validacio
		/// </summary>
		public string Validacio { get; set; } = "";
}

public class LotAnalisisData 
{
		/// <summary>
		/// Gets or sets the Fk_parametro
		/// </summary>
		public int Fk_parametro { get; set; }
		/// <summary>
		/// Gets or sets the Valor
		/// </summary>
		public string Valor { get; set; }
		/// <summary>
		/// Gets or sets the CantidadLote
		/// </summary>
		public decimal CantidadLote { get; set; }
}

/// <summary>
/// Lineas has no initialiser, so it is null unless filled. This differs from the other header types
/// here, whose line lists start empty.
/// </summary>
public class CalendarioOperarioConLineasDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Fk_operario
		/// </summary>
		public string Fk_operario { get; set; }
		/// <summary>
		/// Gets or sets the Anyo
		/// </summary>
		public int? Anyo { get; set; }
		/// <summary>
		/// Gets or sets the Lineas
		/// </summary>
		public List<CalendarioOperarioLineaDto> Lineas { get; set; }
}

public class CalendarioOperarioLineaDto 
{
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the Fk_cabecera
		/// </summary>
		public Guid Fk_cabecera { get; set; }
		/// <summary>
		/// Gets or sets the Fecha
		/// </summary>
		public DateTime? Fecha { get; set; }
		/// <summary>
		/// Gets or sets the Fk_perfil_jornada
		/// </summary>
		public string Fk_perfil_jornada { get; set; }
}

public class CalidadFiltroDto 
{
    /// <summary>
    /// Backing field for the lazily created Articulos list. It is null until Articulos is first
    /// read or set.
    /// </summary>
    List<string> _Articulos;
    /// <summary>
    /// Gets or sets the SerieTipoDoc
    /// </summary>
    public string SerieTipoDoc { get; set; }
    /// <summary>
    /// Gets or sets the Persona
    /// </summary>
    public string Persona { get; set; }
    /// <summary>
    /// Gets or sets the Articulos
    /// </summary>
    public List<string> Articulos 
    { 
        // Creates the list on first read, so the getter never returns null. This holds even after
        // null is assigned, because the next read replaces it with a new empty list.
        get => _Articulos ?? (_Articulos = new List<string>());
        set => _Articulos = value;
    }
    /// <summary>
    /// Gets or sets the Serie
    /// </summary>
    public string Serie { get; set; } 
    /// <summary>
    /// Gets or sets the CodigoPlantilla
    /// </summary>
    public string CodigoPlantilla { get; set; }
}

public class CambioCodigoMaestroDto 
{
		/// <summary>
		/// Gets or sets the CodigoOrigen
		/// </summary>
		public string CodigoOrigen { get; set; }
		/// <summary>
		/// Gets or sets the CodigoDestino
		/// </summary>
		public string CodigoDestino { get; set; }
}

/// <summary>
/// Fk_articulo starts as an empty string. The old and new values are nullable, so either side of a
/// change may be absent.
/// </summary>
public class CambioTarifaDto 
{
		/// <summary>
		/// Gets or sets the Fk_articulo
		/// </summary>
		public string Fk_articulo { get; set; } = "";
		/// <summary>
		/// Gets or sets the Descripcion_articulo
		/// </summary>
		public string Descripcion_articulo { get; set; }
		/// <summary>
		/// Gets or sets the Numero_tarifa
		/// </summary>
		public byte Numero_tarifa { get; set; }
		/// <summary>
		/// Gets or sets the Es_compra
		/// </summary>
		public bool Es_compra { get; set; }
		/// <summary>
		/// Gets or sets the Valor_anterior
		/// </summary>
		public decimal? Valor_anterior { get; set; }
		/// <summary>
		/// Gets or sets the Valor_nuevo
		/// </summary>
		public decimal? Valor_nuevo { get; set; }
		/// <summary>
		/// Gets or sets the Fk_persona
		/// </summary>
		public string Fk_persona { get; set; }
		/// <summary>
		/// Gets or sets the Fk_representante
		/// </summary>
		public string Fk_representante { get; set; }
		/// <summary>
		/// Gets or sets the Motivo
		/// </summary>
		public string Motivo { get; set; }
}

/// <summary>
/// Usuario starts as an empty string and Cambios as an empty list. Programa and the document fields
/// start null.
/// </summary>
public class AuditoriaCambiosTarifaRequestDto 
{
		/// <summary>
		/// Gets or sets the Programa
		/// </summary>
		public string Programa { get; set; }
		/// <summary>
		/// Gets or sets the Usuario
		/// </summary>
		public string Usuario { get; set; } = "";
		/// <summary>
		/// Gets or sets the Observaciones
		/// </summary>
		public string Observaciones { get; set; }
		/// <summary>
		/// Gets or sets the SerieTipoDoc
		/// </summary>
		public string SerieTipoDoc { get; set; }
		/// <summary>
		/// Gets or sets the Serie
		/// </summary>
		public string Serie { get; set; }
		/// <summary>
		/// Gets or sets the Numero
		/// </summary>
		public long? Numero { get; set; }
		/// <summary>
		/// Gets or sets the EsTarifaPersona
		/// </summary>
		public bool EsTarifaPersona { get; set; }
		/// <summary>
		/// Gets or sets the Cambios
		/// </summary>
		public List<CambioTarifaDto> Cambios { get; set; } = new List<CambioTarifaDto>();
}
