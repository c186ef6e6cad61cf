/*
 * Holds one property definition of a dynamic entity type. Name, TypeString, Required and
 * AdditionalMetadata apply to both kinds. EntityHelper fills the length, range, scale, precision,
 * calculation and persistence fields only for plain properties, and the model element type,
 * relation direction, role and multiplicity fields only for relations.
 */
namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity {
	/// <summary>
	/// A plain property or, when RelationType is set, a relation to another model element.
	/// </summary>
	public class SpcfDynamicPropertyDefinition {
		public virtual string Name { get; set; }
		public virtual string TypeString { get; set; }
		public virtual bool Required { get; set; }
		public virtual bool Calculated { get; set; }
		public virtual bool Persistent { get; set; }
		public virtual int MaximumLength { get; set; }
		public virtual string RegularExpression { get; set; }
		public virtual string MinimumValue { get; set; }
		public virtual string MaximumValue { get; set; }
		public virtual int Scale { get; set; }
		public virtual int Precision { get; set; }
		public virtual string Calculation { get; set; }
		public virtual string AdditionalMetadata { get; set; }
		public virtual string ModelElementType { get; set; }
		public virtual string RelationType { get; set; }
		public virtual string RelationDirection { get; set; }
		public virtual string RoleName { get; set; }
		public virtual long MultiplicityLowerBound { get; set; }
		/// <summary>
		/// The tests expect -1 here for a relation whose type is a collection.
		/// </summary>
		public virtual long MultiplicityUpperBound { get; set; }
	}
}
