using System.Collections.Generic;

namespace Intuit.Spc.Foundations.Portability.Collections {
	public class SpcfHashMap<K, V> {
		public static SpcfHashMap<K2, V2> CreateInstance<K2, V2>() {
			return new SpcfHashMap<K2, V2>();
		}

		/// <summary>
		/// Adds the value, replacing any value already held for the key.
		/// </summary>
		public virtual void Add(K key, V value) {
			mItems[key] = value;
		}

		/// <summary>
		/// The value held for the key, or the default (null) when there is none.
		/// </summary>
		public virtual V GetItem(K key) {
			V value;
			mItems.TryGetValue(key, out value);
			return value;
		}

		private Dictionary<K, V> mItems = new Dictionary<K, V>();
	}
}
