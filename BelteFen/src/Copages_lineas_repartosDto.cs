/*
 * Defines the element type of Copages_lineasDto.Repartos, using the same field-plus-SetField
 * property pattern. The id, fk_linea, fk_codigo_reparto and importe properties are non-nullable
 * and default to Guid.Empty, zero and 0m. Porcentaje is the only nullable member, so it alone can
 * mark a value that was never given.
 */
using System;


using System.Text.Json.Serialization;

namespace BelteFen
{
	public class Copages_lineas_repartosDto : DtoBase
	{
		private Guid _id;

		public Guid id
		{
			get { return _id; }
			set { SetField(ref _id, value); }
		}

		private Guid _fk_linea;

		public Guid fk_linea
		{
			get { return _fk_linea; }
			set { SetField(ref _fk_linea, value); }
		}

		private short _fk_codigo_reparto;

		public short fk_codigo_reparto
		{
			get { return _fk_codigo_reparto; }
			set { SetField(ref _fk_codigo_reparto, value); }
		}

		private decimal _importe;

		public decimal importe
		{
			get { return _importe; }
			set { SetField(ref _importe, value); }
		}

		private decimal? _Porcentaje;

		public decimal? Porcentaje
		{
			get { return _Porcentaje; }
			set { SetField(ref _Porcentaje, value); }
		}
	}

}
