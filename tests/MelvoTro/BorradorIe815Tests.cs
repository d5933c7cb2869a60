/*
 * Covers the intra-EU IE815 draft from construction to signed envelope, plus reading the IE801
 * e-AD type. Borrador initialises a CD815ATypeUG and fills it, and the tests clean it with
 * LimpiaObjetoParaEnviar, write it with Serializa and read it back with Lee. The signing test
 * signs the written document with EmcsIntra.SignXml, wraps it with the env_CD815A format string
 * and extracts the body again. FirmaValida then verifies that body through SignedXml loaded by
 * reflection. The last test round-trips an IE801 built directly from the output classes, with no
 * initialisation or cleaning step.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Xunit;
using Exp = global::MelvoTro.EMCS_Exp_PresentacionBorrador;
using Intra = global::MelvoTro.IntraComunitario;

namespace Tests.MelvoTro
{
    // The intra-EU draft (IE815) as the excise screen builds it from a delivery note, cleaned,
    // written, put in its envelope and signed; and the e-AD (IE801) read back from XML.
    public class BorradorIe815Tests
    {
        /// <summary>
        /// No XML declaration is written, so the document later loaded from this text has none to
        /// carry into the middle of the SOAP envelope.
        /// </summary>
        static string Serializa(object o)
        {
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings { Encoding = Encoding.UTF8, OmitXmlDeclaration = true };
            using (var w = XmlWriter.Create(sb, settings))
                new XmlSerializer(o.GetType()).Serialize(w, o);
            return sb.ToString();
        }

        static T Lee<T>(string xml)
        {
            using (var r = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }

        /// <summary>
        /// InicializaObjeto creates the Header and Body sections assigned below; the round-trip
        /// test expects it to leave EaadDraft.ImportSad with 9 entries in the original, which
        /// cleaning removes from the copy.
        /// </summary>
        static Intra.CD815ATypeUG Borrador()
        {
            var m = new Intra.CD815ATypeUG();
            m.InicializaObjeto();
            var s = m.Body.SubmittedDraftOfEaad;
            m.Header.MessageSender = "B00000000";
            m.Header.MessageRecipient = "MDEA.ES";
            m.Header.MessageIdentifier = "202601011200000";
            m.Header.DateOfPreparation = new DateTime(2026, 1, 1);
            m.Header.TimeOfPreparation = "12:00:00";
            s.EaadDraft.LocalReferenceNumber = "REF-1";
            s.EaadDraft.TipoOrigenString = "1";
            s.EaadDraft.DateOfDispatch = new DateTime(2026, 1, 2);
            // These are string-backed setters. DestinoTipoString "2" is written as
            // DestinationTypeCode 2, and OrganizadorTransporteString "2" reads back as
            // TransportArrangement.Item2. DiasHoras "D" with DuracionByte 8 is written as
            // JourneyTime D08.
            s.HeaderEaad.DestinoTipoString = "2";
            s.HeaderEaad.OrganizadorTransporteString = "2";
            s.HeaderEaad.DiasHoras = "D";
            s.HeaderEaad.DuracionByte = 8;
            s.ConsignorTrader.TraderExciseNumber = "ES00000000000V";
            s.ConsignorTrader.TraderName = "Cooperativa";
            s.ConsignorTrader.language = "es";
            s.ConsigneeTrader.Traderid = "FR0000000000R";
            s.ConsigneeTrader.TraderName = "Client";
            s.ConsigneeTrader.language = "en";
            s.CompetentAuthorityDispatchOffice.ReferenceNumber = "ES000000";
            s.TransportMode.TransportModeCode = "3";
            s.TransportDetails = new[] { new Intra.TransportDetailsType { TransportUnitCode = "2", IdentityOfTransportUnits = "1234ABC" } };
            // The empty SealInformation is expected to vanish from the XML. WineOperation is a
            // 10-slot array in which only the first entry has a code.
            var p = new Intra.BodyEaadType
            {
                BodyRecordUniqueReference = "1", ExciseProductCode = "W200", CnCode = "22042109", Quantity = 90m,
                GrossWeight = 130m, NetWeight = 90m, AlcoholicStrength = 12.5m, AlcoholicStrengthSpecified = true,
                CommercialDescription = new Intra.LSDCommercialDescriptionType { Value = "Vino tinto", language = "es" },
                Package = new[] { new Intra.PackageType { KindOfPackages = "CT", NumberOfPackages = "20", SealInformation = new Intra.LSDSealInformationType() } },
                WineProduct = new Intra.WineProductType { WineGrowingZoneCode = "3", WineOperation = new Intra.WineOperationType[10] },
            };
            // Set after the initialiser so WineProductCategory gets Item3 through the string
            // setter, the same path the unknown-category test uses.
            p.WineProduct.CategoriaVinoString = "3";
            p.WineProduct.WineOperation[0] = new Intra.WineOperationType { WineOperationCode = "0" };
            // Slot 1 is an empty object and slots 2 to 9 stay null; both kinds are dropped, so
            // exactly one WineOperation, code "0", comes back.
            p.WineProduct.WineOperation[1] = new Intra.WineOperationType();
            s.BodyEaad = new[] { p };
            return m;
        }

        [Fact]
        public void El_borrador_limpio_se_escribe_en_XML_y_se_lee_igual()
        {
            var m = Borrador();
            // m is kept so the test can show that cleaning left the original's ImportSad array
            // untouched.
            var c = m.LimpiaObjetoParaEnviar();
            string xml = Serializa(c);
            var leido = Lee<Intra.CD815ATypeUG>(xml);

            Assert.StartsWith("<IE815 ", xml);
            Assert.Contains("<JourneyTime>D08</JourneyTime>", xml);
            Assert.Contains("<DestinationTypeCode>2</DestinationTypeCode>", xml);
            // ImportSad, SealInformation and DeliveryPlaceTrader were left blank, so cleaning
            // removes them and nothing is written for them.
            Assert.DoesNotContain("ImportSad", xml);
            Assert.DoesNotContain("SealInformation", xml);
            Assert.DoesNotContain("DeliveryPlaceTrader", xml);
            Assert.Equal(9, m.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad.Length);

            var s = leido.Body.SubmittedDraftOfEaad;
            Assert.Equal("MDEA.ES", leido.Header.MessageRecipient);
            Assert.Equal(Intra.OriginTypeCode.Item1, s.EaadDraft.OriginTypeCode);
            Assert.Equal(Intra.TransportArrangement.Item2, s.HeaderEaad.TransportArrangement);
            Assert.Equal("ES00000000000V", s.ConsignorTrader.TraderExciseNumber);
            Assert.Equal("en", s.ConsigneeTrader.language);
            Assert.Equal("1234ABC", s.TransportDetails.Single().IdentityOfTransportUnits);
            var p = s.BodyEaad.Single();
            Assert.Equal(90m, p.Quantity);
            Assert.Equal("Vino tinto", p.CommercialDescription.Value);
            Assert.Equal("20", p.Package.Single().NumberOfPackages);
            Assert.Equal(Intra.WineProductCategoryType.Item3, p.WineProduct.WineProductCategory);
            Assert.Equal("0", p.WineProduct.WineOperation.Single().WineOperationCode);
        }

        // One certificate with a reference keeps the whole list; a wine category outside the
        // schema's list is refused when typed in.
        [Fact]
        public void Un_certificado_con_referencia_mantiene_la_lista_y_una_categoria_desconocida_falla()
        {
            var m = Borrador();
            // One certificate has a reference and one is empty. Both survive cleaning, so the list
            // is kept or dropped as a whole rather than entry by entry.
            m.Body.SubmittedDraftOfEaad.DocumentCertificate = new[]
            {
                new Intra.DocumentCertificateType { ReferenceOfDocument = new Intra.LSDReferenceOfDocumentType { Value = "D-7" } },
                new Intra.DocumentCertificateType(),
            };
            Assert.Equal(2, m.LimpiaObjetoParaEnviar().Body.SubmittedDraftOfEaad.DocumentCertificate.Length);

            // A single space counts as blank. With no certificate left holding content, the whole
            // DocumentCertificate array becomes null in the copy.
            m.Body.SubmittedDraftOfEaad.DocumentCertificate[0].ReferenceOfDocument.Value = " ";
            Assert.Null(m.LimpiaObjetoParaEnviar().Body.SubmittedDraftOfEaad.DocumentCertificate);

            var vino = m.Body.SubmittedDraftOfEaad.BodyEaad[0].WineProduct;
            // The setter throws on "9", and WineProductCategory stays at the Item3 set earlier.
            Assert.Throws<ArgumentException>(() => vino.CategoriaVinoString = "9");
            Assert.Equal(Intra.WineProductCategoryType.Item3, vino.WineProductCategory);
        }

        // The signed body goes into the SOAP envelope; the signature covers the body only.
        [Fact]
        public void El_mensaje_firmado_entra_en_el_sobre_y_la_firma_se_comprueba()
        {
            // Whitespace is preserved so the text is verified exactly as it was signed;
            // reformatting signed content would change its digest.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(Serializa(Borrador().LimpiaObjetoParaEnviar()));
            // A fresh 1024-bit key is made for each run, and the same key object both signs and
            // verifies.
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                global::MelvoTro.EmcsIntra.SignXml(doc, rsa);

                // The signed document fills the {0} slot of env_CD815A. LastChild.FirstChild of
                // the envelope root is expected to be the message element.
                string sobre = string.Format(global::MelvoTro.EmcsUG.env_CD815A, doc.InnerXml);
                var env = new XmlDocument { PreserveWhitespace = true };
                env.LoadXml(sobre);
                var cuerpo = new XmlDocument { PreserveWhitespace = true };
                // Reloading the extracted element as its own document means the check sees only
                // the message, with none of the envelope around it.
                cuerpo.LoadXml(env.DocumentElement.LastChild.FirstChild.OuterXml);
                Assert.Equal("IE815", cuerpo.DocumentElement.LocalName);

                Assert.True(FirmaValida(cuerpo, rsa));
                // Changing one signed text must make verification fail; otherwise the signature
                // would not be protecting the trader data.
                cuerpo.GetElementsByTagName("TraderName", "*")[0].InnerText = "Otro";
                Assert.False(FirmaValida(cuerpo, rsa));
            }
        }

        // SignedXml (System.Security) through reflection: the tests project does not reference it.
        static bool FirmaValida(XmlDocument doc, RSA rsa)
        {
            // Loads SignedXml by its assembly-qualified name. With true, GetType throws if the
            // type cannot be found instead of returning null.
            Type t = Type.GetType("System.Security.Cryptography.Xml.SignedXml, System.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", true);
            object firmado = Activator.CreateInstance(t, doc);
            // Only the first Signature element in the XML-DSig namespace is loaded and checked.
            var firma = (XmlElement)doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0];
            t.GetMethod("LoadXml").Invoke(firmado, new object[] { firma });
            // CheckSignature is chosen by its AsymmetricAlgorithm parameter among SignedXml's
            // overloads, so the check uses the given key.
            return (bool)t.GetMethod("CheckSignature", new[] { typeof(AsymmetricAlgorithm) }).Invoke(firmado, new object[] { rsa });
        }

        [Fact]
        public void El_eDA_de_salida_se_escribe_y_se_lee()
        {
            // Built straight from the output types, with no InicializaObjeto or cleaning, so only
            // the sections set here exist; the header type is the one from the intra-EU namespace.
            var ead = new Exp.CD801AType
            {
                Header = new Intra.HeaderType { MessageSender = "NDEA.ES", DateOfPreparation = new DateTime(2026, 1, 3) },
                Body = new Exp.BodyType1 { AADContainer = new Exp.AADContainerType
                {
                    ConsigneeTrader = new Exp.ConsigneeTraderType1 { Traderid = "FR0000000000R", language = "en" },
                    HeaderEaad = new Exp.HeaderEaadType1 { DestinationTypeCode = Intra.DestinationTypeCode.Item1, JourneyTime = "D08" },
                    BodyEaad = new[] { new Exp.BodyEaadType1 { BodyRecordUniqueReference = "1", Quantity = 90m,
                        Package = new[] { new Exp.PackageType1 { KindOfPackages = "CT", NumberOfPackages = "20" } },
                        WineProduct = new Exp.WineProductType1 { WineProductCategory = Exp.WineProductCategoryType1.Item3 } } },
                } },
            };

            var leido = Lee<Exp.CD801AType>(Serializa(ead));

            var a = leido.Body.AADContainer;
            Assert.Equal("NDEA.ES", leido.Header.MessageSender);
            Assert.Equal("FR0000000000R", a.ConsigneeTrader.Traderid);
            Assert.Equal("D08", a.HeaderEaad.JourneyTime);
            Assert.Equal("CT", a.BodyEaad.Single().Package.Single().KindOfPackages);
            Assert.Equal(Exp.WineProductCategoryType1.Item3, a.BodyEaad.Single().WineProduct.WineProductCategory);
        }
    }
}
