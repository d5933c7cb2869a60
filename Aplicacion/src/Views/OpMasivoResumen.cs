using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Mensajes;

namespace Aplicacion.Views
{
	public static class OpMasivoResumen
	{
		/// <summary>
		/// Muestra el resultado de la acción masiva. Si todo ha ido bien, un aviso corto;
		/// si no, el desglose con lo ocurrido en cada OP (y, aparte, los avisos de las que se hicieron igualmente).
		/// </summary>
		public static void Mostrar(string titulo, string hechaSingular, string hechaPlural, ApiResp<System.Collections.Generic.List<OpMasivoResultadoDto>> resp)
		{
			// A null response is also routed to the general error dialog, built from whatever
			// Resultado.Desde makes of it.
			if (resp?.Value == null)	// error general: lo que cuenta la API
			{
				Dialogos.Mostrar(Resultado.Desde(resp), titulo);
				return;
			}

			List<OpMasivoResultadoDto> todo = resp.Value;
			int hechas = todo.Count(x => x.Ok);
			List<OpMasivoResultadoDto> saltadas = todo.Where(x => !x.Ok).ToList();
			// Warnings are only gathered for orders that succeeded. For skipped orders, only their
			// ERROR messages are listed below, so any warnings they carry are not shown.
			List<OpMasivoResultadoDto> conAviso = todo.Where(x => x.Ok && (x.Mensajes ?? new List<Literal>()).Any(m => m.Type == TypeLiteralEnum.Warning)).ToList();
			string frase = hechas==todo.Count
				? (hechas==1 ? $"La OP se ha {Verbo(hechaSingular)} correctamente." : $"Las {hechas:N0} OP se han {Verbo(hechaPlural)} correctamente.")
				: $"{hechas:N0} de {todo.Count:N0} OP {(hechas==1 ? hechaSingular : hechaPlural)}; {saltadas.Count:N0} no.";
			if (saltadas.Count==0 && conAviso.Count==0)	{ Dialogos.Ok(frase); return; }

			Resultado r=new Resultado().Add(Mensaje.InfoModal(frase));
			foreach (OpMasivoResultadoDto x in saltadas)
			{
				List<string> motivos = (x.Mensajes ?? new List<Literal>()).Where(m => m.Type == TypeLiteralEnum.Error).Select(m => m.LiteralMessage).ToList();
				// When a skipped order has no error text, a generic reason is shown instead, so
				// every failure still gets an entry.
				r.Error(motivos.Count==0 ? "No se ha podido hacer." : string.Join(Environment.NewLine, motivos), Contexto(x));
			}
			foreach (OpMasivoResultadoDto x in conAviso)
				foreach (Literal m in (x.Mensajes ?? new List<Literal>()).Where(m => m.Type == TypeLiteralEnum.Warning))
					r.Aviso(m.LiteralMessage, Contexto(x));
			Dialogos.Mostrar(r, titulo);
		}

		/// <summary>Lanza a producción las OP indicadas (solo las que están propuestas).</summary>
		public static Task<List<OpMasivoResultadoDto>> LanzarAsync(IEnumerable<Guid> ids) => EjecutarAsync(ids, "Lanzar OP", "lanzar", "lanzada", "lanzadas", "Solo se lanzan las que están propuestas, con la preselección de lotes que ya tienen (no se proponen lotes nuevos).", lista => OAS.Uow.Op.MasivoLanzar(lista));

		/// <summary>Anula lo que queda de las OP indicadas (solo las que están lanzadas o cerradas parcialmente).</summary>
		public static Task<List<OpMasivoResultadoDto>> AnularRestanteAsync(IEnumerable<Guid> ids) => EjecutarAsync(ids, "Anular restante", "anular el restante de", "cerrada", "cerradas", "Solo las que están lanzadas o cerradas parcialmente: pasan a «Cerrada» sin tocar sus cierres ni sus movimientos.", lista => OAS.Uow.Op.MasivoAnularRestante(lista));

		/// <summary>
		/// Confirma y llama. Devuelve el desglose (null si se ha cancelado o no hay nada que hacer).
		/// </summary>
		private static async Task<List<OpMasivoResultadoDto>> EjecutarAsync(IEnumerable<Guid> ids, string titulo, string accion, string hechaSingular, string hechaPlural, string explicacion, Func<List<Guid>, ApiResp<List<OpMasivoResultadoDto>>> llamada)
		{
			// Empty GUIDs and duplicates are dropped before the count is taken, so the 500 limit
			// and the confirmation text both count distinct orders only. A null ids is treated as
			// an empty list.
			List<Guid> lista = (ids ?? Enumerable.Empty<Guid>()).Where(x => x != Guid.Empty).Distinct().ToList();
			if (lista.Count==0) { Dialogos.Aviso("No hay ninguna OP en la lista.", titulo); return null; }
			if (lista.Count > 500) { Dialogos.Aviso($"Hay {lista.Count:N0} OP y como mucho se pueden tratar {500:N0} de una vez. Filtre o seleccione menos.", titulo); return null; }
			if (!Dialogos.Pregunta($"¿Seguro que quiere {accion} {(lista.Count==1 ? "1 OP" : $"las {lista.Count:N0} OP")}?\n\n{explicacion}", titulo)) return null;

			// The previous override cursor is saved so that the finally block can restore it. This
			// matters even when a caller already had its own cursor set.
			Cursor cursor=Mouse.OverrideCursor; Mouse.OverrideCursor=Cursors.Wait;
			ApiResp<List<OpMasivoResultadoDto>> resp;
			try
			{
				// The blocking service call runs off the UI thread, so the wait cursor can be
				// drawn while it runs. Everything after the await goes back to the UI context,
				// which is where the dialogs are shown.
				resp = await Task.Run(() => llamada(lista));
			}
			catch (Exception ex) { Dialogos.Error(ex, titulo); return null; }
			finally { Mouse.OverrideCursor=cursor; }

			Mostrar(titulo, hechaSingular, hechaPlural, resp);
			return resp?.Value;
		}

		/// <summary>
		/// When an order has no series, it is identified by its Id instead.
		/// </summary>
		private static string Contexto(OpMasivoResultadoDto x) => !string.IsNullOrEmpty(x.Serie) ? $"OP {x.Serie}/{x.Numero}" : $"OP {x.Id}";

		/// <summary>«lanzada» → «lanzado», «cerradas» → «cerrado»... lo mínimo para intercalar «correctamente».</summary>
		private static string Verbo(string participio)
		{
			// Plural "as" is checked before "a", so "lanzadas" becomes "lanzado" and "cerradas"
			// becomes "cerrado". With the order swapped, a plural would lose only its final "s"
			// and end up as "lanzadao". Any other ending is returned unchanged.
			if (participio.EndsWith("as")) return participio.Substring(0,participio.Length-2)+"o";
			if (participio.EndsWith("a")) return participio.Substring(0,participio.Length-1)+"o";
			return participio;
		}
	}
}
