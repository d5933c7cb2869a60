/*
 * Builds an IE115 draft the way the tests need it and checks what LimpiaObjetoParaEnviar and
 * XmlSerializer do with it. Borrador fills a freshly initialised message. Serializa writes any
 * object to a string with no XML declaration, and Lee reads a string back as the requested type.
 * The round-trip test compares fields after writing and reading. The cleaning test compares the
 * cleaned copy with the untouched original. Two smaller tests exercise the string-backed
 * properties for journey time, deferred presentation and origin type.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Xunit;
using Int = global::MelvoTro.Interno;

namespace Tests.MelvoTro
{
    // The domestic draft (IE115) as the excise screen builds it: a new message, filled, cleaned
    // for sending and written with XmlSerializer.
    public class BorradorIe115Tests
    {
        /// <summary>
        /// Writes through an XmlWriter over a StringBuilder with the declaration omitted, so the
        /// text begins at the root element; the StartsWith check in the round-trip test depends on
        /// that.
        /// </summary>
        static string Serializa(object o)
        {
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings { Encoding = Encoding.UTF8, OmitXmlDeclaration = true };
            using (var w = XmlWriter.Create(sb, settings))
                new XmlSerializer(o.GetType()).Serialize(w, o);
            return sb.ToString();
        }

        /// <summary>
        /// The serializer is built for T rather than for the runtime type of anything, so the XML
        /// must have the root T expects; malformed or mismatched XML throws.
        /// </summary>
        static T Lee<T>(string xml)
        {
            using (var r = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }

        /// <summary>
        /// InicializaObjeto has to run first: it creates Cabecera, Cuerpo.BorradorEad and the
        /// sections assigned below, and the cleaning test relies on it leaving DatosImportacion
        /// with 9 entries and a non-null DatosDragado in the original.
        /// </summary>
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
            b.DatosExpedidor.ExpedidorCae = "ES00000000000V";
            // Set through the string property, not the enum; the round-trip test expects
            // TipoOrigenTipo.Item1 back and the text <TipoOrigen>1</TipoOrigen> in the XML.
            b.DatosExpedicion.TipoOrigenString = "1";
            b.DatosExpedicion.NumeroReferencia = "REF-1";
            b.DatosExpedicion.FechaExpedicion = new DateTime(2026, 1, 2);
            b.DatosDestinatario.DestinatarioNif = "A11111111";
            b.DatosDestinatario.TipoDestino = "1";
            b.DetallesTransporte = new[] { new Int.DetallesTransporteTipo { MedioTransporte = "1", IdentificacionMedio = "1234ABC", PaisMedio = "ES" } };
            b.DocumentosCertificados = new[] { new Int.DocumentosCertificadosTipo { TipoDocumento = "1", NumeroDocumento = "D-7", FechaEmision = new DateTime(2025, 12, 31) } };
            b.Partida = new[] { new Int.PartidaTipo
            {
                // GradoPlato is 0 and the cleaning test expects it left out (GradoPlatoSpecified
                // false), while GradoAlcoholico 12.5 is written; the empty EmpaquetadoIntTipo
                // exists to be dropped from the cleaned copy.
                NumeroPartida = "1", Epigrafe = "A1", CodigoNc = "22042109", Cantidad = 750m, Unidad = Int.UnidadTipo.LTR,
                GradoAlcoholico = 12.5m, GradoPlato = 0m, MarcasFiscales = Int.FlagTipo.N,
                EmpaquetadoExterno = new[] { new Int.EmpaquetadoExtTipo { TipoEnvase = "CT", NumeroEnvases = 50m } },
                EmpaquetadoInterno = new[] { new Int.EmpaquetadoIntTipo() },
            } };
            return m;
        }

        [Fact]
        public void El_borrador_limpio_se_escribe_en_XML_y_se_lee_igual()
        {
            // Only the cleaned copy is written. AutoridadAgroalimentaria.CesionInformacion is not
            // set in Borrador, yet "S" is expected after reading back.
            string xml = Serializa(Borrador().LimpiaObjetoParaEnviar());
            var leido = Lee<Int.IE115TipoUG>(xml);

            Assert.StartsWith("<IE115 ", xml);
            Assert.Contains("<TipoOrigen>1</TipoOrigen>", xml);
            // Dates are expected as date-only text in yyyy-MM-dd form, with no time part.
            Assert.Contains("<FechaExpedicion>2026-01-02</FechaExpedicion>", xml);
            var b = leido.Cuerpo.BorradorEad;
            Assert.Equal("20260101120000", leido.Id);
            Assert.Equal("NDEA.ES", leido.Cabecera.ReceptorMensaje);
            Assert.Equal("ES00000000000V", b.DatosExpedidor.ExpedidorCae);
            Assert.Equal(Int.TipoOrigenTipo.Item1, b.DatosExpedicion.TipoOrigen);
            Assert.Equal("A11111111", b.DatosDestinatario.DestinatarioNif);
            Assert.Equal("1234ABC", b.DetallesTransporte.Single().IdentificacionMedio);
            Assert.Equal(new DateTime(2025, 12, 31), b.DocumentosCertificados.Single().FechaEmision);
            var p = b.Partida.Single();
            Assert.Equal(750m, p.Cantidad);
            Assert.Equal(Int.UnidadTipo.LTR, p.Unidad);
            Assert.Equal(Int.FlagTipo.N, p.MarcasFiscales);
            Assert.Equal(12.5m, p.GradoAlcoholico);
            Assert.Equal(50m, p.EmpaquetadoExterno.Single().NumeroEnvases);
            Assert.Equal("S", b.AutoridadAgroalimentaria.CesionInformacion);
        }

        // LimpiaObjetoParaEnviar works on a copy: blank sections are dropped from it, optional
        // values get their Specified flags, and the draft on screen keeps everything.
        [Fact]
        public void Limpiar_quita_lo_vacio_de_la_copia_y_deja_el_borrador_intacto()
        {
            var m = Borrador();
            var c = m.LimpiaObjetoParaEnviar();
            var b = c.Cuerpo.BorradorEad;

            // NotSame shows a separate object is returned; the checks on m further down show the
            // blanking did not reach the original.
            Assert.NotSame(m, c);
            Assert.Null(b.DatosImportacion);
            Assert.Null(b.DatosExportacion);
            Assert.Null(b.DatosOrganismoExento);
            Assert.Null(b.OrganizadorTransporte);
            Assert.Null(b.DatosAvituallamiento);
            Assert.Null(b.DatosDragado);
            Assert.NotNull(b.AutoridadAgroalimentaria);
            // FechaFactura was never set, so its Specified flag stays false and no element is
            // written; the next test sets a date and sees it written.
            Assert.False(b.DatosExpedicion.FechaFacturaSpecified);
            var p = b.Partida.Single();
            Assert.True(p.GradoAlcoholicoSpecified);
            Assert.False(p.GradoPlatoSpecified);
            Assert.True(p.EmpaquetadoExterno.Single().NumeroEnvasesSpecified);
            Assert.Null(p.EmpaquetadoInterno);

            // The original still holds the 9 import entries, the dredging section and the empty
            // inner packaging that the copy lost.
            Assert.Equal(9, m.Cuerpo.BorradorEad.DatosImportacion.Length);
            Assert.NotNull(m.Cuerpo.BorradorEad.DatosDragado);
            Assert.NotNull(m.Cuerpo.BorradorEad.Partida.Single().EmpaquetadoInterno);

            string xml = Serializa(c);
            Assert.DoesNotContain("DatosDragado", xml);
            Assert.DoesNotContain("GradoPlato", xml);
            Assert.Contains("<GradoAlcoholico>12.5</GradoAlcoholico>", xml);
        }

        [Fact]
        public void Una_fecha_de_factura_valida_se_envia()
        {
            var m = Borrador();
            // A non-default invoice date is what makes cleaning mark FechaFactura as specified, so
            // it appears in the XML.
            m.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura = new DateTime(2026, 1, 1);

            string xml = Serializa(m.LimpiaObjetoParaEnviar());

            Assert.Contains("<FechaFactura>2026-01-01</FechaFactura>", xml);
        }

        // The journey time is one unit letter and two digits ("H07", "D02").
        [Fact]
        public void La_duracion_del_transporte_se_compone_de_unidad_y_numero()
        {
            // DuracionByte and DiasHoras are the two halves of DuracionTransporte: with no unit
            // set, 7 gives "H07", and the number is padded to two digits; setting DiasHoras to "D"
            // then gives "D07".
            var t = new Int.DatosTransporteTipo();
            t.DuracionByte = 7;
            Assert.Equal("H07", t.DuracionTransporte);
            t.DiasHoras = "D";
            Assert.Equal("D07", t.DuracionTransporte);
            Assert.Equal("D", t.DiasHoras);
            Assert.Equal((byte)7, t.DuracionByte);

            // "D1" has only one digit, so no number is taken from it and DuracionByte reads null.
            t.DuracionTransporte = "D1";
            Assert.Null(t.DuracionByte);
        }

        [Fact]
        public void Los_textos_de_origen_y_presentacion_diferida_eligen_el_valor_del_esquema()
        {
            // PresentacionDiferidaString sets both the enum and its Specified flag; a blank text
            // clears the flag instead of throwing.
            var e = new Int.DatosExpedicionTipo();
            e.PresentacionDiferidaString = "1";
            Assert.True(e.PresentacionDiferidaSpecified);
            Assert.Equal(Int.DiferidoV2Tipo.Item1, e.PresentacionDiferida);
            e.PresentacionDiferidaString = " ";
            Assert.False(e.PresentacionDiferidaSpecified);

            e.TipoOrigenString = "2";
            Assert.Equal(Int.TipoOrigenTipo.Item2, e.TipoOrigen);
            // An unknown origin code throws ArgumentException, but the text is still kept as typed
            // and TipoOrigen keeps its previous value Item2.
            Assert.Throws<ArgumentException>(() => e.TipoOrigenString = "9");
            Assert.Equal("9", e.TipoOrigenString);
            Assert.Equal(Int.TipoOrigenTipo.Item2, e.TipoOrigen);
        }
    }
}
