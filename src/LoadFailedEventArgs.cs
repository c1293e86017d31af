/*
 * Event data carrying a string dictionary and the exception reported with it, exposed as internal
 * fields and through public getters.
 */
using System;

namespace App.Holders {
	internal sealed class LoadFailedEventArgs : EventArgs
	{
		internal System.Collections.Generic.Dictionary<string, string> Values;

		internal System.Exception Failure;

		/// <summary>
		/// Arguments are stored as given, without null checks or copying.
		/// </summary>
		internal LoadFailedEventArgs(System.Collections.Generic.Dictionary<string, string> values, System.Exception failure)
		{
			this.Values = values;
			this.Failure = failure;
		}

		public System.Collections.Generic.Dictionary<string, string> GetValues()
		{
			return this.Values;
		}

		public System.Exception GetFailure()
		{
			return this.Failure;
		}
	}
}
