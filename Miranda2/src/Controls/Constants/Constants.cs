namespace Miranda2.Controls.Constants;

/// <summary>
/// Names of the notices the in-app notification control shows.
/// </summary>
public static class Constants
{
    public const string PaidNotification = "PaidNotification";
}
