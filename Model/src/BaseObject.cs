/*
 * Disposable base whose Dispose only suppresses finalization and frees nothing else.
 */
using System;
using System.Runtime;


namespace Model
{
    public class BaseObject : IDisposable
    {
        #region Dispose Area

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
