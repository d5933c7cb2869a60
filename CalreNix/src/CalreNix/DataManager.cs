/*
 * Picks one of several DataSet builders in this partial class by registry type and passes the
 * caller's condition object through, setting one flag on it first for a single type.
 */
using System;
using Globales;
using System.Linq.Expressions;
using BelteFen;
using Mapster;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Infrastructure;
using System.Data;
using log4net;

namespace CalreNix
{
	public partial class DataManager
	{
		public DataSet GetDatosListadoRegistroAceite(CosechasCondicion condicion, Globales.TipoRegistroAceite tipo)
		{
			// Each non-throwing branch replaces this, so an empty DataSet is never returned.
			DataSet resultado = new DataSet();

			switch (tipo)
			{
				case Globales.TipoRegistroAceite.Consolidado:
					resultado = GetDatosAnexoII(condicion);
					break;
				case Globales.TipoRegistroAceite.Historico:
				case Globales.TipoRegistroAceite.RegAceiteAnexoII:
				case Globales.TipoRegistroAceite.RegAceiteAnexoI:
				case Globales.TipoRegistroAceite.ClonarRegistroIAIIA:
				case Globales.TipoRegistroAceite.RegistroNotificacionVuelco:
					// These types share one builder, which receives the type itself to tell them
					// apart.
					resultado = GetDAtosAnexoI(tipo, condicion);
					break;
				case Globales.TipoRegistroAceite.ListAnexoiaVuelco:
					// This changes the caller's own condition object, so the flag remains set
					// after the call returns.
					condicion.AuxBool = true;
					resultado = GetDAtosAnexoI(tipo, condicion);
					break;
				case Globales.TipoRegistroAceite.AnexoIe:
					resultado = GetDatosAnexoIe(condicion);
					break;
				case Globales.TipoRegistroAceite.AnexoIf:
					resultado = GetDatosAnexoIf(condicion);
					break;
				case Globales.TipoRegistroAceite.NotifVolcadoDetalle:
					resultado = GetDatosAnexoIIDetalle(condicion);
					break;
				default:
					// Any type without a case here fails instead of returning an empty set.
					throw new System.ArgumentOutOfRangeException("tipo");
			}
			return resultado;
		}
	}
}
