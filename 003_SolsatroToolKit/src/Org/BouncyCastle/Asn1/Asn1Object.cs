/*
 * Streaming parser interfaces for ASN.1 octet strings, sequences, sets and tagged objects. Each
 * one can also be turned into a complete Asn1Object through IAsn1Convertible.
 */
using System.IO;

using Org.BouncyCastle.Utilities.IO;

namespace Org.BouncyCastle.Asn1
{
	public interface Asn1OctetStringParser
		: IAsn1Convertible
	{
		Stream GetOctetStream();
	}

	public interface Asn1SequenceParser
		: IAsn1Convertible
	{
		IAsn1Convertible ReadObject();
	}

	public interface Asn1SetParser
		: IAsn1Convertible
	{
		IAsn1Convertible ReadObject();
	}

	public interface Asn1TaggedObjectParser
		: IAsn1Convertible
	{
		int TagNo { get; }
		IAsn1Convertible GetObjectParser(
		    int	tag,
		    bool isExplicit);
	}

    public interface IAsn1Convertible
    {
        Asn1Object ToAsn1Object();
    }
}
