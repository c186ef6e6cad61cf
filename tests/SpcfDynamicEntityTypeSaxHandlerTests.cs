/*
 * Drives SpcfDynamicEntityTypeSaxHandler directly with SAX calls built from token lists, without
 * an XML reader, and checks the entity types and property definitions it returns. Parse wraps each
 * sequence in a DynamicEntityTypes root between StartDocument and EndDocument, the same order the
 * example program uses. The cases cover value conversion, defaults, relations, a missing list, a
 * bad number and validation events.
 */
using System;
using System.Collections.Generic;
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Primary.Xml;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Entity;
using Intuit.Spc.Foundations.Subsystem.Installer;
using Xunit;

namespace Intuit.Spc.Foundations.Subsystem.Installer.Tests {
	public class SpcfDynamicEntityTypeSaxHandlerTests {
		/// <summary>
		/// Element names that nest an entity type, its property list and one property.
		/// </summary>
		private const string Entity = "SpcfDynamicEntityType";
		private const string List = "PersistentDynamicPropertyDefinitions";
		private const string Property = "SpcfDynamicPropertyDefinition";

		/// <summary>
		/// Feeds the SAX calls inside a DynamicEntityTypes root: "Key=Value" is an element with that
		/// text, "/" closes the element last opened, any other token opens one.
		/// </summary>
		private static SpcfList<SpcfDynamicEntityType> Parse(params string[] tokens) {
			SpcfDynamicEntityTypeSaxHandler handler = new SpcfDynamicEntityTypeSaxHandler();
			// Holds the open element names so each "/" ends the most recent one under its own
			// name; a surplus "/" makes Pop throw.
			Stack<string> open = new Stack<string>();
			handler.StartDocument();
			handler.StartElement("", "DynamicEntityTypes", "DynamicEntityTypes", null);
			foreach (string token in tokens) {
				// Splits at the first '=' only, so "SpecializesTypeString=TypeName=Customer" gives
				// the value "TypeName=Customer".
				string[] pair = token.Split('=', 2);
				if (token == "/") {
					string name = open.Pop();
					handler.EndElement("", name, name);
				}
				else if (pair.Length == 1) {
					handler.StartElement("", token, token, null);
					open.Push(token);
				}
				else {
					handler.StartElement("", pair[0], pair[0], null);
					handler.ElementValue(pair[1]);
					handler.EndElement("", pair[0], pair[0]);
				}
			}
			// Elements still open here are never ended, so every opened token needs its own "/".
			handler.EndElement("", "DynamicEntityTypes", "DynamicEntityTypes");
			handler.EndDocument();
			return handler.DynamicEntityTypes;
		}

		[Fact]
		public void EntityTypesComeBackInOrderWithTheirValues() {
			// Customer gives no base type yet expects one ending in TypeName=SpcfEntity, and
			// "TRUE" reads as true; Note, lacking those elements, expects false and a null
			// AdditionalMetadata.
			SpcfList<SpcfDynamicEntityType> types = Parse(Entity, "Name=Customer", "ModelName=Sales", "ModelVersion=3", "MinorVersion=2", "AllowDynamicSpecialization=TRUE", "AdditionalMetadata=audited", "/", Entity, "Name=Note", "SpecializesTypeString=TypeName=Customer", "/");
			Assert.Equal(2, types.Count);
			SpcfDynamicEntityType customer = types[0];
			Assert.Equal(new object[] { "Customer", "Sales", 3, 2, true, "audited" }, new object[] { customer.Name, customer.ModelName, customer.ModelVersion, customer.MinorVersion, customer.AllowDynamicSpecialization, customer.AdditionalMetadata });
			Assert.EndsWith("TypeName=SpcfEntity", customer.SpecializesTypeString);
			Assert.Equal(new object[] { "Note", false, null, "TypeName=Customer" }, new object[] { types[1].Name, types[1].AllowDynamicSpecialization, types[1].AdditionalMetadata, types[1].SpecializesTypeString });
		}

		[Fact]
		public void PlainPropertiesReadTheValuesOfTheirType() {
			// The tokens nest entity, list and property, and the final two "/" close the list and
			// the entity. Code has no Length and expects MaximumLength -1; its MinimumValue "1" is
			// dropped, while Total keeps "0" and "99". "Length=8" fills MaximumLength, and
			// "Required=yes" reads as false. "Persistent=no" reads as true, but "Persistent=False"
			// reads as false.
			SpcfList<SpcfDynamicPropertyDefinition> definitions = Parse(Entity, "Name=Order", List,
				Property, "Name=Code", "TypeString=String", "RegularExpression=[A-Z]+", "MinimumValue=1", "Persistent=False", "Required=yes", "/",
				Property, "Name=Total", "TypeString=Decimal", "MinimumValue=0", "MaximumValue=99", "Length=8", "Scale=2", "Precision=6", "Persistent=no", "Required=True", "/",
				"/", "/")[0].DynamicPropertyDefinitions;
			SpcfDynamicPropertyDefinition code = definitions[0];
			SpcfDynamicPropertyDefinition total = definitions[1];
			Assert.Equal(new object[] { "Code", -1, "[A-Z]+", null, false, false }, new object[] { code.Name, code.MaximumLength, code.RegularExpression, code.MinimumValue, code.Persistent, code.Required });
			Assert.Equal(new object[] { null, "0", "99", 8, 2, 6, true, true }, new object[] { total.RegularExpression, total.MinimumValue, total.MaximumValue, total.MaximumLength, total.Scale, total.Precision, total.Persistent, total.Required });
		}

		[Fact]
		public void NonIntegerLengthAbortsTheParse() {
			// A Length that is not an integer throws FormatException out of the whole parse.
			Assert.Throws<FormatException>(() => Parse(Entity, List, Property, "Name=Code", "TypeString=Int32", "Length=ten", "/", "/", "/"));
		}

		[Fact]
		public void NonBlankRelationTypeMakesARelation() {
			// Owner has a single type and expects ModelElementType DataEntity with bounds 0 to 1.
			// Orders carries CollectionType=SpcfList, which
			// SpcfEntityNamesAndTypes.HasCollectionType finds after splitting on ',' and trimming;
			// it expects upper bound -1 and keeps its given View. Memo's blank RelationType leaves
			// a plain property with a null RelationType and MaximumLength -1.
			SpcfList<SpcfDynamicPropertyDefinition> definitions = Parse(Entity, "Name=Customer", List,
				Property, "Name=Owner", "TypeString=TypeName=Person", "RelationType=Association", "RoleName=owner", "/",
				Property, "Name=Orders", "TypeString=TypeName=Order, CollectionType=SpcfList", "RelationType=Association", "ModelElementType=View", "/",
				Property, "Name=Memo", "TypeString=String", "RelationType=   ", "/",
				"/", "/")[0].DynamicPropertyDefinitions;
			SpcfDynamicPropertyDefinition owner = definitions[0];
			Assert.Equal(new object[] { "DataEntity", "Association", "owner", 0L, 1L }, new object[] { owner.ModelElementType, owner.RelationType, owner.RoleName, owner.MultiplicityLowerBound, owner.MultiplicityUpperBound });
			Assert.Equal(new object[] { "View", -1L }, new object[] { definitions[1].ModelElementType, definitions[1].MultiplicityUpperBound });
			Assert.Equal(new object[] { null, -1 }, new object[] { definitions[2].RelationType, definitions[2].MaximumLength });
		}

		[Fact]
		public void EntityTypeWithoutAListHasNoPropertyDefinitions() {
			// Customer's list yields two definitions; Note has no list element and keeps an empty
			// one.
			SpcfList<SpcfDynamicEntityType> types = Parse(Entity, "Name=Customer", List, Property, "Name=Code", "/", Property, "Name=Total", "/", "/", "/", Entity, "Name=Note", "/");
			Assert.Equal(2, types[0].DynamicPropertyDefinitions.Count);
			Assert.Empty(types[1].DynamicPropertyDefinitions);
		}

		[Theory]
		[InlineData(SpcfXmlSeverityTypeEnum.Error)]
		[InlineData(SpcfXmlSeverityTypeEnum.Warning)]
		public void ValidationEventStopsTheParse(SpcfXmlSeverityTypeEnum severity) {
			// Assert.Same checks that the handler throws the exact exception it was given, for
			// warnings as well as errors.
			SpcfXmlSchemaException exception = new SpcfXmlSchemaException("invalid", null);
			Assert.Same(exception, Assert.Throws<SpcfXmlSchemaException>(() => new SpcfDynamicEntityTypeSaxHandler().EventHandler(severity, "invalid", exception)));
		}
	}
}
