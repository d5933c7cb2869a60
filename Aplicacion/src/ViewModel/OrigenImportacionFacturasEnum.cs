/*
 * Byte-backed enum of invoice import origins; Evnoria_charter is its only member.
 */
using MilaRo;
using Aplicacion.Model;
using AutoMapper;
using System;

namespace Aplicacion.ViewModel
{
public enum OrigenImportacionFacturasEnum : Byte {
    Evnoria_charter,
}
}
