/*
 * Fills, checks and lists documentation records tied to a main document identified by client,
 * series and number. ValidateData sets ErrorMessage and reports whether it stayed empty,
 * SetSpecificDataToDocumentacion copies the keys and the type from GetDocumentacionTipo onto a
 * record, and GetListDocumentacion queries the linked records through a remote special operation.
 */
using CalreNix;
using Agrocoop_WPF.Clases.DataManager;
using Agrocoop_WPF.Clases.Globales;
using Agrocoop_WPF.Clases.Impresoras;
using Globales;
using Globales.ClasesGlobales.Documentos;
using Globales.HelperExtensions;
using Globales.Model.Dtos;
using Seagull.BarTender.Print;
using System.Collections.Generic;

namespace Aplicacion.ViewModel.ControlDocumentacion
{
    class ControlDocumentacionPresPedAlbFacBehavior : ControlDocumentacionBehaviorBase, IControlDocumentacionBehavior
    {
                public void SetSpecificDataToDocumentacion(Documentacion doc, ControlDocumentacionCodigosDTO codigos)
        {
            doc.Fk_tipo_documento = GetDocumentacionTipo();
            doc.Ruta_parcial = getRutaParcialByClienteTipoDocSelected(codigos.Fk_cliente);
            doc.Codigo_serie = codigos.Codigo_serie;
            doc.Codigo_numero = codigos.Codigo_numero;
            doc.Fk_cliente = codigos.Fk_cliente;
        }

        public bool ValidateData(ControlDocumentacionCodigosDTO codigos)
        {
            ErrorMessage = string.Empty;

            if (string.IsNullOrEmpty(codigos.Fk_cliente)) ErrorMessage = "La acción no tiene cliente. Indique un cliente primero o el cliente especificado no es válido";
            // If both checks fail, this message replaces the client one, so only one error is
            // shown.
            if (string.IsNullOrWhiteSpace(codigos.Codigo_serie) || codigos.Codigo_numero<= 0) ErrorMessage = "El documento debe existir antes de asociarle otros. Guarde el documento principal antes de enlazar otros";

            return string.IsNullOrEmpty(ErrorMessage);
        }

        public List<V_Documentacion> GetListDocumentacion(ControlDocumentacionCodigosDTO codigos)
        {
            // A zero number returns an empty list without querying, but a negative number still
            // reaches the query.
            if(codigos.Codigo_numero == 0) return new List<V_Documentacion>();

            var tipo = GetDocumentacionTipo();
            // Returns null rather than an empty list, so callers must handle both results.
            if (!tipo.HasValue) return null;

            // Filters by SerieTipoDoc, not Codigo_serie.
            var docCons = new DocumentacionConsultaDto { SerieTipoDoc = codigos.SerieTipoDoc, Numero = codigos.Codigo_numero, Fk_tipo_documento = tipo.Value };
           
            List<V_Documentacion> lst = Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.Documentos_GetConsulta, new Globales.ObjGlobal(docCons)).DeSerializa<List<V_Documentacion>>();
            return lst;

        }
    }
}
