/*
 * Builds the catalogue of filter fields offered on a document screen, given a delegate that
 * returns the active series and the document type. Crear first adds hand-written field definitions
 * in a set order, with three payment-portfolio fields only for sales or purchase invoices. It then
 * fills in the remaining grid columns by reflection over the header dto and then the line dto,
 * skipping any key that is already offered or not available for the type. As a last step, every
 * list field is asked to deduce a numeric key. Pantalla builds the storage key for a document
 * screen, and ColumnasDe lists a dto's public property names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Aplicacion.Controls.FiltrosPerfil;
using BelteFen;

namespace Aplicacion.Model
{
    /// <summary>
    /// Stateless: each call to Crear returns a new catalogue, so callers may change the result
    /// without affecting other screens.
    /// </summary>
    public static class CatalogoFiltrosDocumentos
    {
        /// <summary>
        /// Prefixes the document key, so "Facturas" gives "DocumentoRest.Facturas".
        /// </summary>
        public static string Pantalla(string claveDocumento) => "DocumentoRest." + claveDocumento;

        /// <summary>
        /// None of the Items delegates, seriesActivas included, is invoked here; each is stored,
        /// and its collection is read only when the field calls it, so the lists reflect the data
        /// at that moment rather than at build time.
        /// </summary>
        public static CatalogoFiltros Crear(Func<IEnumerable> seriesActivas, TipoDoc tipo)
        {
            var catalogo = new CatalogoFiltros();
            // Fecha, Fk_empresa and Fk_centro are the only hand-written fields marked Fijo; every
            // other field keeps the default value.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Fecha", Etiqueta = "Fecha del documento", EtiquetaCorta = "Fecha",
                Tipo = TipoCampoFiltro.Fecha, Fijo = true, Keywords = "fecha documento"
            });
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Fk_empresa", Etiqueta = "Empresa", Tipo = TipoCampoFiltro.Lista, Fijo = true,
                Items = () => OAS.colEmpresas, Keywords = "empresa sociedad"
            });
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Fk_centro", Etiqueta = "Centro", Tipo = TipoCampoFiltro.Lista, Fijo = true,
                Items = () => OAS.colCentros, Keywords = "centro almacen delegacion"
            });
            // Items from seriesActivas must expose Serie and Descripcion properties, since these
            // names are given as the value and display paths.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Serie", Etiqueta = "Serie", Tipo = TipoCampoFiltro.Lista, Items = seriesActivas,
                ValuePath = "Serie", DisplayPath = "Descripcion", Keywords = "serie"
            });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Numero", Etiqueta = "Número", Tipo = TipoCampoFiltro.Numero, Keywords = "numero documento" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Persona", Etiqueta = "Código de cliente o proveedor", EtiquetaCorta = "Persona", Tipo = TipoCampoFiltro.Texto, Keywords = "cliente proveedor persona socio" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "PersonaNombre", Etiqueta = "Nombre de cliente o proveedor", EtiquetaCorta = "Nombre", Tipo = TipoCampoFiltro.Texto, Keywords = "cliente proveedor nombre razon social" });
            // The list values come from the byteCodigo property of each state entry, and the
            // visible text from Descripcion.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Estado_asociado", Etiqueta = "Estado del documento", EtiquetaCorta = "Estado",
                Tipo = TipoCampoFiltro.Lista, Items = () => Globales.EnumColecciones.ColEstadoDocumentoAsociado,
                ValuePath = "byteCodigo", DisplayPath = "Descripcion",
                Ayuda = "Pendiente, asociado, anulado… lo mismo que muestra la columna Estado doc.",
                Keywords = "estado pendiente asociado anulado servido facturado"
            });
            // The three fields added here exist only for sales and purchase invoices. For other
            // types, the reflection step below can still add a column with one of these keys, if
            // its label dictionary and dto contain it and its availability allows the type.
            if (tipo == TipoDoc.Facturas_venta || tipo == TipoDoc.Facturas_compra)
            {
                // Captured by the Items lambda, so the pay or collect state collection is chosen
                // by the document type, not by anything known when the list is read.
                bool compra = tipo == TipoDoc.Facturas_compra;
                catalogo.Campos.Add(new CampoFiltro
                {
                    Clave = "Estado_cartera", Etiqueta = compra ? "Estado de pago" : "Estado de cobro",
                    EtiquetaCorta = compra ? "Estado pago" : "Estado cobro",
                    Tipo = TipoCampoFiltro.Lista, Items = () => compra ? Globales.EnumColecciones.ColEstadoCarteraPago : Globales.EnumColecciones.ColEstadoCarteraCobro,
                    ValuePath = "byteCodigo", DisplayPath = "Descripcion",
                    Ayuda = "Pendiente, parcial, en curso (remesa SEPA), vencida o " + (compra ? "pagada" : "cobrada") + ", según sus vencimientos.",
                    Keywords = "estado cartera cobro pago vencida pendiente sepa remesa cobrada pagada"
                });
                // The label depends on the direction, but the key stays the same for both, so a
                // saved filter on this field uses one column name.
                catalogo.Campos.Add(new CampoFiltro { Clave = "Importe_pendiente_cartera", Etiqueta = compra ? "Pendiente de pago" : "Pendiente de cobro", Tipo = TipoCampoFiltro.Numero, Keywords = "pendiente cartera cobro pago importe" });
                catalogo.Campos.Add(new CampoFiltro { Clave = "Proximo_vencimiento", Etiqueta = "Próximo vencimiento", Tipo = TipoCampoFiltro.Fecha, Keywords = "vencimiento fecha cartera" });
            }
            catalogo.Campos.Add(new CampoFiltro { Clave = "Su_referencia", Etiqueta = "Su referencia", Tipo = TipoCampoFiltro.Texto, Keywords = "referencia cliente pedido" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Total_documento", Etiqueta = "Total del documento", EtiquetaCorta = "Total", Tipo = TipoCampoFiltro.Numero, Keywords = "total importe" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Total_cobrar_pagar", Etiqueta = "Total a cobrar o pagar", EtiquetaCorta = "A cobrar/pagar", Tipo = TipoCampoFiltro.Numero, Keywords = "total cobrar pagar" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Matricula", Etiqueta = "Matrícula", Tipo = TipoCampoFiltro.Texto, Keywords = "matricula camion vehiculo" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Representante", Etiqueta = "Representante 1", Tipo = TipoCampoFiltro.Texto, Keywords = "representante comercial agente" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Transportista", Etiqueta = "Transportista", Tipo = TipoCampoFiltro.Texto, Keywords = "transportista porte" });
            // Unlike Serie and the state lists, Divisa, Forma_pago and Almacen set no value or
            // display path.
            catalogo.Campos.Add(new CampoFiltro { Clave = "Divisa", Etiqueta = "Divisa", Tipo = TipoCampoFiltro.Lista, Items = () => OAS.colDivisas, Keywords = "divisa moneda" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Forma_pago", Etiqueta = "Forma de pago", Tipo = TipoCampoFiltro.Lista, Items = () => OAS.colFormasPago, Keywords = "forma pago cobro" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Usuario_creacion", Etiqueta = "Usuario que lo creó", EtiquetaCorta = "Usuario", Tipo = TipoCampoFiltro.Texto, Keywords = "usuario creacion quien" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Fecha_creacion", Etiqueta = "Fecha de creación", EtiquetaCorta = "F. creación", Tipo = TipoCampoFiltro.Fecha, Keywords = "fecha creacion alta" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "SII_CSV", Etiqueta = "CSV del SII", Tipo = TipoCampoFiltro.Texto, Keywords = "sii csv aeat" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Notas_internas", Etiqueta = "Notas internas", Tipo = TipoCampoFiltro.Texto, Keywords = "notas internas observaciones" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Notas_factura", Etiqueta = "Notas de la factura", EtiquetaCorta = "Notas factura", Tipo = TipoCampoFiltro.Texto, Keywords = "notas factura" });
            // The labels from here to the end of the hand-written list name line-level data such
            // as article, quantity, price, lot and warehouse.
            catalogo.Campos.Add(new CampoFiltro { Clave = "Articulo", Etiqueta = "Código de artículo", EtiquetaCorta = "Artículo", Tipo = TipoCampoFiltro.Texto, Keywords = "articulo producto codigo" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "ArticuloDescripcion", Etiqueta = "Descripción del artículo", EtiquetaCorta = "Desc. artículo", Tipo = TipoCampoFiltro.Texto, Keywords = "articulo descripcion nombre" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Cantidad", Etiqueta = "Cantidad", Tipo = TipoCampoFiltro.Numero, Keywords = "cantidad kilos unidades" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Cantidad_pendiente", Etiqueta = "Cantidad pendiente", EtiquetaCorta = "Pendiente", Tipo = TipoCampoFiltro.Numero, Keywords = "cantidad pendiente servir" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Precio_neto", Etiqueta = "Precio neto", Tipo = TipoCampoFiltro.Numero, Keywords = "precio neto" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Importe_total_linea", Etiqueta = "Importe de la línea", EtiquetaCorta = "Importe línea", Tipo = TipoCampoFiltro.Numero, Keywords = "importe linea total" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Fk_cuenta_contable", Etiqueta = "Cuenta contable", EtiquetaCorta = "Cuenta", Tipo = TipoCampoFiltro.Texto, Keywords = "cuenta contable contabilidad" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Observaciones", Etiqueta = "Observaciones de la línea", EtiquetaCorta = "Observaciones", Tipo = TipoCampoFiltro.Texto, Keywords = "observaciones linea texto" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Lote", Etiqueta = "Lote", Tipo = TipoCampoFiltro.Texto, Keywords = "lote partida trazabilidad" });
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Almacen", Etiqueta = "Almacén", Tipo = TipoCampoFiltro.Lista, Items = () => OAS.colAlmacenes, Keywords = "almacen deposito"
            });
            catalogo.Campos.Add(new CampoFiltro { Clave = "CodigoRepartoDescripcion", Etiqueta = "Código de reparto", EtiquetaCorta = "Reparto", Tipo = TipoCampoFiltro.Texto, Keywords = "reparto codigo analitica" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Lote_etiqueta", Etiqueta = "Lote del proveedor", EtiquetaCorta = "Lote proveedor", Tipo = TipoCampoFiltro.Texto, Keywords = "lote proveedor etiqueta" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Fecha_caducidad", Etiqueta = "Fecha de caducidad del lote", EtiquetaCorta = "F. caducidad", Tipo = TipoCampoFiltro.Fecha, Keywords = "caducidad lote fecha" });

            // Cabeceras y líneas que solo se muestran en la rejilla: se ofrecen como filtro derivándolos de su dto
            AgregaCamposConsulta(catalogo, typeof(DocConsultaCabeceraDto), DocConsultaCampos.EtiquetasCabeceras, DocConsultaCampos.Cabeceras, tipo);
            // Headers run before lines. The already-offered set is rebuilt from the catalogue on
            // each call, so a key present in both dictionaries is added once, with the header's
            // label.
            AgregaCamposConsulta(catalogo, typeof(DocConsultaLineaDto), DocConsultaCampos.EtiquetasLineas, DocConsultaCampos.Lineas, tipo);

            // En las listas, comparar por el código en lugar de con la representación en texto
            foreach (var campo in catalogo.Campos.Where(c => c.Tipo == TipoCampoFiltro.Lista))
                campo.DeducirClaveNumerica();
            // The reflection step never produces a Lista field, so only the hand-written list
            // fields reach DeducirClaveNumerica.
            return catalogo;
        }

        /// <summary>Añade los campos del catálogo que hay en el dto pero todavía no están ofrecidos como filtro,
        /// derivados de las propiedades del dto.</summary>
        private static void AgregaCamposConsulta(CatalogoFiltros catalogo, Type dto, IReadOnlyDictionary<string, string> etiquetas, IReadOnlyDictionary<string, TipoDoc[]> disponibilidad, TipoDoc tipo)
        {
            // Seeded with the hand-written keys, so a hand-made definition always wins over one
            // derived from the dto. The comparison is ordinal and case-sensitive: "Fecha" and
            // "fecha" count as different keys.
            var yaOfrecidos = new HashSet<string>(catalogo.Campos.Select(c => c.Clave));
            // Iterates the label dictionary, not the dto, so a dto property with no label is never
            // offered.
            foreach (var columna in etiquetas)
            {
                // Keys with no entry in the availability dictionary are treated as available for
                // every document type.
                if (yaOfrecidos.Contains(columna.Key)) continue;
                // solo los que se muestran en el tipo de documento abierto: filtrar por una columna que no está en la rejilla no sirve
                if (disponibilidad.TryGetValue(columna.Key, out var disponible) && !disponible.Contains(tipo)) continue;
                // The lookup is by exact, case-sensitive public property name. A labelled column
                // with no matching property gives null and is skipped on the next line.
                PropertyInfo propiedad = dto.GetProperty(columna.Key);
                if (propiedad == null) continue;
                // Properties whose type has no filter kind, such as collections or enums, stop
                // here.
                TipoCampoFiltro? tipoFiltro = TipoFiltroDe(propiedad.PropertyType);
                if (tipoFiltro == null) continue;
                // A derived field gets only a key, a label, a kind and keywords, which are the key
                // with underscores turned to spaces, e.g. "Codigo_postal" gives "Codigo postal".
                // It has no short label, items or help.
                catalogo.Campos.Add(new CampoFiltro
                {
                    Clave = columna.Key, Etiqueta = columna.Value, Tipo = tipoFiltro.Value,
                    Keywords = columna.Key.Replace('_', ' ')
                });
                // Keeps the set in step with the catalogue. Dictionary keys are unique, so this
                // has no effect on later iterations of the same call.
                yaOfrecidos.Add(columna.Key);
            }
        }

        /// <summary>
        /// Maps a property's CLR type to a filter kind, or to null when the property should not be
        /// offered.
        /// </summary>
        private static TipoCampoFiltro? TipoFiltroDe(Type tipo)
        {
            // Unwraps Nullable<T>, so int? is treated as int and DateTime? as DateTime, and
            // nullable columns get the same kind as non-nullable ones.
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t == typeof(string)) return TipoCampoFiltro.Texto;
            if (t == typeof(DateTime)) return TipoCampoFiltro.Fecha;
            if (t == typeof(bool)) return TipoCampoFiltro.SiNo;
            // Only these six numeric types count as numbers. float, sbyte and the unsigned types
            // other than byte fall through to null and are skipped.
            if (t == typeof(byte) || t == typeof(short) || t == typeof(int) || t == typeof(long)
                || t == typeof(decimal) || t == typeof(double)) return TipoCampoFiltro.Numero;
            return null; // objetos (p. ej. las listas, que se omiten) o tipos no representables
        }

        /// <summary>Todas las propiedades del dto.</summary>
        public static IEnumerable<string> ColumnasDe(Type dto) => dto.GetProperties().Select(p => p.Name);
    }
}
