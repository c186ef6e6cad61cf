/*
 * Creates an empty data set for callers, always backed by a new SpcfList of T.
 */
using System;
using Intuit.Spc.Foundations.Portability.Collections;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection {
	public class SpcfDataSetFactory {
		public static ISpcfDataSet<T> CreateInstance<T>(Type elementType) {
			return new SpcfList<T>();
		}
	}
}
