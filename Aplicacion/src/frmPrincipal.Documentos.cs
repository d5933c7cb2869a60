using System;
using System.Collections.Generic;
using Globales;
using GlobalesClientes;

namespace Aplicacion
{
    /// <summary>
    /// Lo que las pantallas piden a la ventana principal para abrir otra: un documento por su tipo,
    /// serie y número, un tiquet en el TPV, el extracto de una cuenta; y el aviso de visita nueva.
    /// </summary>
    public partial class frmPrincipal
    {
        /// <summary>La entrada del menú que abre los documentos de cada tipo (SerieTipoDoc).</summary>
        private static readonly Dictionary<string, string> EntradaDeTipoDocumento = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "PV", "doc_rest_Pedidos_venta" },
            { "AV", "doc_rest_Albaranes_venta" },
            { "FV", "doc_rest_Facturas_venta" },
            { "CV", "doc_rest_ContratosVenta" },
            { "PC", "doc_rest_Pedidos_compra" },
            { "AC", "doc_rest_Albaranes_compra" },
            { "FC", "doc_rest_Facturas_compra" },
            { "CC", "doc_rest_ContratosCompra" },
        };

        /// <summary>Se lanza cuando se registra una visita nueva; la pantalla de presencia se refresca.</summary>
        public event Action<object> NuevaVisitaEvent;

        /// <summary>Avisa a las pantallas abiertas de la visita nueva (frmVisitas al guardarla).</summary>
        public void RaiseNuevaVisita(object visita)
        {
            NuevaVisitaEvent?.Invoke(visita);
        }

        /// <summary>
        /// Abre la pantalla de los documentos del tipo del filtro (SerieTipoDoc) y le pide el
        /// documento de la serie y número (acceso directo VerDocumento). Si el tipo no tiene
        /// pantalla en esta versión, lo dice la barra de estado.
        /// </summary>
        public void VerDocumento(FiltroAccesoDirecto filtro)
        {
            if (filtro == null)
            {
                return;
            }
            if (filtro.SerieTipoDoc == null
                || !EntradaDeTipoDocumento.TryGetValue(filtro.SerieTipoDoc, out string entrada)
                || !Presenter.MenuClick(entrada))
            {
                SetEstado("El documento " + filtro.SerieTipoDoc + " " + filtro.Serie + "-" + filtro.Numero + " no se puede abrir en esta versión.");
                return;
            }
            PasaAccesoDirecto(OpcionAccesoDirectoEnum.VerDocumento, filtro);
        }

        /// <summary>
        /// Abre el tiquet (factura simplificada, tipo FS) de la serie y número en el TPV. Si la
        /// entrada del TPV no abre su pantalla, lo dice la barra de estado.
        /// </summary>
        public void AbrirTicketEnTpv(string serie, long numero)
        {
            if (!Presenter.MenuClick("menu_tpv2"))
            {
                SetEstado("El tiquet " + serie + "-" + numero + " no se puede abrir: el TPV no está disponible.");
                return;
            }
            PasaAccesoDirecto(OpcionAccesoDirectoEnum.VerDocumento, new FiltroAccesoDirecto { SerieTipoDoc = "FS", Serie = serie, Numero = numero });
        }

        /// <summary>
        /// Abre el mayor (extracto de cuentas) y le pide el extracto de la cuenta. Si la entrada
        /// no tiene pantalla en esta versión, lo dice la barra de estado.
        /// </summary>
        public void GetExtractoCuenta(string cuenta)
        {
            if (!Presenter.MenuClick("Cont_mayor"))
            {
                SetEstado("El extracto de la cuenta " + cuenta + " no está disponible.");
                return;
            }
            object pantalla = PantallaActiva;
            pantalla?.GetType().GetMethod("GetExtractoCuenta", new[] { typeof(string) })?.Invoke(pantalla, new object[] { cuenta });
        }

        /// <summary>
        /// Abre el mantenimiento de conceptos con el concepto dado (su código); si no es un código,
        /// el mantenimiento entero.
        /// </summary>
        public void GetMantenimientoConcepto(string concepto)
        {
            if (short.TryParse(concepto, out short codigo))
            {
                Presenter.AgregaControlATabYEnfoca("tablas_conceptos", new Aplicacion.Views.ctlConceptos(codigo), "Conceptos");
            }
            else
            {
                Presenter.MenuClick("tablas_conceptos");
            }
        }

        /// <summary>Entrega la opción y su filtro a la pantalla activa (su AccionAccesoDirecto).</summary>
        private void PasaAccesoDirecto(OpcionAccesoDirectoEnum tipoAccion, FiltroAccesoDirecto filtro)
        {
            object pantalla = PantallaActiva;
            pantalla?.GetType()
                .GetMethod("AccionAccesoDirecto", new[] { typeof(OpcionAccesoDirectoEnum), typeof(FiltroAccesoDirecto) })
                ?.Invoke(pantalla, new object[] { tipoAccion, filtro });
        }
    }
}
