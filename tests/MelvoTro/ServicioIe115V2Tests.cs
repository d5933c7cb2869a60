/*
 * Builds each Ie115V2 service message in code and checks that XmlSerializer writes and reads it
 * without change. It then posts a draft through the generated service client. Cabecera supplies
 * the header used by all three builders, and Aceptado and Rechazado place IE101 and IE104 in the
 * Item of Ie115V2SalType. The client test starts an HttpListener on a free local port, calls the
 * client by reflection and inspects the request body the listener captured.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Xunit;
using Svc = global::MelvoTro.EMCS_Int_I115V2;

namespace Tests.MelvoTro
{
    // The messages of the Ie115V2 web service: the draft sent (IE115) and the two answers it can
    // carry back (IE101 acceptance, IE104 rejection).
    public class ServicioIe115V2Tests
    {
        /// <summary>
        /// Shared namespace prefix: each answer's namespace is this text followed by its own .xsd
        /// or .wsdl file name.
        /// </summary>
        const string NsSal = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/";

        /// <summary>
        /// HoraPreparacion takes a DateTime in these service classes, not the string used by the
        /// Interno draft; only a time of day is given here.
        /// </summary>
        static Svc.CabeceraTipo Cabecera() => new Svc.CabeceraTipo
        {
            EmisorMensaje = "NDEA.ES", ReceptorMensaje = "B00000000", IdentificadorMensaje = "M-1",
            FechaPreparacion = new DateTime(2026, 1, 1), HoraPreparacion = new DateTime(1, 1, 1, 12, 0, 0),
        };

        static Svc.IE115Tipo Ie115() => new Svc.IE115Tipo
        {
            Id = "M-1", NifDeclarante = "B00000000", Cabecera = Cabecera(),
            Cuerpo = new Svc.CuerpoTipo { BorradorEad = new Svc.BorradorEadTipo
            {
                DatosExpedidor = new Svc.DatosExpedidorTipo { ExpedidorNif = "B00000000", ExpedidorCae = "ES00000000000V" },
                DatosExpedicion = new Svc.DatosExpedicionTipo { TipoOrigen = Svc.TipoOrigenTipo.Item2, NumeroReferencia = "REF-1", FechaExpedicion = new DateTime(2026, 1, 2) },
                Partida = new[] { new Svc.PartidaTipo { NumeroPartida = "1", Cantidad = 750m, Unidad = Svc.UnidadTipo.LTR, MarcasFiscales = Svc.FlagTipo.S } },
            } },
        };

        /// <summary>
        /// Item holds one of the possible answers, and the test expects the root element name and
        /// namespace to follow its runtime type, IE101 here and IE104 below.
        /// </summary>
        static Svc.Ie115V2SalType Aceptado() => new Svc.Ie115V2SalType { Item = new Svc.IE101Tipo
        {
            Cabecera = Cabecera(),
            Cuerpo = new Svc.CuerpoTipo1 { Ead = new Svc.EadTipo { DatosAceptacion = new Svc.DatosAceptacionTipo { Arc = "26ES00000000000000001", Csv = "CSV1", FechaValidacion = new DateTime(2026, 1, 2) } } },
        } };

        static Svc.Ie115V2SalType Rechazado() => new Svc.Ie115V2SalType { Item = new Svc.IE104Tipo
        {
            Cabecera = Cabecera(),
            Cuerpo = new Svc.CuerpoTipo2 { MensajeRechazo = new Svc.MensajeRechazoTipo
            {
                Atributos = new Svc.AtributosTipo { NumeroReferencia = "REF-1" },
                ErrorFuncional = new[] { new Svc.ErrorFuncionalTipo { CodigoError = "90", MotivoError = "NIF incorrecto", ValorOriginal = "X" } },
            } },
        } };

        static string Serializa(object o)
        {
            // A StringWriter reports UTF-16, so this text carries an XML declaration; the tests
            // only search it and compare two outputs made the same way.
            var sw = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(sw, o);
            return sw.ToString();
        }

        [Theory]
        [InlineData("IE115", "<TipoOrigen>2</TipoOrigen>")]
        [InlineData("IE101", "<Arc>26ES00000000000000001</Arc>")]
        [InlineData("IE104", "<CodigoError>90</CodigoError>")]
        public void El_mensaje_se_escribe_en_XML_y_se_lee_igual(string mensaje, string contiene)
        {
            // Picks the builder by message name; any name other than IE115 or IE101 gets the
            // rejection.
            object doc = mensaje == "IE115" ? (object)Ie115() : mensaje == "IE101" ? Aceptado() : Rechazado();

            string xml = Serializa(doc);
            object leido = new XmlSerializer(doc.GetType()).Deserialize(new StringReader(xml));

            Assert.Contains(contiene, xml);
            // Only the answers are checked for a default namespace ending in their own .xsd name
            // on the root element.
            if (mensaje != "IE115") Assert.Contains("<" + mensaje + " xmlns=\"" + NsSal + (mensaje == "IE101" ? "Ie101V2Sal.xsd" : "Ie104V2Sal.xsd"), xml);
            // Writing the read-back object must give identical text, so no field is lost or
            // altered when reading.
            Assert.Equal(xml, Serializa(leido));
        }

        // The client posts the draft as a SOAP message to the endpoint it is given (here a listener
        // on 127.0.0.1 standing for the tax agency, which answers with an empty SalIE115).
        [Fact]
        public void El_cliente_envia_el_borrador_al_servicio()
        {
            int puerto = PuertoLibre();
            string url = "http://127.0.0.1:" + puerto + "/ie115/";
            string recibido = null;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // The listener serves exactly one request on a background task. recibido is
                // written there and read only after Wait has returned true.
                Task servidor = Task.Run(() =>
                {
                    var ctx = listener.GetContext();
                    using (var r = new StreamReader(ctx.Request.InputStream)) recibido = r.ReadToEnd();
                    // An envelope holding an empty SalIE115 in the WSDL namespace is the whole
                    // answer; the test expects the client call to return without throwing.
                    string respuesta = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>"
                        + "<SalIE115 xmlns=\"" + NsSal + "Ie115V2.wsdl\" /></s:Body></s:Envelope>";
                    byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                });

                // System.ServiceModel is reached by reflection: the test project does not reference it.
                Assembly sm = Assembly.Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                // BasicHttpBinding sends SOAP 1.1 over plain HTTP, which matches the text/xml
                // answer the listener gives.
                object binding = Activator.CreateInstance(sm.GetType("System.ServiceModel.BasicHttpBinding"));
                object direccion = Activator.CreateInstance(sm.GetType("System.ServiceModel.EndpointAddress"), url);
                // The generated client is looked up by name in the MelvoTro assembly; its
                // constructor takes the binding and the address.
                Type tipoCliente = Type.GetType("MelvoTro.EMCS_Int_I115V2.Ie115V2Client, MelvoTro", true);
                object cliente = Activator.CreateInstance(tipoCliente, binding, direccion);
                // The overload taking IE115Tipo is chosen explicitly. A failure inside the call
                // arrives wrapped in TargetInvocationException.
                tipoCliente.GetMethod("Ie115V2", new[] { typeof(Svc.IE115Tipo) }).Invoke(cliente, new object[] { Ie115() });
                // Waits up to 10 seconds; false means the listener got no request or did not
                // finish answering.
                Assert.True(servidor.Wait(10000));
            }

            Assert.Contains("schemas.xmlsoap.org/soap/envelope", recibido);
            Assert.Contains("<IE115 ", recibido);
            // Id is expected as an attribute on IE115, not as a child element.
            Assert.Contains("Id=\"M-1\"", recibido);
            Assert.Contains("<NumeroReferencia>REF-1</NumeroReferencia>", recibido);
        }

        static int PuertoLibre()
        {
            // Port 0 makes the OS choose a free port; the number is read and the socket released
            // so HttpListener can use that port.
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }
    }
}
