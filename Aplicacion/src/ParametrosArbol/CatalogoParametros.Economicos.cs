/*
 * Builds the entries of the economic part of the parameters tree: two tariff tables, options tied
 * to sales and purchase tariffs, the tariff-by-quantity switches, the default cash-basis VAT flag
 * and the collection and payment settings. Each entry names its tree section by a slash-separated
 * path, and carries a label, help text, search keywords and, in Propiedad, the name of the
 * property it edits. The two table objects are created before the list because each is used twice:
 * once as an entry of the list and once to derive per-tariff cells. Those cells are appended after
 * all the fixed entries, and each call builds a fresh list.
 */
using System.Collections;
using System.Collections.Generic;
using Globales;

namespace Aplicacion.ParametrosArbol
{
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Entries are added in a fixed order. Each tariff table sits right before the options that
        /// reuse its section string, so a table and its related options stay next to each other in
        /// the list.
        /// </summary>
        private static List<Aplicacion.FichaArbol.OpcionFicha> CrearEconomicos()
        {
            // The sales table is built with 20 and true, and the purchase table with 2 and false.
            // The Seccion strings of the options below repeat these paths exactly, including the
            // accent, so renaming a path here means changing it in both places.
            var tarifasVenta = CrearTablaTarifas("Económicos/Tarifas de venta", 20, true);
            // This table is kept in a variable, like the sales one, because the same object is
            // passed to CeldasDeTarifas at the end.
            var tarifasCompra = CrearTablaTarifas("Económicos/Tarifas de compra", 2, false);

            // Items on the combo entries are lambdas, so OAS.colIvasGruposPersonas and
            // EnumColecciones.colTiposDtoTarifaIntranet are read each time the delegate is
            // invoked, not when this list is built. The intranet discount combo has EnabledCuando
            // returning false, which keeps it disabled in every case. The "PV Tarifa" number
            // option sets no bounds of its own here. Only the label, the help text and the
            // property name are given.
            var lista = new List<Aplicacion.FichaArbol.OpcionFicha>
            {
                tarifasVenta,
                new Aplicacion.FichaArbol.OpcionCombo
                {
                    Seccion = "Económicos/Tarifas de venta",
                    Etiqueta = "Grupo de IVA genérico para actualizar tarifas con IVA incluido",
                    Ayuda = "Grupo de IVA que se usa para calcular el IVA cuando el sistema " +
                        "actualiza tarifas con IVA incluido (alta y modificación de artículos, " +
                        "cálculo de tarifas de venta desde compra, inventario, utilidades de " +
                        "artículos). Si está vacío, esos procesos avisan de que no pueden " +
                        "calcular el precio con IVA.",
                    Keywords = "grupo iva actualizacion automatica tarifa",
                    Propiedad = "Fk_grupo_iva_per_act_auto_tarifa",
                    Items = () => OAS.colIvasGruposPersonas,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "DisplayValue"
                },
                new Aplicacion.FichaArbol.OpcionCombo
                {
                    Seccion = "Económicos/Tarifas de venta",
                    Etiqueta = "Tipología de descuentos de venta en la intranet (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, " +
                        "así que cambiarla no tiene ningún efecto.",
                    Keywords = "descuentos venta intranet obsoleto",
                    Propiedad = "Tipo_dto_venta_intranet",
                    Items = () => EnumColecciones.colTiposDtoTarifaIntranet,
                    EnabledCuando = () => false
                },
                tarifasCompra,
                new Aplicacion.FichaArbol.OpcionNumero
                {
                    Seccion = "Económicos/Tarifas de compra",
                    Etiqueta = "Tarifa de venta que se actualiza con el campo «PV Tarifa» " +
                        "del albarán de compra",
                    Ayuda = "Al indicar aquí un número de tarifa (del 1 al 20) se activa el " +
                        "campo «PV Tarifa» en las líneas del albarán de compra. Ese campo se " +
                        "propone con el precio que el artículo tiene ahora mismo en esa tarifa y " +
                        "se puede cambiar a mano (si se cambia, aparece un aviso de que está " +
                        "modificado). Al guardar el albarán, el importe de «PV Tarifa» —que no es " +
                        "el precio de compra— se graba en esa tarifa del artículo y se actualiza " +
                        "su fecha. Si se deja vacío, el campo «PV Tarifa» aparece deshabilitado y " +
                        "esa tarifa no se toca.",
                    Keywords = "pvtarifa pv tarifa guardar albaran compra actualizar precio venta",
                    Propiedad = "Tarifa_guardar_alb_compra"
                },
                new Aplicacion.FichaArbol.OpcionCheck
                {
                    Seccion = "Económicos/Opciones de tarifas",
                    Etiqueta = "Activar tarifas por cantidad en compras",
                    Ayuda = "Al buscar el precio de un artículo para un documento de compra se " +
                        "tienen en cuenta los tramos de tarifa por cantidad. Desactivado, siempre " +
                        "se coge el precio de la tarifa sin tramos, aunque el artículo los tenga " +
                        "definidos.",
                    Keywords = "tarifas cantidad compras tramos",
                    Propiedad = "Tarifas_cantidad_compras"
                },
                new Aplicacion.FichaArbol.OpcionCheck
                {
                    Seccion = "Económicos/Opciones de tarifas",
                    Etiqueta = "Activar tarifas por cantidad en ventas",
                    Ayuda = "Al buscar el precio de un artículo para un documento de venta se " +
                        "tienen en cuenta los tramos de tarifa por cantidad. Desactivado, siempre " +
                        "se coge el precio de la tarifa sin tramos, aunque el artículo los tenga " +
                        "definidos.",
                    Keywords = "tarifas cantidad ventas tramos",
                    Propiedad = "Tarifas_cantidad_ventas"
                },
                new Aplicacion.FichaArbol.OpcionCheck
                {
                    Seccion = "Económicos/IVA",
                    Etiqueta = "IVA con criterio de caja por defecto",
                    Ayuda = "Las facturas de venta que se generan salen marcadas como " +
                        "«IVA con criterio de caja». Es solo el valor de partida: se puede " +
                        "cambiar en cada factura.",
                    Keywords = "iva criterio caja facturas",
                    Propiedad = "Iva_criterio_caja"
                },
                new Aplicacion.FichaArbol.OpcionTexto
                {
                    Seccion = "Económicos/Cobros y pagos",
                    Etiqueta = "Identificador de acreedor SEPA",
                    Ayuda = "Identificador de acreedor que se escribe en los ficheros SEPA de " +
                        "adeudos (recibos a cobrar). Si la cuenta ordenante pertenece a una " +
                        "empresa que tiene el suyo propio, se escribe el de la empresa, pero " +
                        "este campo hay que rellenarlo igualmente: si está vacío, al generar el " +
                        "fichero avisa de que falta el código de acreedor SEPA en parámetros " +
                        "generales y no continúa.",
                    Keywords = "sepa acreedor remesas identificador",
                    Propiedad = "Sepa_id_acreedor"
                },
                new Aplicacion.FichaArbol.OpcionCheck
                {
                    Seccion = "Económicos/Cobros y pagos",
                    Etiqueta = "Pagos a cuenta: un pago por cada vencimiento pendiente",
                    Ayuda = "En pagos a cuenta especial, decide cómo se generan los pagos: " +
                        "activado genera un pago por cada vencimiento pendiente; desactivado " +
                        "genera un único pago por el importe de la liquidación.",
                    Keywords = "pagos cuenta vencimientos particion porcentaje",
                    Propiedad = "Pagos_cuenta_pc_vencimientos"
                }
            };

            // Cells derived from each table go after every fixed entry, with sales first and
            // purchases second. Both calls reuse the same table objects that already appear near
            // the top of the list, so the tables themselves are not added again.
            lista.AddRange(CeldasDeTarifas(tarifasVenta));
            // The purchase cells are appended last, so they end the list whatever their count.
            lista.AddRange(CeldasDeTarifas(tarifasCompra));
            // The list is returned as built. Nothing here sorts it or removes duplicates, so its
            // order and contents depend entirely on the steps above.
            return lista;
        }
    }
}
