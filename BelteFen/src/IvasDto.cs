using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class IvasDto
    {
        /// <summary>
        /// Built on every read, never stored. With Codigo 21 and Descripcion "General" it gives "21
        /// - General"; a null Descripcion leaves "21 - ".
        /// </summary>
        public string DisplayValue { get => Codigo.ToString() + " - " + Descripcion; }
        public string CodigoString { get => Codigo.ToString(); }

        // Mapeo de Clase_iva → (Descripción, Código Excel)
        // Valor Excel: {LETRA}{CODIGO}
        // Letras: N=0 recib no deducible, D=1 recib deducible, B=2 recib re criterio caja,
        //         I=3 recib import agente aduana, C=4 recib adq. intracom, S=5 recib prestacion serv,
        //         M=6 recib import proveedor, A=7 recib re especial, V=8 recib cuotas viajeros,
        //         P=9 recib suplidos/tasas, R=10 recib IGIC implicito, Z=11 recib no sujeto,
        //         Y=12 recib base retenc no acum, G=30 exped regimen general, F=31 exped re criterio caja,
        //         E=32 exped entregas intracom, U=33 exped operaciones triangulares,
        //         T=34 exped prestacion serv exterior, X=35 exped exportacion, L=36 exped suplidos,
        //         O=37 exped no sujeto
        private static readonly Dictionary<byte, (string Descripcion, string CodigoExcel)> _claseIvaMap
            = new()
            {
                [0]  = ("Recib No deducible", "N"),
                [1]  = ("Recib Deduc operaciones interiores", "D"),
                [2]  = ("Recib R.E. Criterio de caja", "B"),
                [3]  = ("Recib Import (agentes aduanas)", "I"),
                [4]  = ("Recib Adquisición de bienes intracomunitarios", "C"),
                [5]  = ("Recib Prestación servicios", "S"),
                [6]  = ("Recib Import (Proveedores)", "M"),
                [7]  = ("Recib Régimen especial A,P y G", "A"),
                [8]  = ("Recib Cuotas régimen viajeros", "V"),
                [9]  = ("Recib Suplidos, tasas", "P"),
                [10] = ("Recib IGIC Implicito minoristas", "R"),
                [11] = ("Recib No sujeto", "Z"),
                [12] = ("Recib Base retencion no acumulable", "Y"),
                [30] = ("Exped Régimen general", "G"),
                [31] = ("Exped R.E. Criterio de caja", "F"),
                [32] = ("Exped Entregas intracomunitarias", "E"),
                [33] = ("Exped Operaciones Triangulares", "U"),
                [34] = ("Exped Prestación Serv. exterior", "T"),
                [35] = ("Exped Exportación", "X"),
                [36] = ("Exped Suplidos", "L"),
                [37] = ("Exped No sujeto", "O")
            };

        /// <summary>
        /// Empty string, not null, when Clase_iva is null or is not a key in the map, for example
        /// 13 to 29 or anything above 37.
        /// </summary>
        public string DescClaseIva => Clase_iva.HasValue && _claseIvaMap.TryGetValue(Clase_iva.Value, out var info)
            ? info.Descripcion
            : "";

        /// <summary>
        /// Gives only the letter half of the "{LETRA}{CODIGO}" Excel value. It shares the map with
        /// DescClaseIva, so an added class needs both a description and a letter.
        /// </summary>
        public string CodigoClaseIva => Clase_iva.HasValue && _claseIvaMap.TryGetValue(Clase_iva.Value, out var info)
            ? info.CodigoExcel
            : "";

        /// <summary>
        /// Short code that DisplayValue and CodigoString render through ToString().
        /// </summary>
        public short Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public decimal? Pc_iva { get; set; }
        public decimal? Pc_re { get; set; }
        public decimal? Pc_irpf { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        [StringLength(15)]
        public string Cuenta_iva { get; set; }
        [StringLength(15)]
        public string Cuenta_re { get; set; }
        [StringLength(15)]
        public string Cuenta_irpf { get; set; }
        public decimal? Pc_deducible { get; set; }
        [StringLength(15)]
        public string Cuenta_no_deducible { get; set; }
        /// <summary>
        /// Lookup key into _claseIvaMap. The map has keys only for 0 to 12 and 30 to 37.
        /// </summary>
        public byte? Clase_iva { get; set; }
        public byte? Clase_retencion { get; set; }
        [StringLength(10)]
        public string Aux_codigo { get; set; }
        public byte? Subclase_iva { get; set; }
        public decimal? Valor_iva_contable { get; set; }
        [StringLength(12)]
        public string Fk_cc_contrapartida { get; set; }
        [StringLength(1000)]
        public string Mensaje { get; set; }
        public bool Activo { get; set; }
        [StringLength(20)]
        public string Codigo_alralia { get; set; }
        [StringLength(5)]
        public string Codigo_impuesto_SAP { get; set; }
        [StringLength(5)]
        public string Codigo_impuesto_SAP_no_UE { get; set; }
        [StringLength(20)]
        public string Codigo_irpf_odoo { get; set; }
    }
}
