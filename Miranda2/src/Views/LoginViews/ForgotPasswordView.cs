using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Views.LoginViews;

/// <summary>
/// Login page of the e-mail and password flow. Nothing navigates to it any more; the shell and
/// App only compare page types against it to treat it as a login screen.
/// </summary>
public sealed class ForgotPasswordView : Page
{
}
