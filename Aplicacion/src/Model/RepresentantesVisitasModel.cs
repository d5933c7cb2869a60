/*
 * Loads one person's visits for a month through the gnu.Proxi service, writes an edited set of
 * activities back, checks client coverage, reads visit parameters and hands report building to
 * InformesVisitasModel. BuscarVisitas stores the person code in Representante, and SaveVisitas and
 * CheckAgentVisitsAllClients later send that stored code, so a search should run before either of
 * them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model;

internal class RepresentantesVisitasModel : BaseModel
{
	private InformesVisitasModel _modelInforme;

	private List<Representante_visita> _ColDatos;

	private Parametros_app_visitas _parametrosVisitas;

	private ObservableCollection<Representante_visita> _colDatos = new ObservableCollection<Representante_visita>();

	/// <summary>
	/// Creates the report model on first use and reuses that instance afterwards.
	/// </summary>
	protected InformesVisitasModel modelInforme => _modelInforme ?? (_modelInforme = new InformesVisitasModel());

	public List<Representante_visita> ColDatos
	{
		get
		{
			return _ColDatos;
		}
		set
		{
			_ColDatos = value;
		}
	}

	public Parametros_app_visitas ParametrosAppVisitas
	{
		get
		{
			return _parametrosVisitas;
		}
		set
		{
			_parametrosVisitas = value;
		}
	}

	public string Representante { get; set; }

	public void BuscarVisitas(string personaCodigo, int mes, int año)
	{
		// Representante is stored and ColDatos cleared before validation, so after a rejected code
		// the property still holds that code while ColDatos stays null.
		Representante = personaCodigo;
		ColDatos = null;
		// A null or empty code skips the check and is passed to the service as it is.
		if (!string.IsNullOrEmpty(personaCodigo) && !OAS.colPersonasNombre.Any((V_PersonasNombreDto x) => x.Codigo == personaCodigo))
		{
			LiteralManager.LiteralList.AddError("La persona seleccionada no es un representante");
			return;
		}
		ColDatos = gnu.Proxi.Representante_visita_GetVisitasByIdRepresentante(personaCodigo, año, mes);
		gnu.Close();
	}

	public override void OnClose()
	{
		base.OnClose();
		if (ColDatos != null)
		{
			ColDatos.Clear();
		}
		_colDatos = null;
	}

	public void SaveVisitas(List<ActivityRepresentantes> listVisitas)
	{
		if (!listVisitas.Any())
		{
			return;
		}
		// Year and month come from the first activity only, and together with Representante they
		// scope the update.
		DateTime start = listVisitas.First().Start;
		int year = start.Year;
		int month = start.Month;
		List<Representante_visita> list = new List<Representante_visita>();
		foreach (ActivityRepresentantes item in listVisitas)
		{
			// Each day from Start to End inclusive yields one record per client, so a three-day
			// activity with two clients gives six records; comparing by Date keeps the last day
			// even when End has an earlier time of day than Start.
			for (DateTime date = item.Start; date.Date <= item.End.Date; date = date.AddDays(1.0))
			{
				list.AddRange(item.ListClientes.Select(delegate(string cliente)
				{
					DateTime value2 = date;
					return new Representante_visita
					{
						Fecha = value2,
						Fk_cliente = cliente,
						Fk_representante = item.Representante,
						Fk_expediente = item.Fk_expediente,
						Realizada = item.Realizada,
						Cliente_no_previsto = item.NoPrevista,
						Es_visita_prevista = item.Es_visita_prevista
					};
				}));
			}
		}
		ClsEstado<Representante_visita> clsEstado = gnu.Proxi.Representante_visita_UpdateAll(Representante, year, month, list);
		gnu.Close();
		if (!clsEstado.Estado)
		{
			LiteralManager.LiteralList.AddError(clsEstado.Mensaje);
		}
		else
		{
			LiteralManager.LiteralList.Add("Visitas guardadas correctamente");
		}
	}

	public bool CheckAgentVisitsAllClients(List<ActivityRepresentantes> listVisitas)
	{
		if (!string.IsNullOrEmpty(Representante))
		{
			// Gathers client codes from every activity, with duplicates removed.
			List<string> lstClientes = listVisitas.SelectMany((ActivityRepresentantes x) => x.ListClientes.Select((string y) => y)).Distinct().ToList();
			return gnu.Proxi.Representante_visita_CheckAgentVisitsAllClients(Representante, lstClientes);
		}
		// With no stored representative the check passes without calling the service.
		return true;
	}

	public void GetAppVisitasParametros()
	{
		ParametrosAppVisitas = gnu.Proxi.Parametros_app_visitas_GetById_AutoClose(1);
	}

	public List<RepresentanteVisitasCliente> GetInformeVisitas(DateTime fechaDesde, DateTime fechaHasta, List<string> representantes)
	{
		modelInforme.GetInformeVisitas(fechaDesde, fechaHasta, representantes);
		// Returns a new list copied from the report model's Visitas.
		return modelInforme.Visitas.ToList();
	}
}
