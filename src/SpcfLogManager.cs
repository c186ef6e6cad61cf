/*
 * Returns a new logger named after the type's full name on every call.
 */
using System;

namespace Intuit.Spc.Foundations.Primary.Logging {
	public class SpcfLogManager {
		public static SpcfLogger GetLogger(Type type) {
			return new SpcfLogger(type.FullName);
		}
	}
}
