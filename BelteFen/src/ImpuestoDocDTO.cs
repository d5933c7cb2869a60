/*
 * Plain auto-property holder for one tax's settings, nested as ImpuestoEty in the line and article
 * tax DTOs and linking its own IvasDto through IvaEty; its setters do not use DtoBase.SetField.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class ImpuestoDocDto {
        public short Codigo {get;set;}
        public string Descripcion {get;set;}
        public Nullable<short> Tipo_impuesto {get;set;}
        public Nullable<byte> Tipo_valor {get;set;}
        public Nullable<decimal> Valor_impuesto {get;set;}
        /// <summary>
        /// Nullable here but a plain bool on Doc_impuestosDto, so copying it across needs a rule
        /// for null.
        /// </summary>
        public Nullable<bool> Repercutir_total_documento {get;set;}
        public string Id_ecoembes {get;set;}
        public Nullable<bool> No_imprimir_en_documentos {get;set;}
        /// <summary>
        /// The _compras and _ventas group and account fields are kept separately, and nothing in
        /// this class picks between them.
        /// </summary>
        public Nullable<short> Fk_grupo_iva_compras {get;set;}
        public Nullable<short> Fk_grupo_iva_ventas {get;set;}
        public string Fk_cuenta_compras {get;set;}
        public string Fk_cuenta_ventas {get;set;}
        public IvasDto IvaEty {get;set;}
        public string Fk_cuenta_contable_doc {get;set;}
    }
}
