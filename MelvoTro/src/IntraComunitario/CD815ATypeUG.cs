/*
 * Prepares an intra-community IE815 draft for both the edit form and sending. InicializaObjeto
 * gives each section the form binds to an empty object, and preloads the dispatch date and time
 * and nine blank import lines. LimpiaObjetoParaEnviar then works on a Clone. In that copy it sets
 * to null the sections, lists and texts that are still blank, so they are left out of the message,
 * and it sets the InvoiceDate flag. The object the form is editing is never changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using ExtensoresDto;

namespace MelvoTro.IntraComunitario
{
    public partial class CD815ATypeUG
    {
        /// <summary>
        /// NonSerialized keeps the active line out of the binary round trip in Clone, so the copy
        /// does not carry it. XmlIgnore keeps it out of the XML message.
        /// </summary>
        [NonSerialized, System.Xml.Serialization.XmlIgnoreAttribute()]
        private BodyEaadType _PartidaActiva = new BodyEaadType();

        /// <summary>
        /// Partida que tiene activa el formulario (sobre ella actúan los botones de empaquetado); no se serializa.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BodyEaadType PartidaActiva { get { return _PartidaActiva; } set { _PartidaActiva = value; RaisePropertyChanged("PartidaActiva"); } }

        /// <summary>
        /// Deja un borrador nuevo: cada sección que el formulario rellena tiene ya su objeto vacío
        /// para el binding. LimpiaObjetoParaEnviar quita después las que sigan vacías.
        /// </summary>
        public void InicializaObjeto()
        {
            // Replaces every top-level part, so calling this on a draft that already has data
            // throws away everything the form had entered.
            Test = null;
            Header = new HeaderType();
            Body = new BodyType();
            Body.SubmittedDraftOfEaad = new SubmittedDraftOfEaadType();
            SubmittedDraftOfEaadType borrador = Body.SubmittedDraftOfEaad;

            borrador.ConsigneeTrader = new ConsigneeTraderType();
            borrador.ConsignorTrader = new ConsignorTraderType();
            borrador.PlaceOfDispatchTrader = new PlaceOfDispatchTraderType();
            borrador.DeliveryPlaceTrader = new DeliveryPlaceTraderType();
            borrador.DeliveryPlaceCustomsOffice = new DeliveryPlaceCustomsOfficeType();
            borrador.CompetentAuthorityDispatchOffice = new CompetentAuthorityDispatchOfficeType();
            borrador.HeaderEaad = new HeaderEaadType();
            borrador.TransportMode = new TransportModeType();

            borrador.EaadDraft = new EaadDraftType();
            //Expedición por defecto: ahora
            borrador.EaadDraft.DateOfDispatch = DateTime.Now;
            borrador.EaadDraft.TimeOfDispatch = DateTime.Now.ToString("HH:mm:ss");
            // Without this flag set to true, XmlSerializer would leave TimeOfDispatch out of the
            // output.
            borrador.EaadDraft.TimeOfDispatchSpecified = true;
            //por defecto con 9 lineas de DUA de importación
            borrador.EaadDraft.ImportSad = new ImportSadType[9];
            for (int i = 0; i < borrador.EaadDraft.ImportSad.Length; i++)
            {
                // Each import line gets its own empty object so the form can bind to all nine.
                borrador.EaadDraft.ImportSad[i] = new ImportSadType();
            }
        }

        /// <summary>
        /// Devuelve una copia (Clone) lista para serializar: las secciones opcionales y las listas que
        /// siguen vacías pasan a null, que XmlSerializer no escribe. El objeto del formulario no cambia.
        /// </summary>
        public CD815ATypeUG LimpiaObjetoParaEnviar()
        {
            // Expects Body and SubmittedDraftOfEaad to be set, as InicializaObjeto leaves them; if
            // Body is null, this line throws NullReferenceException.
            CD815ATypeUG c = this.Clone();
            SubmittedDraftOfEaadType b = c.Body.SubmittedDraftOfEaad;

            if (b.EaadDraft != null)
            {
                // The array is dropped only when every entry has no number. If just one of the
                // nine has a number, all nine entries are kept, blank ones included.
                if (b.EaadDraft.ImportSad != null && b.EaadDraft.ImportSad.All(x => x == null || x.ImportSadNumber.IsNullOrEmptyOrWhiteSpace()))
                {
                    b.EaadDraft.ImportSad = null;
                }
                // InvoiceDate is written only when EsFechaValida accepts it; otherwise its
                // Specified flag turns it off.
                b.EaadDraft.InvoiceDateSpecified = b.EaadDraft.InvoiceDate.EsFechaValida();
            }

            // A trader section is removed only when all five fields passed in are blank.
            // ConsignorTrader, CompetentAuthorityDispatchOffice, HeaderEaad and TransportMode are
            // never removed here.
            if (b.ConsigneeTrader != null && VacioTrader(b.ConsigneeTrader.Traderid, b.ConsigneeTrader.TraderName, b.ConsigneeTrader.StreetName, b.ConsigneeTrader.City, b.ConsigneeTrader.Postcode))
            {
                b.ConsigneeTrader = null;
            }
            if (b.PlaceOfDispatchTrader != null && VacioTrader(b.PlaceOfDispatchTrader.ReferenceOfTaxWarehouse, b.PlaceOfDispatchTrader.TraderName, b.PlaceOfDispatchTrader.StreetName, b.PlaceOfDispatchTrader.City, b.PlaceOfDispatchTrader.Postcode))
            {
                b.PlaceOfDispatchTrader = null;
            }
            if (b.DeliveryPlaceTrader != null && VacioTrader(b.DeliveryPlaceTrader.Traderid, b.DeliveryPlaceTrader.TraderName, b.DeliveryPlaceTrader.StreetName, b.DeliveryPlaceTrader.City, b.DeliveryPlaceTrader.Postcode))
            {
                b.DeliveryPlaceTrader = null;
            }
            if (b.DeliveryPlaceCustomsOffice != null && b.DeliveryPlaceCustomsOffice.ReferenceNumber.IsNullOrEmptyOrWhiteSpace())
            {
                b.DeliveryPlaceCustomsOffice = null;
            }
            if (b.TransportMode != null)
            {
                b.TransportMode.ComplementaryInformation = Limpia(b.TransportMode.ComplementaryInformation);
            }

            if (b.TransportDetails != null)
            {
                // Null entries are skipped and the TransportDetails array itself always stays.
                // Only blank texts inside each entry are cleared.
                foreach (TransportDetailsType detalle in b.TransportDetails.Where(x => x != null))
                {
                    detalle.ComplementaryInformation = Limpia(detalle.ComplementaryInformation);
                    detalle.SealInformation = Limpia(detalle.SealInformation);
                }
            }

            //Certificados: la lista se quita sólo si todos están vacíos
            if (b.DocumentCertificate != null && b.DocumentCertificate.All(x => x == null ||
                ((x.DocumentDescription == null || x.DocumentDescription.Value.IsNullOrEmptyOrWhiteSpace()) &&
                 (x.ReferenceOfDocument == null || x.ReferenceOfDocument.Value.IsNullOrEmptyOrWhiteSpace()))))
            {
                // An entry whose DocumentDescription or ReferenceOfDocument object is null counts
                // as blank for that field.
                b.DocumentCertificate = null;
            }

            if (b.BodyEaad != null)
            {
                foreach (BodyEaadType partida in b.BodyEaad.Where(x => x != null))
                {
                    partida.FiscalMark = Limpia(partida.FiscalMark);
                    partida.DesignationOfOrigin = Limpia(partida.DesignationOfOrigin);
                    partida.CommercialDescription = Limpia(partida.CommercialDescription);
                    partida.BrandNameOfProducts = Limpia(partida.BrandNameOfProducts);

                    if (partida.Package != null)
                    {
                        foreach (PackageType paquete in partida.Package.Where(x => x != null))
                        {
                            // Blank seal texts are cleared first, but a seal text alone does not
                            // keep the package list. The list is dropped when every package lacks
                            // both kind and number.
                            paquete.SealInformation = Limpia(paquete.SealInformation);
                        }
                        if (partida.Package.All(x => x == null || (x.KindOfPackages.IsNullOrEmptyOrWhiteSpace() && x.NumberOfPackages.IsNullOrEmptyOrWhiteSpace())))
                        {
                            partida.Package = null;
                        }
                    }

                    //De las 10 operaciones del formulario sólo van las que tienen código
                    if (partida.WineProduct != null && partida.WineProduct.WineOperation != null)
                    {
                        // For example, ten operations of which two have a code give an array of
                        // two. With no codes, the array becomes null, so the element is not
                        // written.
                        WineOperationType[] operaciones = partida.WineProduct.WineOperation.Where(x => x != null && !x.WineOperationCode.IsNullOrEmptyOrWhiteSpace()).ToArray();
                        partida.WineProduct.WineOperation = operaciones.Any() ? operaciones : null;
                    }
                }
            }
            return c;
        }

        static bool VacioTrader(params string[] valores)
        {
            // Returns true when every value is null, empty or whitespace. With no arguments, All
            // also returns true.
            return valores.All(x => x.IsNullOrEmptyOrWhiteSpace());
        }

        //Los textos (LSD) sin valor no se envían
        static LSDComplementaryInformationType Limpia(LSDComplementaryInformationType t) { return t == null || t.Value.IsNullOrEmptyOrWhiteSpace() ? null : t; }
        static LSDSealInformationType Limpia(LSDSealInformationType t) { return t == null || t.Value.IsNullOrEmptyOrWhiteSpace() ? null : t; }
        /// <summary>
        /// Each overload returns the same instance when it has text, or null otherwise. Each LSD
        /// type needs its own overload.
        /// </summary>
        static LSDFiscalMarkType Limpia(LSDFiscalMarkType t) { return t == null || t.Value.IsNullOrEmptyOrWhiteSpace() ? null : t; }
        static LSDDesignationOfOriginType Limpia(LSDDesignationOfOriginType t) { return t == null || t.Value.IsNullOrEmptyOrWhiteSpace() ? null : t; }
        static LSDCommercialDescriptionType Limpia(LSDCommercialDescriptionType t) { return t == null || t.Value.IsNullOrEmptyOrWhiteSpace() ? null : t; }
        static LSDBrandNameOfProductsType Limpia(LSDBrandNameOfProductsType t) { return t == null || t.Value.IsNullOrEmptyOrWhiteSpace() ? null : t; }

        /// <summary>
        /// Copia completa del mensaje (serialización binaria ida y vuelta).
        /// </summary>
        public CD815ATypeUG Clone()
        {
            // BinaryFormatter needs every object in the graph to be serializable, or Serialize
            // throws.
            BinaryFormatter bf = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                bf.Serialize(ms, this);
                // Rewinds the stream so Deserialize reads from the first byte written.
                ms.Position = 0;
                return (CD815ATypeUG)bf.Deserialize(ms);
            }
        }
    }
}
