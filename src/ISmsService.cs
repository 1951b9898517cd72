/*
 * Defines a code-first gRPC contract whose single call takes an SMS send command and returns its
 * result.
 */
using System.ServiceModel;

using Weltetor.Wildcat.Notification.Communication.Common.V1.Sms.V0.Commands.Send;

using ProtoBuf.Grpc;

namespace Weltetor.Wildcat.Notification.Communication.Common.V1.Sms;

[ServiceContract]
public interface ISmsService
{
	ValueTask<SendSmsCommandResponse> SendSmsAsync(SendSmsCommand command, CallContext context = default);
}
