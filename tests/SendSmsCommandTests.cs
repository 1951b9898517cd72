/*
 * Checks SendSmsCommand three ways. It runs the example program end to end, checks that a null
 * number, body or sender fails with ArgumentNullException naming that parameter, and checks that
 * the generated protobuf schema keeps each field number.
 */
using System.Diagnostics;

using ProtoBuf;

using Weltetor.Wildcat.Shared.ValueObjects;

using Xunit;

namespace Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.V0.Commands.Send.Tests;

public class SendSmsCommandTests
{
	[Fact]
	public void ExampleSendsSmsThroughGrpc()
	{
		// ReadToEnd blocks until the child process closes its standard output, so both lines the
		// example prints are captured.
		var output = Process.Start(new ProcessStartInfo(AppContext.BaseDirectory + "Weltetor.Wildcat.Notification.Communication.Common.Example", ["+44 1", "Hi", "Wildcat"]) { RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
		Assert.Contains("Wildcat to +44 1: Hi", output);
		Assert.Contains("Success: True", output);
	}

	[Fact]
	public void RefusesNullTelephoneNumberMessageBodyAndSenderName()
	{
		// The first four arguments get defaults or null, so each assertion varies only one
		// required value.
		SendSmsCommand Create(TelephoneNumber number, string body, string sender) => new(default, default, null, null, number, body, sender);
		Assert.Throws<ArgumentNullException>("telephoneNumber", () => Create(null, "body", "sender"));
		Assert.Throws<ArgumentNullException>("messageBody", () => Create(new TelephoneNumber("+44"), null, "sender"));
		Assert.Throws<ArgumentNullException>("senderName", () => Create(new TelephoneNumber("+44"), "body", null));
	}

	[Fact]
	public void KeepsWireFieldNumbers()
	{
		var proto = Serializer.GetProto<SendSmsCommand>();
		// "Value = 1" comes from TelephoneNumber's own DataMember. Changing any number here
		// changes the wire format.
		Assert.All(new[] { "OutletId = 1", "AggregateType = 2", "AggregateId = 3", "CustomerId = 4", "TelephoneNumber = 5", "MessageBody = 6", "SenderName = 7", "Value = 1" }, field => Assert.Contains(field, proto));
	}
}
