/*
 * A List<T> that also serves as ISpcfDataSet; List.Add fulfils Add.
 */
using System.Collections.Generic;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection;

namespace Intuit.Spc.Foundations.Portability.Collections {
	public class SpcfList<T> : List<T>, ISpcfDataSet<T> {
	}
}
