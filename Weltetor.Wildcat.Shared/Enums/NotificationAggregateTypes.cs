namespace Weltetor.Wildcat.Shared.Enums;

/// <summary>
/// The kind of aggregate a notification is about.
/// </summary>
public enum NotificationAggregateTypes
{
	None = 0,
	Order = 1
}
