/*
 * Connection settings whose XML element names are lowercase (server, port, user, password,
 * timeout); port is a string, while timeout is an int.
 */
using System.Xml.Serialization;

namespace InfoCollector.ADConfig
{
	public interface IAdConfiguration
	{
		[XmlElement("server")]
		string Server { get; set; }
		[XmlElement("port")]
		string Port { get; set; }
		[XmlElement("user")]
		string UserName { get; set; }
		[XmlElement("password")]
		string Password { get; set; }
		[XmlElement("timeout")]
		int Timeout { get; set; }
	}
}
