using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Shared.ValueObjects;

/// <summary>
/// A telephone number as it travels inside a command.
/// </summary>
[DataContract]
public class TelephoneNumber
{
	public TelephoneNumber(string value)
	{
		Value = value;
	}

	private TelephoneNumber() { }

	[DataMember(Order = 1)]
	public string Value { get; }
}
