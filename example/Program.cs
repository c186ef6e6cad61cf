/*
 * Replays the XML file named by the first argument into SpcfDynamicEntityTypeSaxHandler as start,
 * text and end callbacks. When a second argument names a schema, the file is also validated
 * against it. Afterwards it prints each entity type and its property definitions as Name=Value
 * lists. A schema exception ends the run with exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using Intuit.Spc.Foundations.Primary.Xml;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Entity;
using Intuit.Spc.Foundations.Subsystem.Installer;

// Drives the handler from an XML file as a SAX parser would, then prints what it built.
SpcfDynamicEntityTypeSaxHandler handler = new SpcfDynamicEntityTypeSaxHandler();
XmlReaderSettings settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true };
if (args.Length > 1) {
	settings.Schemas.Add(null, args[1]);
	settings.ValidationType = ValidationType.Schema;
	settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
	// Validation events, warnings included, go to the handler wrapped in SpcfXmlSchemaException;
	// if the handler throws, the exception leaves Read and is caught below.
	settings.ValidationEventHandler += (sender, e) => handler.EventHandler(e.Severity == XmlSeverityType.Error ? SpcfXmlSeverityTypeEnum.Error : SpcfXmlSeverityTypeEnum.Warning, e.Message, new SpcfXmlSchemaException(e.Message, e.Exception));
}
try {
	using (XmlReader reader = XmlReader.Create(args[0], settings)) {
		handler.StartDocument();
		while (reader.Read()) {
			if (reader.NodeType == XmlNodeType.Element) {
				handler.StartElement(reader.NamespaceURI, reader.LocalName, reader.Name, null);
			}
			// An empty element such as <Name/> produces no EndElement node, so its end is sent
			// right after its start.
			if (reader.NodeType == XmlNodeType.EndElement || reader.IsEmptyElement) {
				handler.EndElement(reader.NamespaceURI, reader.LocalName, reader.Name);
			}
			else if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA) {
				handler.ElementValue(reader.Value);
			}
		}
		handler.EndDocument();
	}
}
catch (SpcfXmlSchemaException) {
	return 1;
}
foreach (SpcfDynamicEntityType entityType in handler.DynamicEntityTypes) {
	Console.WriteLine(Describe(entityType));
	foreach (SpcfDynamicPropertyDefinition definition in entityType.DynamicPropertyDefinitions) {
		Console.WriteLine("  " + Describe(definition));
	}
}
return 0;

// Lists each public property as Name=Value, skipping the definition list, which is printed on its
// own lines.
static string Describe(object item) {
	List<string> values = new List<string>();
	foreach (PropertyInfo property in item.GetType().GetProperties()) {
		if (property.Name != "DynamicPropertyDefinitions") {
			values.Add(property.Name + "=" + property.GetValue(item));
		}
	}
	return string.Join(", ", values);
}
