/*
 * Reports whether an SMS send succeeded as one serialized flag; the private constructor serves
 * deserialization.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.V0.Commands.Send;

[DataContract]
public class SendSmsCommandResponse
{
	public SendSmsCommandResponse(bool success)
	{
		Success = success;
	}

	private SendSmsCommandResponse() { }

	[DataMember(Order = 1)]
	public bool Success { get; }
}
