namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity {
	public class SpcfEntityNamesAndTypes {
		/// <summary>
		/// Whether a type string of comma-separated Key=Value parts has a non-empty CollectionType.
		/// </summary>
		public static bool HasCollectionType(string typeString) {
			if (typeString == null) {
				return false;
			}
			foreach (string part in typeString.Split(',')) {
				string[] pair = part.Split('=', 2);
				if (pair.Length == 2 && "CollectionType".Equals(pair[0].Trim()) && pair[1].Trim().Length > 0) {
					return true;
				}
			}
			return false;
		}
	}
}
