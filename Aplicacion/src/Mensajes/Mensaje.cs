using System;
using BelteFen;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Mensaxe que a capa de lóxica desexa amosar ao usuario, independente da
    /// interface que a amose.
    /// </summary>
    public class Mensaje
    {
        public TipoMensaje Tipo { get; set; }
        public string Texto { get; set; }
        /// <summary>Detalle técnico opcional (a excepción, por exemplo) para axudar no diagnóstico.</summary>
        public string Detalle { get; set; }
        /// <summary>Para que pantalla ou operación pertence, se o cliente que amosa o diálogo necesítao.</summary>
        public string Contexto { get; set; }
        /// <summary>Acción opcional para levar ao usuario ao sitio do problema.</summary>
        public System.Action IrA { get; set; }
        /// <summary>
        /// Mensaxe non intrusiva (confirmación de gardado, aviso de pouca entidade...): o
        /// cliente de escritorio amósaa como un globo que só aguanta na pantalla uns segundos.
        /// </summary>
        public bool Ligero { get; set; }

        public Mensaje() { }

        /// <summary>
        /// Ligero stays false here; only Info and DesdeLiteral set it.
        /// </summary>
        public Mensaje(TipoMensaje tipo, string texto, string contexto = null)
        {
            Tipo = tipo;
            Texto = texto;
            Contexto = contexto;
        }

        public static Mensaje Error(string texto, string contexto = null)
        {
            return new Mensaje(TipoMensaje.Error, texto, contexto);
        }

        public static Mensaje Aviso(string texto, string contexto = null)
        {
            return new Mensaje(TipoMensaje.Aviso, texto, contexto);
        }

        public static Mensaje Pregunta(string texto, string contexto = null)
        {
            return new Mensaje(TipoMensaje.Pregunta, texto, contexto);
        }

        public static Mensaje Info(string texto, string contexto = null)
        {
            // Plain information is light by default, so the desktop client shows it as a toast
            // rather than a modal dialog.
            return new Mensaje(TipoMensaje.Info, texto, contexto) { Ligero = true };
        }

        /// <summary>
        /// Información que espera Aceptar: Ligero=false, así que non se amosa como globo.
        /// </summary>
        public static Mensaje InfoModal(string texto, string contexto = null)
        {
            return new Mensaje(TipoMensaje.Info, texto, contexto);
        }

        public static Mensaje Error(Exception ex, string contexto = null)
        {
            // Only one level of inner exception is kept as detail; deeper ones are lost.
            return new Mensaje(TipoMensaje.Error, ex.Message, contexto)
            {
                Detalle = ex.InnerException != null ? ex.InnerException.Message : null
            };
        }

        public Mensaje ConIrA(Action irA)
        {
            IrA = irA;
            return this;
        }

        /// <summary>
        /// Converte un Literal na mensaxe equivalente; null se non hai literal.
        /// </summary>
        public static Mensaje DesdeLiteral(Literal literal)
        {
            if (literal == null)
            {
                return null;
            }
            switch (literal.Type)
            {
                case TypeLiteralEnum.Error:
                    return Error(literal.LiteralMessage);
                case TypeLiteralEnum.Warning:
                    return Aviso(literal.LiteralMessage);
                case TypeLiteralEnum.YesNo:
                    return Pregunta(literal.LiteralMessage);
                default:
                    // Every other literal type becomes Info; a forced literal becomes a modal
                    // message, an unforced one a toast.
                    return new Mensaje(TipoMensaje.Info, literal.LiteralMessage) { Ligero = !literal.Forzar };
            }
        }

        /// <summary>
        /// Converte a mensaxe no Literal equivalente. A información non lixeira vai como forzada.
        /// </summary>
        public Literal ComoLiteral()
        {
            switch (Tipo)
            {
                case TipoMensaje.Error:
                    return new Literal(Texto, TypeLiteralEnum.Error);
                case TipoMensaje.Aviso:
                    return new Literal(Texto, TypeLiteralEnum.Warning);
                case TipoMensaje.Pregunta:
                    return new Literal(Texto, TypeLiteralEnum.YesNo);
                default:
                    // Inverse of DesdeLiteral: the information that is not light goes back as
                    // forced, so the two conversions round-trip for Info.
                    return new Literal(Texto, TypeLiteralEnum.Information, !Ligero);
            }
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Contexto))
            {
                return Contexto + ": " + Texto;
            }
            return Texto;
        }
    }
}
