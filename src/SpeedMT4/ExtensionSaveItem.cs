/*
 * Serializes a name, a text and a checked flag as XML attributes; a false Checked is omitted.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace GarroNix.SpeedMT4
{
  public class ExtensionSaveItem
  {
    [XmlAttribute]
    public string Name { get; set; }

    [XmlAttribute]
    public string Text { get; set; }

    [XmlAttribute,
      DefaultValue(false)]
    public bool Checked { get; set; }
	}
}
