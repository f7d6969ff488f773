/*
 * Gives handlers four boolean guidance flags about the imager, each copied from the matching
 * constructor argument. Nothing here keeps them mutually exclusive, so a handler should test each
 * one.
 */
using System;
using Intermec.DataCollection;

namespace Intermec.DataCollection
{
	#region GuidanceEventArgs public class

	public class GuidanceEventArgs : EventArgs
	{
		public bool InternalError;
		public bool ImagerFar;
		public bool FocusCheckFailure;
		public bool ImagerSharp;

		public GuidanceEventArgs( bool inpInternalError, bool inpImagerFar, bool inpFocusCheckFailure, bool inpImagerSharp )
		{
			InternalError = inpInternalError; 
			ImagerFar = inpImagerFar;
			FocusCheckFailure = inpFocusCheckFailure;
			ImagerSharp = inpImagerSharp;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~GuidanceEventArgs()
		{
		}
	}

	#endregion
}
