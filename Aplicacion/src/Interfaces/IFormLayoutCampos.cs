/*
 * Exposes a PerfilesCampos value and a nullable PerfilesCamposCambiados event for implementers to
 * raise.
 */
using System;
using Aplicacion.Controls;


namespace Aplicacion.Interfaces

{
    public interface IFormLayoutCampos
    {
		PerfilesCampos PerfilesCampos { get; }
		event EventHandler? PerfilesCamposCambiados;
    }
}
