/*
 * Merges a person's delivery notes into invoices, one for each distinct combination of person,
 * payment form, discounts, currency and VAT-inclusive tariff. For each group it copies the header
 * from the first note and carries over the first shipping and fiscal addresses found. It combines
 * the lines, taxes and VAT rows of the group into one invoice and takes a number from the shared
 * series counters.
 */
using BelteFen;
using CalreNix;
using AutoMapper;
using Globales;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesCompraGlobalBehavior : FacturacionAlbaranesCompraBehaviorAbstract
    {
        public FacturacionAlbaranesCompraGlobalBehavior(FacturacionAlbaranesDTO DTO) : base(DTO)
        {
        }

        /// <summary>
        /// Receives notes already trimmed by the generator. A group whose notes have no lines
        /// yields no invoice, so the result may be empty.
        /// </summary>
        public override List<Fac_compra> GetFacturacion(List<Alb_compra> listAlbCliente)
        {
            var listaFinal = new List<Fac_compra>();
            // Runs before grouping, so the grouping key sees any payment or discount values it
            // sets.
            SetDescuentosFormasPago(listAlbCliente);

            //Series y fecha de los albaranes para poner en el desglose.
            var listaSeriesFechasAlb = listAlbCliente.SelectMany(x => x.Alb_compra_lineas).Select((x) => new SerieNumero()
            {
                Id = x.Id,
                Fecha = x.Alb_compra.Fecha_hora.ToDateTime(),
                Serie = x.Serie,
                Numero = x.Numero
            }).ToList();

            // For example, two notes that differ only in currency end up in two separate invoices.
            foreach (var grupo in listAlbCliente.GroupBy(x => new { x.Codigo_persona, x.Forma_pago, x.Dto_pp, x.Dto_esp, x.Divisa, x.Tarifa_iva_incluido }))
            {
                var docGrupo = new Alb_compra { Codigo_persona = grupo.Key.Codigo_persona, Forma_pago = grupo.Key.Forma_pago, Dto_esp = grupo.Key.Dto_esp, Dto_pp = grupo.Key.Dto_pp, Divisa = grupo.Key.Divisa, Tarifa_iva_incluido = grupo.Key.Tarifa_iva_incluido };
                var listLin = grupo.SelectMany(x => x.Alb_compra_lineas).ToList();

                if (listLin.Any())
                {
                    SetDatosAlbaranLinea(listLin);

                    // The first note of the group supplies the header.
                    var doc = grupo.First();
                    // The mapping skips series, number, change tracking and related entities, so
                    // the invoice is numbered separately and does not share those with the note.
                    Mapper.CreateMap<Alb_compra, Alb_compra>()
                     .ForMember(dest => dest.Serie, opt => opt.Ignore())
                     .ForMember(dest => dest.Numero, opt => opt.Ignore())
                     .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                     .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                     .ForMember(dest => dest.Formas_envio, opt => opt.Ignore())
                     .ForMember(dest => dest.Persona1, opt => opt.Ignore())
                     .ForMember(dest => dest.Persona2, opt => opt.Ignore())
                     .ForMember(dest => dest.Persona3, opt => opt.Ignore())
                     .ForMember(dest => dest.Personas_direcciones, opt => opt.Ignore())
                     .ForMember(dest => dest.Porte1, opt => opt.Ignore());

                    docGrupo = Mapper.Map<Alb_compra, Alb_compra>(doc);//llenamos la cabecera de datos.

                    var dirEnvioAlb = grupo.FirstOrDefault(x => x.Codigo_direccion_envio != null);
                    // When the first note supplies the address, the mapping has already copied it,
                    // so the address is only carried over from a different note.
                    if (dirEnvioAlb != null && dirEnvioAlb != doc)
                    {
                        docGrupo.Codigo_direccion_envio = dirEnvioAlb.Codigo_direccion_envio;
                        DireccionesDocumento.ArrastrarEnvio(dirEnvioAlb, docGrupo);
                    }

                    var dirFiscalAlb = grupo.FirstOrDefault(x => x.Codigo_direccion_fiscal != null);
                    if (dirFiscalAlb != null && dirFiscalAlb != doc)
                    {
                        docGrupo.Codigo_direccion_fiscal = dirFiscalAlb.Codigo_direccion_fiscal;
                        DireccionesDocumento.ArrastrarFiscal(dirFiscalAlb, docGrupo);
                    }

                    // Taxes and VAT rows from every note in the group go together into one list.
                    var listImp = grupo.SelectMany(x => x.Alb_compra_impuestos).ToList();
                    var listIvas = grupo.SelectMany(x => x.Alb_compra_ivas).ToList();

                    ActualizaCamposAlbaran(docGrupo, listLin, listImp, listIvas);

                    Fac_compra f = copyAlbaranCompra(docGrupo, true, listaSeriesFechasAlb, true);

                    // Pauses under an attached debugger when the invoice has no currency. It has
                    // no effect otherwise.
                    if (!f.Divisa.HasValue && System.Diagnostics.Debugger.IsAttached)
                    {
                        System.Diagnostics.Debugger.Break();
                    }
                    // The reception date is set to the invoice's own date and time.
                    f.Fecha_recepcion = f.Fecha_hora;

                    DocumentosGenerator.ActualizaDocumentoParaFacturar(f);

                    // Both counters advance by one for each invoice. The generator seeds both
                    // keys. If Serie equals SerieFacProv, they share one counter, which advances
                    // only once.
                    DictSeriesNumero[Serie]++;
                    if (SerieFacProv != Serie)
                        DictSeriesNumero[SerieFacProv]++;

                    listaFinal.Add(f);
                }
            }
            return listaFinal;
        }
    }
}
