/*
 * Turns the invoice patterns selected by a filter into prepared sale invoices. It shows progress
 * on a bar and label, and collects the results in ListFacturas. Each pattern is mapped to a
 * document and given a series and the next free number. DocModel then prepares it as an invoice,
 * and a pattern with an address problem is skipped unless its client is the generic one. Outcomes
 * and reasons are reported through the literal list.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Aplicacion.Model
{
  public class FacturacionPeriodicaModel : BaseModel
  {
    private List<FacturaPeriodicaGenerada> _listFacturas;
    public List<FacturaPeriodicaGenerada> ListFacturas { get { return _listFacturas ?? (_listFacturas = new List<FacturaPeriodicaGenerada>()); } }

    public void OnClose()
    {

    }

    /// <summary>
    /// Returns false when no pattern matches or an exception occurs, and true otherwise, even if
    /// every pattern was skipped; on an exception, invoices added before it stay in ListFacturas.
    /// </summary>
    public bool GeneraFacturas(FacturacionPeriodicaDatos filtro, ProgressBar PB, Label lblPB)
    {
      ListFacturas.Clear();
      IEnumerable<PatronFacturarDto> Patrones = OAS.Uow.Patron.GetPatronesAFacturar(filtro.SeriesOrigen, filtro.Clientes, filtro.Fecha);
      if (Patrones == null || !Patrones.Any())
      {
        Extensions.LiteralManager.LiteralList.Add(Literales.NoHanGeneradoFacturasMotivo, BelteFen.TypeLiteralEnum.Information);
        Extensions.LiteralManager.LiteralList.Add(Literales.PosiblesCausas, BelteFen.TypeLiteralEnum.Information);
        Extensions.LiteralManager.LiteralList.Add("- " + Literales.ClienteNoSeleccionado, BelteFen.TypeLiteralEnum.Information);
        Extensions.LiteralManager.LiteralList.Add("- " + Literales.FechaFueraDeRango, BelteFen.TypeLiteralEnum.Information);
        Extensions.LiteralManager.LiteralList.Add("- " + Literales.YaFacturado, BelteFen.TypeLiteralEnum.Information);
        Extensions.LiteralManager.LiteralList.Add("- " + "La serie del contrato no está seleccionada. Si filtra por serie, debe seleccionar la serie del contrato.", BelteFen.TypeLiteralEnum.Information);
        return false;
      }
      try
      {
        var pats = Patrones.ToList();

        var diccNumeros = new Dictionary<string, long>();
        var cont = 0;
        PB.Maximum = pats.Count;
        PB.Value = 0;

        foreach (var item in pats)
        {
          cont++;
          PB.Value = cont;

          lblPB.Content = $"Generando {cont} de {pats.Count}";
          // Lets the window repaint the bar and label while the loop blocks the UI thread.
          Funciones.DoEvents();

          var doc = item.Adapt<DocDto>(MapsterConfigClass.MC_Docs);

          // An empty SerieDestino keeps each pattern's own series.
          var serie = string.IsNullOrEmpty(filtro.SerieDestino) ? item.Serie : filtro.SerieDestino;
          // The free number is fetched once per series and then counted up locally. For example,
          // if the store returns 120, the first three invoices in that series get 120, 121 and
          // 122. A skipped pattern uses no number, because the increment comes after the continue.
          if (!diccNumeros.ContainsKey(serie))
          {
            diccNumeros[serie] = OAS.Uow.Docs.GetNumeroLibreSeriesFecha(serie, BelteFen.TipoSerie.SERIE_FACTURA_VENTA, filtro.Fecha).ToLong();
          }

          var numero = diccNumeros[serie];

          var sede = ControlEmpresaSeries.EmpresaSerieFacturaVenta(serie);

          var modelFactura = new DocModel();
          modelFactura.doc = modelFactura.CopiaDelDoc(doc);
          modelFactura.PreparaFacturaDesdePatron(serie, numero, filtro.Fecha, sede, !filtro.IsTarifaPatron, filtro.FormaPago);
          if (modelFactura.ProblemaDireccionFiscal != ProblemaDireccionFiscal.Ninguno)
          {
            // A missing person counts as not generic, so the pattern is skipped with a warning.
            var persona = OAS.Uow.Personas.Get(modelFactura.doc.Codigo_persona);
            bool esClienteGenerico = persona != null && persona.Cliente_generico_tpv == true;

            if (!esClienteGenerico)
            {
              Extensions.LiteralManager.LiteralList.Add($"No se factura el patrón {item.Codigo}: {DireccionesDocumento.Mensaje(modelFactura.ProblemaDireccionFiscal, modelFactura.doc.Codigo_persona, OAS.GetNombrePersona(modelFactura.doc.Codigo_persona))}",
                BelteFen.TypeLiteralEnum.Warning);
              continue;
            }
          }

          ListFacturas.Add(new FacturaPeriodicaGenerada
          {
            Doc = modelFactura,
            CodigoPatron = item.Codigo
          });

          // Actualizar el diccionario con el siguiente número libre
          diccNumeros[serie] = numero + 1;
        }

        Funciones.DoEvents();
        return true;
      }
      catch (Exception e)
      {
        Extensions.LiteralManager.LiteralList.AddError($"{Literales.HaHabidoErrorGenerarFacturas} {e.Message}");
        return false;
      }
    }
  }


}
