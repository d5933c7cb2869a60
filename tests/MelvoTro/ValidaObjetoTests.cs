/*
 * Checks EmcsInterno.ValidaObjeto and EmcsIntra.ValidaObjeto, which return error texts that begin
 * with the property path. Borrador fills just enough for an empty list. The same draft with one
 * missing date and one out-of-range enum must give exactly two errors.
 */
using System;
using System.Linq;
using Xunit;
using Int = global::MelvoTro.Interno;
using Intra = global::MelvoTro.IntraComunitario;

namespace Tests.MelvoTro
{
    // ValidaObjeto, which the excise screen runs before sending: the draft as it would be sent,
    // checked against what the message classes declare.
    public class ValidaObjetoTests
    {
        static Int.IE115TipoUG Borrador()
        {
            var m = new Int.IE115TipoUG();
            m.InicializaObjeto();
            var b = m.Cuerpo.BorradorEad;
            m.Id = "20260101120000";
            m.NifDeclarante = "B00000000";
            m.Cabecera.EmisorMensaje = "B00000000";
            m.Cabecera.ReceptorMensaje = "NDEA.ES";
            m.Cabecera.FechaPreparacion = new DateTime(2026, 1, 1);
            m.Cabecera.HoraPreparacion = "12:00:00";
            m.Cabecera.IdentificadorMensaje = "20260101120000";
            b.DatosExpedidor.ExpedidorNif = "B00000000";
            b.DatosExpedicion.TipoOrigenString = "1";
            b.DatosDestinatario.DestinatarioNif = "A11111111";
            // One Partida with no packaging is enough for validation to pass.
            b.Partida = new[] { new Int.PartidaTipo { NumeroPartida = "1", CodigoNc = "22042109", Cantidad = 750m, Unidad = Int.UnidadTipo.LTR, GradoAlcoholico = 12.5m } };
            return m;
        }

        [Fact]
        public void Un_borrador_completo_no_tiene_errores_y_uno_sin_fecha_o_con_enumeracion_falsa_si()
        {
            Assert.Empty(global::MelvoTro.EmcsInterno.ValidaObjeto(Borrador()));

            var m = Borrador();
            // default(DateTime) is treated as a missing value, reported as "falta el valor" with
            // the full path from the root type.
            m.Cabecera.FechaPreparacion = default(DateTime);
            // 999 is not a declared UnidadTipo member. The cast compiles, and the error names the
            // array index.
            m.Cuerpo.BorradorEad.Partida[0].Unidad = (Int.UnidadTipo)999;
            var errores = global::MelvoTro.EmcsInterno.ValidaObjeto(m);

            // Exactly two errors, so none of the other fields produced an error.
            Assert.Equal(2, errores.Count);
            Assert.Contains(errores, e => e.StartsWith("IE115TipoUG.Cabecera.FechaPreparacion: falta el valor"));
            Assert.Contains(errores, e => e.Contains(".Partida[0].Unidad: el valor 999"));
        }

        // The intra-EU draft goes through the same rules: a token text (the consignee's name here)
        // with spaces the schema would collapse is refused.
        [Fact]
        public void En_el_intracomunitario_un_token_con_espacios_de_mas_es_un_error()
        {
            var m = new Intra.CD815ATypeUG();
            m.InicializaObjeto();
            // A doubled inner space and a trailing space; the error quotes the text exactly as
            // typed.
            m.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = "Celler  Cooperatiu ";

            var errores = global::MelvoTro.EmcsIntra.ValidaObjeto(m);

            Assert.Contains(errores, e => e.Contains(".ConsigneeTrader.TraderName: el texto \"Celler  Cooperatiu \""));
        }
    }
}
