/*
 * Groups a decoder, a switch device and a list of aspect configurations, serialized under the
 * AspectConfiguration XML root.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace SolriRo
{
[XmlRootAttribute(ElementName = "AspectConfiguration")]
	public class AspectsXML
	{
		public Decoders Decoder { get; set; }
		public Switch_Device Device { get; set; }
		public List<AspectConfig> Aspects { get; set; }
	}
}
