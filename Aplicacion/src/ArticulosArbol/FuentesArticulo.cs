/*
 * Holds string constants that name the article data sources Articulo, Ficha and Calculados.
 */
using AutoMapper;
using System.Windows.Controls;

namespace Aplicacion.ArticulosArbol
{
	public static class FuentesArticulo
	{
		public const string Articulo = "";
		public const string Ficha = "Ficha";
		public const string Calculados = "Calculados";
	}
}
