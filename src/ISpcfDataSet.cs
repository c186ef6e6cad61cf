/*
 * A minimal collection contract of enumeration plus Add; SpcfList implements it.
 */
using System.Collections.Generic;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection {
	public interface ISpcfDataSet<T> : IEnumerable<T> {
		void Add(T item);
	}
}
