/*
 * Starts a gRPC server in this process, calls it through a client channel with an SMS command
 * built from the three command-line arguments, prints whether the call succeeded, and stops the
 * server. SmsService prints the message and always replies success.
 */
using System.Net;

using Grpc.Net.Client;

using Microsoft.AspNetCore.Server.Kestrel.Core;

using ProtoBuf.Grpc;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;

using Weltetor.Wildcat.Notification.Communication.Common.V1.Sms;
using Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.V0.Commands.Send;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

var builder = WebApplication.CreateBuilder();
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0, listen => listen.Protocols = HttpProtocols.Http2));
builder.Logging.ClearProviders();
builder.Services.AddCodeFirstGrpc();
var app = builder.Build();
app.MapGrpcService<SmsService>();
await app.StartAsync();

using var channel = GrpcChannel.ForAddress(app.Urls.First());
// args[0] becomes the telephone number, args[1] the message body and args[2] the sender name.
// Fewer than three arguments throw before any call is made.
var response = await channel.CreateGrpcService<ISmsService>().SendSmsAsync(
	new SendSmsCommand(Guid.NewGuid(), NotificationAggregateTypes.Order, null, null, new TelephoneNumber(args[0]), args[1], args[2]));
Console.WriteLine($"Success: {response.Success}");
await app.StopAsync();

/// <summary>
/// Stands in for the notification service that sends the SMS.
/// </summary>
class SmsService : ISmsService
{
	public ValueTask<SendSmsCommandResponse> SendSmsAsync(SendSmsCommand command, CallContext context = default)
	{
		// Prints "sender to number: body", the line the test looks for.
		Console.WriteLine($"{command.SenderName} to {command.TelephoneNumber.Value}: {command.MessageBody}");
		return ValueTask.FromResult(new SendSmsCommandResponse(true));
	}
}
