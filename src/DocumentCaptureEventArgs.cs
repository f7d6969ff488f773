/*
 * Carries a document capture result to event handlers: the path of the captured file and a flag
 * for whether capture is still in process, both stored exactly as passed.
 */
using System;
using Intermec.DataCollection;

namespace Intermec.DataCollection
{
	#region DocumentCaptureEventArgs public class

	public class DocumentCaptureEventArgs : EventArgs
	{
		public string DocCapFile;
		public bool DocCapInProcess;

		public DocumentCaptureEventArgs( string inpDocCapFile, bool inpDocCapInProcess )
		{
			DocCapFile = inpDocCapFile;
            DocCapInProcess = inpDocCapInProcess;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~DocumentCaptureEventArgs()
		{
		}
	}

	#endregion
}
