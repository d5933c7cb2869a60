using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Resultado de una operación de negocio: el conjunto de <see cref="Mensaje"/>s que
    /// produjo.
    ///
    /// No es excluyente: una operación puede acumular un aviso y una pregunta a la vez.
    /// Un Resultado vacío es un resultado correcto y silencioso.
    ///
    /// Relación con el pasado: es el heredero tipado de la lista global
    /// LiteralManager.LiteralList. <see cref="DesdeLegado"/> y <see cref="VuelcaEnLegado"/>
    /// convierten entre los dos.
    /// </summary>
    public class Resultado
    {
        /// <summary>
        /// Insertion order is kept; the legacy dump and ToString emit messages in the order they
        /// were added.
        /// </summary>
        private readonly List<Mensaje> _mensajes = new List<Mensaje>();

        public IReadOnlyList<Mensaje> Mensajes => _mensajes;

        public bool Vacio => _mensajes.Count == 0;

        public bool HayErrores   => _mensajes.Any(m => m.Tipo == TipoMensaje.Error);
        public bool HayAvisos    => _mensajes.Any(m => m.Tipo == TipoMensaje.Aviso);
        public bool HayInfo      => _mensajes.Any(m => m.Tipo == TipoMensaje.Info);
        public bool HayPreguntas => _mensajes.Any(m => m.Tipo == TipoMensaje.Pregunta);

        /// <summary>
        /// Only errors make a result fail: warnings and pending questions still count as Ok, and an
        /// empty result is Ok too.
        /// </summary>
        public bool Ok => !HayErrores;

        /// <summary>
        /// El Resultado no aporta nada que merezca un diálogo al operario: todos sus
        /// mensajes son avisos ligeros.
        /// </summary>
        public bool SoloLigero
            => !Vacio && _mensajes.All(m => m.Tipo == TipoMensaje.Aviso && m.Ligero);

        /// <summary>
        /// These are lazy queries over the live list; enumerate them after further Add calls and
        /// they reflect the new messages.
        /// </summary>
        public IEnumerable<Mensaje> Errores    => _mensajes.Where(m => m.Tipo == TipoMensaje.Error);
        public IEnumerable<Mensaje> Preguntas  => _mensajes.Where(m => m.Tipo == TipoMensaje.Pregunta);

        public static Resultado Nada() => new Resultado();

        public Resultado Add(Mensaje mensaje)
        {
            // Null and blank-text messages are dropped silently, so callers may chain helpers
            // without checking their input first.
            if (mensaje != null)
            {
                // Un mensaje sin texto no informa de nada (p. ej. un literal recibido vacío).
                if (string.IsNullOrWhiteSpace(mensaje.Texto)) return this;
                _mensajes.Add(mensaje);
            }
            return this;
        }

        public Resultado Error(string texto, string contexto = null) => Add(Mensaje.Error(texto, contexto));
        public Resultado Error(Exception ex, string contexto = null) => Add(Mensaje.Error(ex, contexto));
        public Resultado Aviso(string texto, string contexto = null) => Add(Mensaje.Aviso(texto, contexto));
        public Resultado Info(string texto, string contexto = null) => Add(Mensaje.Info(texto, contexto));
        public Resultado Pregunta(string texto, string contexto = null) => Add(Mensaje.Pregunta(texto, contexto));

        /// <summary>
        /// Incorpora los mensajes de otro resultado.
        /// </summary>
        public Resultado Agrega(Resultado otro)
        {
            // Copies the other result's messages directly, skipping Add's blank-text filter; they
            // already passed it when added there.
            if (otro != null) _mensajes.AddRange(otro._mensajes);
            return this;
        }

        public Resultado Agrega(IEnumerable<Mensaje> mensajes)
        {
            if (mensajes != null)
                foreach (var m in mensajes) Add(m);
            return this;
        }

        /// <summary>
        /// Convierte la respuesta recibida del servidor.
        ///
        /// El estado Error de la respuesta también se traduce, aunque no venga con
        /// ningún literal de error.
        /// </summary>
        public static Resultado Desde(BelteFen.ApiResp resp)
        {
            var r = new Resultado();
            // A missing response becomes an error, never an empty (successful) result.
            if (resp == null) return r.Error("El servidor no ha devuelto respuesta.");

            if (resp.LiteralList != null)
                foreach (var lit in resp.LiteralList)
                    r.Add(Mensaje.DesdeLiteral(lit));

            // Error solo señalado en el estado: algo ha fallado sin decirnos por qué.
            if (resp.Error && !r.HayErrores)
                r.Error("La operación ha fallado en el servidor.");

            return r;
        }

        /// <summary>Convierte literales sueltos, no solo los de una respuesta completa.</summary>
        public static Resultado Desde(IEnumerable<BelteFen.Literal> literales)
        {
            var r = new Resultado();
            if (literales != null)
                foreach (var lit in literales)
                    r.Add(Mensaje.DesdeLiteral(lit));
            return r;
        }

        public static Resultado Desde(Exception ex, string contexto = null) => new Resultado().Error(ex, contexto);

        /// <summary>
        /// Recoge lo que <i>ahora mismo</i> hay en la lista global y la vacía.
        /// </summary>
        public static Resultado DesdeLegado()
        {
            // ToList takes a snapshot first, so converting and then clearing do not touch a list
            // being enumerated.
            var r = Desde(Aplicacion.Extensions.LiteralManager.LiteralList.ToList());
            // Clearing here means a second call returns nothing; whoever calls this takes
            // ownership of the pending legacy messages.
            Aplicacion.Extensions.LiteralManager.LiteralList.Clear();
            return r;
        }

        /// <summary>
        /// Vuelca estos mensajes en la lista global, para que un punto aún sin portar los
        /// siga viendo igual que hasta ahora.
        /// </summary>
        public void VuelcaEnLegado()
        {
            // Appends without clearing: anything already in the global list stays, and calling
            // twice duplicates every message.
            foreach (var m in _mensajes)
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(m.ComoLiteral());
        }

        public override string ToString() => string.Join(Environment.NewLine, _mensajes.Select(m => m.ToString()));
    }
}
