using System;
using System.Collections.Generic;

namespace BelteFen
{
    // PUNTO DE COBRO DEL TPV: el tipo de documento que se guarda sale de las formas de pago, no lo elige el cajero
    // como un desplegable más:
    //   - Tique: todo cobrado y cliente de contado.
    //   - TiqueFactura: todo cobrado con cliente con nombre.
    //   - Albaran: falta algo por cobrar con cliente con nombre que no es puntual.
    //   - AlbaranFactura: con formas de pago, cliente con nombre que no es puntual y sin autoconsumo.

    /// <summary>Lo que el TPV sabe de la venta cuando pregunta qué documento corresponde.</summary>
    public class SituacionCobroTpv
    {
        /// <summary>El cliente es el de contado.</summary>
        public bool ClienteGenerico { get; set; }

        /// <summary>El cliente se ha tecleado para esta venta sin darlo de alta.</summary>
        public bool ClientePuntual { get; set; }

        /// <summary>Todo lo de la venta se cobra en las formas de pago (no queda nada por cobrar).</summary>
        public bool PagosCobrado { get; set; }

        /// <summary>Hay al menos una forma de pago asignada.</summary>
        public bool ConFormasPago { get; set; }

        /// <summary>La suma de las formas de pago es el total del documento.</summary>
        public bool FormasSumanTotal { get; set; }

        /// <summary>Venta de autoconsumo: sin factura.</summary>
        public bool Autoconsumo { get; set; }

        /// <summary>La venta lleva artículos con número de serie: el número de serie va en la factura y no en el
        /// tique, así que no se permite el tique solo.</summary>
        public bool ConNumeroSerie { get; set; }
    }

    public static class DocumentoCobroTpv
    {
        /// <summary>Los documentos que se pueden emitir con esta situación, en el orden en que el cajero los ve.</summary>
        public static List<DestinoCobroTpv> Permitidos(SituacionCobroTpv s)
        {
            List<DestinoCobroTpv> lista = new List<DestinoCobroTpv>();
            // This check runs before any other rule, so a null situation or payments that do not
            // add up to the total give an empty list, never a partial one.
            if (s == null || !s.FormasSumanTotal) return lista; // Si las formas de pago no suman el total no se emite nada.

            // Serial-numbered items block only the plain receipt. The invoiced receipt below
            // ignores this flag because the serial number travels on the invoice.
            if (s.PagosCobrado && s.ClienteGenerico && !s.Autoconsumo && !s.ConNumeroSerie) lista.Add(DestinoCobroTpv.Tique);
            // A one-off customer still qualifies here. That is the only document left to it, since
            // both delivery-note rules exclude it.
            if (s.PagosCobrado && !s.ClienteGenerico && !s.Autoconsumo) lista.Add(DestinoCobroTpv.TiqueFactura);
            // El albarán de cobro queda para el cliente conocido: al puntual se le factura siempre
            // y al de contado no se le puede facturar.
            if (!s.PagosCobrado && !s.ClienteGenerico && !s.ClientePuntual) lista.Add(DestinoCobroTpv.Albaran);
            // This rule does not look at PagosCobrado, so it can appear alongside either the
            // invoiced receipt or the delivery note.
            if (s.ConFormasPago && !s.ClienteGenerico && !s.ClientePuntual && !s.Autoconsumo) lista.Add(DestinoCobroTpv.AlbaranFactura);

            return lista;
        }

        public static string MotivoNoPermitido(SituacionCobroTpv s, DestinoCobroTpv destino)
        {
            // Returns null only when Permitidos accepts the destination. Permitidos handles a null
            // situation safely, so this call comes before the null check below.
            if (Permitidos(s).Contains(destino)) return null;
            if (s == null || !s.FormasSumanTotal) return "Las formas de pago no suman el total del documento.";

            // The checks in each case follow the order of the rules in Permitidos. The last
            // message in each case is what is left once the earlier checks pass. For example, a
            // cash customer with no self-consumption and no serial items that reaches the last
            // receipt message can only have something still uncollected.
            switch (destino)
            {
                case DestinoCobroTpv.Tique:
                    if (s.Autoconsumo) return "Un autoconsumo se hace con albarán.";
                    if (!s.ClienteGenerico) return "Con un cliente con nombre el tique va con factura (o se hace albarán).";
                    if (s.ConNumeroSerie) return "Hay artículos con número de serie: el número solo se guarda en la factura. Cambie el cliente para facturar.";
                    return "Para el tique solo, todas las formas de pago tienen que ser de tipo «Cobrado».";
                case DestinoCobroTpv.TiqueFactura:
                    if (s.Autoconsumo) return "Un autoconsumo se hace con albarán.";
                    if (s.ClienteGenerico) return "No se puede facturar al cliente de contado: elija el cliente.";
                    return "Para el tique con factura, todas las formas de pago tienen que ser de tipo «Cobrado». Si queda algo por cobrar, haga un albarán.";
                case DestinoCobroTpv.Albaran:
                    if (s.ClienteGenerico) return "No se puede hacer un albarán al cliente de contado: elija el cliente.";
                    if (s.ClientePuntual) return "Al cliente puntual siempre se le factura: no se le hace albarán.";
                    return "Con todo cobrado se hace tique con factura; el albarán es para lo que queda por cobrar.";
                // Every value not handled above lands here as AlbaranFactura. Any new enum member
                // would wrongly get these messages.
                default: // AlbaranFactura
                    if (s.ClienteGenerico) return "No se puede facturar al cliente de contado: elija el cliente.";
                    if (s.ClientePuntual) return "Al cliente puntual se le hace tique con factura, no albarán.";
                    if (s.Autoconsumo) return "Un autoconsumo no se factura.";
                    // Reached only with a named, non-one-off customer and no self-consumption, so
                    // the only failing condition left is ConFormasPago.
                    return "Falta la forma de pago.";
            }
        }
    }
}
