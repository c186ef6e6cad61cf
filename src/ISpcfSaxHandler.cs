/*
 * The callbacks a push-style XML reader makes in document order: document start and end, element
 * start and end, text, and processing instructions.
 */
using Intuit.Spc.Foundations.Portability.Collections;

namespace Intuit.Spc.Foundations.Primary.Xml {
	public interface ISpcfSaxHandler {
		void StartDocument();
		void EndDocument();
		void StartElement(string uri, string name, string qName, SpcfList<SpcfXmlAttribute> attributes);
		void EndElement(string uri, string name, string qName);
		void ElementValue(string val);
		void ProcessingInstruction(string target, string data);
	}
}
