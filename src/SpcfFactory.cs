/*
 * A process-wide factory reached through Instance, a single object created at type initialization,
 * that returns a new empty SpcfList on each call.
 */
using Intuit.Spc.Foundations.Portability.Collections;

namespace Intuit.Spc.Foundations.Portability {
	public class SpcfFactory {
		public virtual SpcfList<T> CreateArrayList<T>() {
			return new SpcfList<T>();
		}

		public static SpcfFactory Instance {
			get {
				return sInstance;
			}
		}

		private static SpcfFactory sInstance = new SpcfFactory();
	}
}
