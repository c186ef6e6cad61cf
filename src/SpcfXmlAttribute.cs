/*
 * The attribute type in StartElement's signature; the shown callers pass null lists.
 */
namespace Intuit.Spc.Foundations.Primary.Xml {
	public class SpcfXmlAttribute {
	}
}
