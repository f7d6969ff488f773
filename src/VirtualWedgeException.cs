/*
 * Exception pairing a message with a numeric hResult code; the constructor needs this. because its
 * parameter has the same name as the field.
 */
using System;

namespace Intermec.DataCollection
{
	#region VirtualWedgeException public class

	public class VirtualWedgeException : Exception
	{
		public int hResult;

		public VirtualWedgeException( int hResult, string Message )
			: base( Message )
		{
			this.hResult = hResult;
		}
	}

	#endregion
}
