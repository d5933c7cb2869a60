/*
 * Keeps up to 1024 released objects in a fixed array used as a stack, handing back the most
 * recently released one before calling the factory; items released while full are dropped.
 */
namespace Infragistics.Documents.Parsing
{
    using System;

    internal class ObjectPool<T> where T : class 
    {
        #region Constants
        
        private const int MaxSize = 1024;

        #endregion Constants

        #region Fields

        private T[] _availableItems = new T[MaxSize];
        private Func<T> _factoryMethod;
        private int _freeIndex;

        #endregion Fields

        #region Constructors

        public ObjectPool(Func<T> factoryMethod)
        {
            _factoryMethod = factoryMethod;
        }

        #endregion Constructors

        #region Public methods

        public T GetItem()
        {
            if (_freeIndex == 0)
                return _factoryMethod();
            return _availableItems[--_freeIndex];
        }

        /// <summary>
        /// Items are stored unchanged, so callers clear them before releasing.
        /// </summary>
        public void OnItemReleased(T item)
        {
            if (_freeIndex == MaxSize)
                return;
            _availableItems[_freeIndex++] = item;
        }

        #endregion Public methods
    }
}
