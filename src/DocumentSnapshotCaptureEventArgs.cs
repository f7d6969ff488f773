/*
 * Carries the path of a snapshot capture file to event handlers; the constructor stores it
 * unchanged.
 */
using System;

namespace Intermec.DataCollection
{
	#region DocumentSnapshotCaptureEventArgs public class

	public class DocumentSnapshotCaptureEventArgs : EventArgs
	{
		public string SnapshotFile;

		public DocumentSnapshotCaptureEventArgs( string inpSnapshotCapFile )
		{
			SnapshotFile = inpSnapshotCapFile;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~DocumentSnapshotCaptureEventArgs()
		{
		}
	}

	#endregion
}
