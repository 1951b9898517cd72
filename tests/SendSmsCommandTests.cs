using ProtoBuf;

using Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.V0.Commands.Send;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

using Xunit;

namespace Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.Tests;

public class SendSmsCommandTests
{
	[Fact]
	public void RefusesNullTelephoneNumberMessageBodyAndSenderName()
	{
		var number = new TelephoneNumber("+44 20 7946 0000");
		Assert.Throws<ArgumentNullException>("telephoneNumber", () => new SendSmsCommand(Guid.NewGuid(), NotificationAggregateTypes.Order, null, null, null, "body", "sender"));
		Assert.Throws<ArgumentNullException>("messageBody", () => new SendSmsCommand(Guid.NewGuid(), NotificationAggregateTypes.Order, null, null, number, null, "sender"));
		Assert.Throws<ArgumentNullException>("senderName", () => new SendSmsCommand(Guid.NewGuid(), NotificationAggregateTypes.Order, null, null, number, "body", null));
	}

	[Fact]
	public void KeepsWireFieldNumbers()
	{
		var proto = Serializer.GetProto<SendSmsCommand>();
		Assert.All(new[] { "OutletId = 1", "AggregateType = 2", "AggregateId = 3", "CustomerId = 4", "TelephoneNumber = 5", "MessageBody = 6", "SenderName = 7", "Value = 1" }, field => Assert.Contains(field, proto));
	}
}
