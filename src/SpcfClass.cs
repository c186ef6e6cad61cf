using System;
using System.Reflection;

namespace Intuit.Spc.Foundations.Portability.Reflect {
	public class SpcfClass {
		public static SpcfClass CreateInstance(Type type) {
			return new SpcfClass(type);
		}

		public SpcfClass(Type type) {
			mType = type;
		}

		/// <summary>
		/// The public property of that name; a missing one throws when mustExist is set, and
		/// gives null otherwise.
		/// </summary>
		public virtual SpcfProperty GetProperty(string name, bool mustExist) {
			PropertyInfo property = mType.GetProperty(name);
			if (property == null) {
				if (mustExist) {
					throw new MissingMemberException(mType.FullName, name);
				}
				return null;
			}
			return new SpcfProperty(property);
		}

		private Type mType;
	}
}
