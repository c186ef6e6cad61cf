/*
 * Receives schema validation events with their severity, message and wrapping exception.
 */
namespace Intuit.Spc.Foundations.Primary.Xml {
	public interface ISpcfXmlValidationHandler {
		void EventHandler(SpcfXmlSeverityTypeEnum severity, string message, SpcfXmlSchemaException exception);
	}
}
