/*
 * A schema validation failure with message and cause; Program exits with 1 on it.
 */
using System;

namespace Intuit.Spc.Foundations.Primary.Xml {
	public class SpcfXmlSchemaException : Exception {
		public SpcfXmlSchemaException(string message, Exception innerException) : base(message, innerException) {
		}
	}
}
