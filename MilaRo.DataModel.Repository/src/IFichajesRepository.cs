/*
 * A standalone contract whose three Do members return FichajesReturnType. They share the origen,
 * metodo_fichaje, maquina, centro, tipo, persona and notas arguments. They differ only in
 * identification: an id and password pair, the same pair plus concepto, or a CodigoUsuario plus
 * concepto.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IFichajesRepository
	{
		bool DeleteByIds(List<Guid> ids);
		FichajesReturnType DoFichaje(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas);
		FichajesReturnType DoFichajeConcepto(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto);
		FichajesReturnType DoFichajeByCodigoOperario(string CodigoUsuario, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto);
	}
}
