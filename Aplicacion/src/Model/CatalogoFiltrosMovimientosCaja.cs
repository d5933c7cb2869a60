/*
 * Builds the catalog of filter fields for cash movements and the starting filter for a terminal.
 * Crear puts the terminal, date and status fields, plus entry/exit and payment method, in the
 * object initializer and then appends the rest in order. The order in which fields are added is
 * the order they take in Campos. PorDefecto fills a filter with the same "Terminal" and "Fecha"
 * keys that Crear declares, so renaming a key means changing both methods.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using Aplicacion.Controls.FiltrosPerfil;

namespace Aplicacion.Model
{
    /// <summary>
    /// Perfiles de filtros de los movimientos de caja (Tesorería): los campos que pueden usarse y el filtro inicial de
    /// cada puesto.
    /// </summary>
    public static class CatalogoFiltrosMovimientosCaja
    {
        /// <summary>Pantalla de los movimientos de caja (código en la tabla de vistas guardadas del perfil).</summary>
        public const string Pantalla = "MovimientosCaja.Consulta";

        public static CatalogoFiltros Crear()
        {
            // The Items lambdas are stored, not run, so lists such as OAS.colTerminales are read
            // each time Items is invoked rather than when the catalog is built. Estado uses the
            // numeric codes 0 to 2 with ClaveNumerica, while E_S keeps the text codes "E" and "S"
            // without it.
            var catalogo = new CatalogoFiltros
            {
                Campos =
                {
                    new CampoFiltro { Clave = "Terminal", Etiqueta = "Terminal", Tipo = TipoCampoFiltro.Lista, Fijo = true, Items = () => OAS.colTerminales, ClaveNumerica = true, Keywords = "terminal caja tpv puesto" },
                    new CampoFiltro { Clave = "Fecha", Etiqueta = "Fecha", Tipo = TipoCampoFiltro.Fecha, Fijo = true, Keywords = "fecha dia" },
                    new CampoFiltro { Clave = "Estado_codigo", Etiqueta = "Estado", Tipo = TipoCampoFiltro.Lista, Fijo = true, Keywords = "estado abierto cierre cerrado contabilizado", Ayuda = "Abierto: sin cierre de caja. En cierre: en un cierre sin contabilizar. Contabilizado: su cierre ya está en la contabilidad",
                        Items = () => new[] { new { Codigo = 0, Texto = "Abierto" }, new { Codigo = 1, Texto = "En cierre" }, new { Codigo = 2, Texto = "Contabilizado" } }, ClaveNumerica = true },
                    new CampoFiltro { Clave = "E_S", Etiqueta = "Entrada o salida", EtiquetaCorta = "E/S", Tipo = TipoCampoFiltro.Lista, Keywords = "entrada salida e/s",
                        Items = () => new[] { new { Codigo = "E", Texto = "Entrada" }, new { Codigo = "S", Texto = "Salida" } } },
                    new CampoFiltro { Clave = "Fk_forma_pago", Etiqueta = "Forma de pago", EtiquetaCorta = "F.Pago", Tipo = TipoCampoFiltro.Lista, Items = () => OAS.colFormasPago, ClaveNumerica = true, Keywords = "forma pago cobro efectivo tarjeta" },
                },
            };
            Agregar(catalogo, "Importe", "Importe", TipoCampoFiltro.Numero, "importe cantidad euros");
            Agregar(catalogo, "Concepto", "Concepto", TipoCampoFiltro.Texto, "concepto descripcion");
            Agregar(catalogo, "Serie_factura", "Serie de la factura", TipoCampoFiltro.Texto, "serie factura documento", corta: "Serie");
            Agregar(catalogo, "Numero_factura", "Número de la factura", TipoCampoFiltro.Numero, "numero factura documento", corta: "Número");
            Agregar(catalogo, "Usuario", "Usuario", TipoCampoFiltro.Texto, "usuario quien");
            Agregar(catalogo, "Fk_cc_contrapartida_contable", "Contrapartida contable", TipoCampoFiltro.Texto, "cuenta contable contrapartida", corta: "Contrapartida");
            Agregar(catalogo, "Fecha_real", "Fecha real (de grabación)", TipoCampoFiltro.Fecha, "fecha real grabacion alta", corta: "Fecha real");
            Agregar(catalogo, "Fecha_cierre_caja", "Fecha del cierre", TipoCampoFiltro.Fecha, "fecha cierre caja", corta: "Cierre");
            // This field is built by hand because Agregar takes neither Items nor help. Each of
            // the five document codes gets its label from MovimientosCajaTextos.TipoDocumento, and
            // those labels are worked out again on every Items call.
            catalogo.Campos.Add(new CampoFiltro { Clave = "Venc_tipo_doc", Etiqueta = "Documento del vencimiento", EtiquetaCorta = "Vencimiento", Tipo = TipoCampoFiltro.Lista,
                Keywords = "vencimiento factura liquidacion pago cuenta cobro",
                Items = () => new[] { new { Codigo = "FV", Texto = MovimientosCajaTextos.TipoDocumento("FV") }, new { Codigo = "FC", Texto = MovimientosCajaTextos.TipoDocumento("FC") },
                    new { Codigo = "LIQ", Texto = MovimientosCajaTextos.TipoDocumento("LIQ") }, new { Codigo = "LIH", Texto = MovimientosCajaTextos.TipoDocumento("LIH") },
                    new { Codigo = "PAG", Texto = MovimientosCajaTextos.TipoDocumento("PAG") } } });
            Agregar(catalogo, "Venc_fk_persona", "Persona del vencimiento (código)", TipoCampoFiltro.Texto, "persona cliente proveedor socio codigo", corta: "Persona");
            Agregar(catalogo, "Venc_nombre", "Persona del vencimiento (nombre)", TipoCampoFiltro.Texto, "persona cliente proveedor socio nombre", corta: "Nombre");
            return catalogo;
        }

        /// <summary>
        /// Covers only fields with no list, no help text and no Fijo flag. A null corta leaves
        /// EtiquetaCorta unset.
        /// </summary>
        private static void Agregar(CatalogoFiltros catalogo, string clave, string etiqueta, TipoCampoFiltro tipo, string keywords, string corta = null)
        {
            catalogo.Campos.Add(new CampoFiltro { Clave = clave, Etiqueta = etiqueta, EtiquetaCorta = corta, Tipo = tipo, Keywords = keywords });
        }

        /// <summary>Filtro inicial de los movimientos de caja de un puesto que todavía no tiene un perfil propio: su
        /// terminal y los de hoy.</summary>
        public static PerfilFiltroDatos PorDefecto(short? terminalDelPuesto)
        {
            var datos = new PerfilFiltroDatos();
            // A null terminal adds no terminal condition, so the profile holds only the date.
            if (terminalDelPuesto != null)
                datos.Campos.Add(new PerfilFiltroCampo { Clave = "Terminal", Operador = "en", Valores = new List<string> { terminalDelPuesto.Value.ToString() } });
            // Today's date as "yyyy-MM-dd" text under operator "igual". The profile is built anew
            // on each call, so the date is the day the method runs.
            datos.Campos.Add(new PerfilFiltroCampo { Clave = "Fecha", Operador = "igual", Valores = new List<string> { DateTime.Today.ToString("yyyy-MM-dd") } });
            return datos;
        }
    }
}
