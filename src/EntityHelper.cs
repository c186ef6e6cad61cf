/*
 * Static factories copy their arguments into a new SpcfDynamicPropertyDefinition or
 * SpcfDynamicEntityType, and a helper appends a data set's definitions to an entity type's list.
 * Each factory sets only its own group of fields; the rest keep their C# defaults.
 */
using Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity {
	public class EntityHelper {
		/// <summary>
		/// The relation fields stay null, and both multiplicity bounds stay 0.
		/// </summary>
		public static SpcfDynamicPropertyDefinition CreateNonRelationDynamicPropertyDefinition(string name, string typeString, bool required, bool calculated, bool persistent, int maximumLength, string regularExpression, string minimumValue, string maximumValue, int scale, int precision, string calculation, string additionalMetadata) {
			return new SpcfDynamicPropertyDefinition { Name = name, TypeString = typeString, Required = required, Calculated = calculated, Persistent = persistent, MaximumLength = maximumLength, RegularExpression = regularExpression, MinimumValue = minimumValue, MaximumValue = maximumValue, Scale = scale, Precision = precision, Calculation = calculation, AdditionalMetadata = additionalMetadata };
		}

		/// <summary>
		/// The plain-property fields stay at their defaults: MaximumLength, Scale and Precision are
		/// 0, Calculated and Persistent are false, and MinimumValue, MaximumValue, Calculation and
		/// RegularExpression are null.
		/// </summary>
		public static SpcfDynamicPropertyDefinition CreateRelationDynamicPropertyDefinition(string name, string typeString, bool required, string modelElementType, string relationType, string relationDirection, string roleName, long multiplicityLowerBound, long multiplicityUpperBound, string additionalMetadata) {
			return new SpcfDynamicPropertyDefinition { Name = name, TypeString = typeString, Required = required, ModelElementType = modelElementType, RelationType = relationType, RelationDirection = relationDirection, RoleName = roleName, MultiplicityLowerBound = multiplicityLowerBound, MultiplicityUpperBound = multiplicityUpperBound, AdditionalMetadata = additionalMetadata };
		}

		/// <summary>
		/// AdditionalMetadata is not set here and stays null; the definition list starts empty.
		/// </summary>
		public static SpcfDynamicEntityType CreateDynamicEntityType(string name, string modelName, int modelVersion, int minorVersion, string specializesTypeString, bool allowDynamicSpecialization) {
			return new SpcfDynamicEntityType { Name = name, ModelName = modelName, ModelVersion = modelVersion, MinorVersion = minorVersion, SpecializesTypeString = specializesTypeString, AllowDynamicSpecialization = allowDynamicSpecialization };
		}

		/// <summary>
		/// Adds the set's definitions to the entity type; a null set adds none.
		/// </summary>
		public static void AddPropertyDefinitionsWithoutUpdate(SpcfDynamicEntityType entityType, ISpcfDataSet<SpcfDynamicPropertyDefinition> definitions) {
			if (definitions != null) {
				// Appends in the set's enumeration order after any existing definitions,
				// duplicates included.
				entityType.DynamicPropertyDefinitions.AddRange(definitions);
			}
		}
	}
}
