/*
 * Wraps a reflected property so callers can assign its value on a target object.
 */
using System.Reflection;

namespace Intuit.Spc.Foundations.Portability.Reflect {
	public class SpcfProperty {
		public SpcfProperty(PropertyInfo property) {
			mProperty = property;
		}

		public virtual void SetValue(object target, object value) {
			mProperty.SetValue(target, value);
		}

		private PropertyInfo mProperty;
	}
}
