/*
 * Validation severity; Program maps any non-error validation event to Warning.
 */
namespace Intuit.Spc.Foundations.Primary.Xml {
	public enum SpcfXmlSeverityTypeEnum {
		Error,
		Warning
	}
}
