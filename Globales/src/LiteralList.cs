/*
 * Wraps a List of Literal with shortcuts that add messages of a given type and check whether the
 * list holds any errors, warnings or yes/no questions. Plain strings become Information literals
 * unless a type is given, and null collections passed to the bulk adders or the constructor are
 * treated as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Globales
{
    /// <summary>
    /// Lista de mensajes (literales) que se acumulan durante un proceso para mostrarlos al usuario.
    /// </summary>
    [Serializable]
    public class LiteralList : List<Literal>
    {
        public LiteralList()
        {
        }

        /// <summary>
        /// A null source gives an empty list instead of an exception.
        /// </summary>
        public LiteralList(IEnumerable<Literal> literales) : base(literales ?? Enumerable.Empty<Literal>())
        {
        }

        /// <summary>
        /// Añade un mensaje informativo.
        /// </summary>
        public void Add(string mensaje)
        {
            // This overload sits beside the inherited Add(Literal), so a plain string becomes an
            // Information literal.
            Add(new Literal(mensaje, TypeLiteralEnum.Information));
        }

        public void Add(string mensaje, TypeLiteralEnum tipo)
        {
            Add(new Literal(mensaje, tipo));
        }

        public void AddError(string mensaje)
        {
            Add(new Literal(mensaje, TypeLiteralEnum.Error));
        }

        public void AddList(IEnumerable<Literal> literales)
        {
            if (literales != null)
                AddRange(literales);
        }

        public void AddErrorsList(IEnumerable<string> mensajes)
        {
            if (mensajes != null)
                foreach (var mensaje in mensajes)
                    AddError(mensaje);
        }

        public void AddInfomrationList(IEnumerable<string> mensajes)
        {
            if (mensajes != null)
                foreach (var mensaje in mensajes)
                    Add(mensaje);
        }

        public bool HasErrors()
        {
            // The Has* checks scan the whole list and return false on an empty list.
            return this.Any(x => x.Type == TypeLiteralEnum.Error);
        }

        public bool HasWarnings()
        {
            return this.Any(x => x.Type == TypeLiteralEnum.Warning);
        }

        public bool HasYesNoQuestions()
        {
            return this.Any(x => x.Type == TypeLiteralEnum.YesNo);
        }
    }
}
