using System;

namespace Intuit.Spc.Foundations.Primary.Logging {
	/// <summary>
	/// Writes each message as one line to standard error.
	/// </summary>
	public class SpcfLogger {
		public SpcfLogger(string name) {
			mName = name;
		}

		public virtual void Trace(string message) {
			Write("TRACE", message);
		}

		public virtual void Error(string message) {
			Write("ERROR", message);
		}

		private void Write(string level, string message) {
			Console.Error.WriteLine(level + " " + mName + ": " + message);
		}

		private string mName;
	}
}
