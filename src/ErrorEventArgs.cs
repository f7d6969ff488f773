/*
 * Reports capture problems to handlers as seven separate boolean flags plus a message string. Each
 * flag is copied from the constructor argument in the same position, so several can be true at
 * once and none implies another.
 */
using System;
using Intermec.DataCollection;

namespace Intermec.DataCollection
{
	#region ErrorEventArgs public class

	public class ErrorEventArgs : EventArgs
	{
		public bool LimitStorageWarning;
		public bool ExceedStorageLimit;
		public bool CaptureClosed;
		public bool CaptureError;
		public bool FatalError;
		public bool FileSaveError;
		public bool ImageConditioningError;
		public string ErrorMessage;
		
		/// <summary>
		/// Arguments follow the field order; because all seven flags are bool, swapping two still
		/// compiles but reports the wrong condition.
		/// </summary>
		public ErrorEventArgs( bool LimitStorageWarningData, bool ExceedStorageLimitData, bool CaptureClosedData, 
			bool CaptureErrorData, bool FatalErrorData, bool FileSaveErrorData, bool ImageConditioningErrorData, string ErrorMessageString )
		{
			LimitStorageWarning = LimitStorageWarningData;
			ExceedStorageLimit = ExceedStorageLimitData;
			CaptureClosed = CaptureClosedData;
			CaptureError = CaptureErrorData;
			FatalError = FatalErrorData;
			FileSaveError = FileSaveErrorData;
			ImageConditioningError = ImageConditioningErrorData;
			ErrorMessage = ErrorMessageString;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~ErrorEventArgs()
		{
		}
	}

	#endregion
}
