/*
 * Exception that stores a numeric result code in hResult and passes its message to the base
 * Exception; being its own type, it can be caught apart from other exceptions.
 */
using System;

namespace Intermec.DataCollection
{
    #region DocumentCaptureFirmwareSupportException public class

    public class DocumentCaptureFirmwareSupportException : Exception
    {
        public int hResult;

        public DocumentCaptureFirmwareSupportException(int inputResult, string Message)
            : base(Message)
        {
            hResult = inputResult;
        }
    }

    #endregion
}
