/*
 * Exception that keeps a numeric result code in hResult beside the message given to the base
 * Exception.
 */
using System;

namespace Intermec.DataCollection
{
	#region DocumentCaptureException public class

	public class DocumentCaptureException : Exception
	{
		public int hResult;

		public DocumentCaptureException(int inputResult, string Message)
			: base(Message)
		{
			hResult = inputResult;
		}
	}

	#endregion
}
