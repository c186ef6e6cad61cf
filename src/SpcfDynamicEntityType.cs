/*
 * Describes one dynamic entity type: its name, its model and version numbers, its base type
 * string, and its ordered property definitions. That list is created with the object and has no
 * setter, so it can only be filled.
 */
using Intuit.Spc.Foundations.Portability.Collections;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity {
	public class SpcfDynamicEntityType {
		public virtual string Name { get; set; }
		public virtual string ModelName { get; set; }
		public virtual int ModelVersion { get; set; }
		public virtual int MinorVersion { get; set; }
		public virtual string SpecializesTypeString { get; set; }
		public virtual bool AllowDynamicSpecialization { get; set; }
		public virtual string AdditionalMetadata { get; set; }
		public virtual SpcfList<SpcfDynamicPropertyDefinition> DynamicPropertyDefinitions { get; } = new SpcfList<SpcfDynamicPropertyDefinition>();
	}
}
