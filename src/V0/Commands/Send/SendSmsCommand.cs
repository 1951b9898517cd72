/*
 * Carries one SMS send request across the gRPC contract: the outlet, an optional aggregate and
 * customer link, the recipient number, the text and the sender name. Callers build it through the
 * public constructor, which rejects a null number, text or sender but accepts empty strings and
 * unset Guids. The serializer rebuilds it by field order.
 */
using System.Runtime.Serialization;

using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.V0.Commands.Send;

[DataContract]
public class SendSmsCommand
{
	public SendSmsCommand(
		Guid outletId,
		NotificationAggregateTypes aggregateType,
		Guid? aggregateId,
		Guid? customerId,
		TelephoneNumber telephoneNumber,
		string messageBody,
		string senderName)
	{
		OutletId = outletId;
		AggregateType = aggregateType;
		AggregateId = aggregateId;
		CustomerId = customerId;
		TelephoneNumber = telephoneNumber ?? throw new ArgumentNullException(nameof(telephoneNumber));
		MessageBody = messageBody ?? throw new ArgumentNullException(nameof(messageBody));
		SenderName = senderName ?? throw new ArgumentNullException(nameof(senderName));
	}

	/// <summary>
	/// Parameterless constructor lets the serializer build the object when reading, bypassing the
	/// null checks above.
	/// </summary>
	private SendSmsCommand()
	{
	}

	/// <summary>
	/// The Order values fix each member's field number on the wire, so changing or reusing one
	/// breaks exchange with peers built against the current numbering.
	/// </summary>
	[DataMember(Order = 1)]
	public Guid OutletId { get; }

	[DataMember(Order = 2)]
	public NotificationAggregateTypes AggregateType { get; }

	[DataMember(Order = 3)]
	public Guid? AggregateId { get; }

	[DataMember(Order = 4)]
	public Guid? CustomerId { get; }

	[DataMember(Order = 5)]
	public TelephoneNumber TelephoneNumber { get; }

	[DataMember(Order = 6)]
	public string MessageBody { get; }

	[DataMember(Order = 7)]
	public string SenderName { get; }
}
