/*
 * Pairs a Codigo_articulo string with a short Codigo_impuesto, optional Unidades and a linked
 * ImpuestoDocDto, using plain auto-properties with no DtoBase setter logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class ArticuloImpuestoDocDto {
        public string Codigo_articulo {get;set;}
        public short Codigo_impuesto {get;set;}
        public Nullable<decimal> Unidades {get;set;}
        public ImpuestoDocDto ImpuestoEty {get;set;}
    }
}
