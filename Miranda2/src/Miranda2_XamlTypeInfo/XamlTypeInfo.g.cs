#pragma warning disable 1591

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CountryFlag;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Composition.SystemBackdrops;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.AnimatedVisuals;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Miranda2;
using Miranda2.Controls;
using Miranda2.Converters;
using Miranda2.Converters.EnhancersConverters;
using Miranda2.Converters.SpeedTestConverters;
using Miranda2.Converters.WiFiSecurityConverters;
using Miranda2.Helpers;
using Miranda2.Selectors;
using Miranda2.ViewModels;
using Miranda2.ViewModels.Dashboard;
using Miranda2.Views;
using Miranda2.Views.AlertViews;
using Miranda2.Views.ConnectionDashboardViews;
using Miranda2.Views.Dashaboard;
using Miranda2.Views.Dashboard;
using Miranda2.Views.EnhancersViews;
using Miranda2.Views.Login;
using SkiaSharp;
using SkiaSharp.Views.Windows;
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;
using WinUIEx;
using Windows.UI;
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Media;
namespace Miranda2.Miranda2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_60_ImageIcon() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ImageIcon).TypeHandle); }
        private void StaticInitializer_62_NavIcon() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.NavIcon).TypeHandle); }
        private void StaticInitializer_63_ProgressBar() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBar).TypeHandle); }
        private void StaticInitializer_65_ProgressBarTemplateSettings() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings).TypeHandle); }
        private void StaticInitializer_66_SettingsCard() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.SettingsCard).TypeHandle); }
        private void StaticInitializer_68_Thickness() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Thickness).TypeHandle); }
        private void StaticInitializer_69_SettingsGroup() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.SettingsGroup).TypeHandle); }
        private void StaticInitializer_70_StreamingTile() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.StreamingTile).TypeHandle); }
        private void StaticInitializer_71_WindowEx() { RuntimeHelpers.RunClassConstructor(typeof(global::WinUIEx.WindowEx).TypeHandle); }
        private void StaticInitializer_73_AppWindow() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Windowing.AppWindow).TypeHandle); }
        private void StaticInitializer_74_Icon() { RuntimeHelpers.RunClassConstructor(typeof(global::WinUIEx.Icon).TypeHandle); }
        private void StaticInitializer_75_WindowState() { RuntimeHelpers.RunClassConstructor(typeof(global::WinUIEx.WindowState).TypeHandle); }
        private void StaticInitializer_76_AppWindowPresenter() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Windowing.AppWindowPresenter).TypeHandle); }
        private void StaticInitializer_77_AppWindowPresenterKind() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Windowing.AppWindowPresenterKind).TypeHandle); }
        private void StaticInitializer_78_SystemBackdrop() { RuntimeHelpers.RunClassConstructor(typeof(global::WinUIEx.SystemBackdrop).TypeHandle); }
        private void StaticInitializer_79_MainWindow() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.MainWindow).TypeHandle); }
        private void StaticInitializer_82_Byte() { RuntimeHelpers.RunClassConstructor(typeof(global::System.Byte).TypeHandle); }
        private void StaticInitializer_83_InfoBadge() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge).TypeHandle); }
        private void StaticInitializer_86_InfoBadgeTemplateSettings() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings).TypeHandle); }
        private void StaticInitializer_87_GridLength() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.GridLength).TypeHandle); }
        private void StaticInitializer_88_GridUnitType() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.GridUnitType).TypeHandle); }
        private void StaticInitializer_90_CornerRadius() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.CornerRadius).TypeHandle); }
        private void StaticInitializer_91_Expander() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Expander).TypeHandle); }
        private void StaticInitializer_92_ExpandDirection() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ExpandDirection).TypeHandle); }
        private void StaticInitializer_94_ExpanderTemplateSettings() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings).TypeHandle); }
        private void StaticInitializer_96_AnimatedIcon() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedIcon).TypeHandle); }
        private void StaticInitializer_97_IAnimatedVisualSource2() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2).TypeHandle); }
        private void StaticInitializer_98_AnimatedChevronUpDownSmallVisualSource() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource).TypeHandle); }
        private void StaticInitializer_101_NavigationView() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationView).TypeHandle); }
        private void StaticInitializer_105_NavigationViewDisplayMode() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode).TypeHandle); }
        private void StaticInitializer_106_IList() { RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<object>).TypeHandle); }
        private void StaticInitializer_107_NavigationViewBackButtonVisible() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible).TypeHandle); }
        private void StaticInitializer_109_NavigationViewOverflowLabelMode() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode).TypeHandle); }
        private void StaticInitializer_110_NavigationViewPaneDisplayMode() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode).TypeHandle); }
        private void StaticInitializer_111_NavigationViewSelectionFollowsFocus() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus).TypeHandle); }
        private void StaticInitializer_112_NavigationViewShoulderNavigationEnabled() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled).TypeHandle); }
        private void StaticInitializer_113_NavigationViewTemplateSettings() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings).TypeHandle); }
        private void StaticInitializer_114_ItemsRepeaterScrollHost() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost).TypeHandle); }
        private void StaticInitializer_116_NavigationViewItemSeparator() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator).TypeHandle); }
        private void StaticInitializer_117_NavigationViewItemBase() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase).TypeHandle); }
        private void StaticInitializer_118_ItemsRepeater() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater).TypeHandle); }
        private void StaticInitializer_119_Layout() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Layout).TypeHandle); }
        private void StaticInitializer_121_ItemCollectionTransitionProvider() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider).TypeHandle); }
        private void StaticInitializer_122_ItemsSourceView() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView).TypeHandle); }
        private void StaticInitializer_123_StackLayout() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.StackLayout).TypeHandle); }
        private void StaticInitializer_124_VirtualizingLayout() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.VirtualizingLayout).TypeHandle); }
        private void StaticInitializer_126_IndexBasedLayoutOrientation() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation).TypeHandle); }
        private void StaticInitializer_128_NavigationViewItemPresenter() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter).TypeHandle); }
        private void StaticInitializer_129_NavigationViewItemPresenterTemplateSettings() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenterTemplateSettings).TypeHandle); }
        private void StaticInitializer_130_NavigationViewItem() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem).TypeHandle); }
        private void StaticInitializer_131_NavIconHelper() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Helpers.NavIconHelper).TypeHandle); }
        private void StaticInitializer_135_Interaction() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Interaction).TypeHandle); }
        private void StaticInitializer_136_BehaviorCollection() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection).TypeHandle); }
        private void StaticInitializer_138_EventTriggerBehavior() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior).TypeHandle); }
        private void StaticInitializer_139_Trigger() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Trigger).TypeHandle); }
        private void StaticInitializer_140_Behavior() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Behavior).TypeHandle); }
        private void StaticInitializer_141_ActionCollection() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.ActionCollection).TypeHandle); }
        private void StaticInitializer_142_InvokeCommandAction() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction).TypeHandle); }
        private void StaticInitializer_144_UniformGridLayout() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.UniformGridLayout).TypeHandle); }
        private void StaticInitializer_145_UniformGridLayoutItemsJustification() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification).TypeHandle); }
        private void StaticInitializer_146_UniformGridLayoutItemsStretch() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch).TypeHandle); }
        private void StaticInitializer_147_AdditionalFeaturesPage() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AdditionalFeaturesPage).TypeHandle); }
        private void StaticInitializer_149_AdditionalFeaturesViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.AdditionalFeaturesViewModel).TypeHandle); }
        private void StaticInitializer_150_ObservableRecipient() { RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient).TypeHandle); }
        private void StaticInitializer_151_ObservableObject() { RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject).TypeHandle); }
        private void StaticInitializer_152_ClearContentDialog() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ClearContentDialog).TypeHandle); }
        private void StaticInitializer_153_AccountAlreadyExistsAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.AccountAlreadyExistsAlertView).TypeHandle); }
        private void StaticInitializer_154_AccountDeletedAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.AccountDeletedAlertView).TypeHandle); }
        private void StaticInitializer_155_AppVersionDeprecatedAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.AppVersionDeprecatedAlertView).TypeHandle); }
        private void StaticInitializer_156_ChangeProtocolAlerView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.ChangeProtocolAlerView).TypeHandle); }
        private void StaticInitializer_157_GenericErrorAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.GenericErrorAlertView).TypeHandle); }
        private void StaticInitializer_158_GuestLoginAletView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.GuestLoginAletView).TypeHandle); }
        private void StaticInitializer_159_LogoutAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.LogoutAlertView).TypeHandle); }
        private void StaticInitializer_160_MaxLimitOfDevicesReachedAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.MaxLimitOfDevicesReachedAlertView).TypeHandle); }
        private void StaticInitializer_161_NewPrivacyAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.NewPrivacyAlertView).TypeHandle); }
        private void StaticInitializer_162_NoInternetAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.NoInternetAlertView).TypeHandle); }
        private void StaticInitializer_163_OtcAlreadyLoggedInAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.OtcAlreadyLoggedInAlertView).TypeHandle); }
        private void StaticInitializer_164_OtcExpiredAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.OtcExpiredAlertView).TypeHandle); }
        private void StaticInitializer_165_PaymentSucceededAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.PaymentSucceededAlertView).TypeHandle); }
        private void StaticInitializer_166_PermanentTokenLoginAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.PermanentTokenLoginAlertView).TypeHandle); }
        private void StaticInitializer_167_PermanentTokenPremiumGuestLoginAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.PermanentTokenPremiumGuestLoginAlertView).TypeHandle); }
        private void StaticInitializer_168_QuitAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.QuitAlertView).TypeHandle); }
        private void StaticInitializer_169_RemoveSplitTunnelRuleAlertView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.RemoveSplitTunnelRuleAlertView).TypeHandle); }
        private void StaticInitializer_170_UnlinkDeviceAlerView() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.AlertViews.UnlinkDeviceAlerView).TypeHandle); }
        private void StaticInitializer_171_ByZenmeLio() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ConnectionDashboardViews.ByZenmeLio).TypeHandle); }
        private void StaticInitializer_172_ConnectionInfoPanelViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.ConnectionInfoPanelViewModel).TypeHandle); }
        private void StaticInitializer_173_ConnectionCtaPanel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ConnectionDashboardViews.ConnectionCtaPanel).TypeHandle); }
        private void StaticInitializer_174_CountryFlag() { RuntimeHelpers.RunClassConstructor(typeof(global::CountryFlag.CountryFlag).TypeHandle); }
        private void StaticInitializer_175_ConnectionStatusPanel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ConnectionDashboardViews.ConnectionStatusPanel).TypeHandle); }
        private void StaticInitializer_176_MainBGAnimation() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ConnectionDashboardViews.MainBGAnimation).TypeHandle); }
        private void StaticInitializer_177_MainButtonBackgroundAnimation() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ConnectionDashboardViews.MainButtonBackgroundAnimation).TypeHandle); }
        private void StaticInitializer_178_MainButtonContent() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ConnectionDashboardViews.MainButtonContent).TypeHandle); }
        private void StaticInitializer_179_DashboardConnectionStatusPanel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.Dashboard.DashboardConnectionStatusPanel).TypeHandle); }
        private void StaticInitializer_180_WiFiAuthAlgorithmToProtocolTextConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToProtocolTextConverter).TypeHandle); }
        private void StaticInitializer_181_WiFiAuthAlgorithmToRatingTextConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToRatingTextConverter).TypeHandle); }
        private void StaticInitializer_182_WiFiAuthAlgorithmToRatingColorConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToRatingColorConverter).TypeHandle); }
        private void StaticInitializer_183_WiFiAuthAlgorithmToRecommendationsConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToRecommendationsConverter).TypeHandle); }
        private void StaticInitializer_184_InvertedBooleanToVisibilityConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.InvertedBooleanToVisibilityConverter).TypeHandle); }
        private void StaticInitializer_185_InverseBooleanConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.InverseBooleanConverter).TypeHandle); }
        private void StaticInitializer_186_VpnUsagePanel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.Dashaboard.VpnUsagePanel).TypeHandle); }
        private void StaticInitializer_187_VpnUsageViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::VpnUsageViewModel).TypeHandle); }
        private void StaticInitializer_188_EnhancersDashboardTile() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.EnhancersViews.EnhancersDashboardTile).TypeHandle); }
        private void StaticInitializer_189_EnhancersViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.EnhancersViewModel).TypeHandle); }
        private void StaticInitializer_190_ProgressRing() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRing).TypeHandle); }
        private void StaticInitializer_191_ProgressRingTemplateSettings() { RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings).TypeHandle); }
        private void StaticInitializer_192_DashboardPage() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.Dashboard.DashboardPage).TypeHandle); }
        private void StaticInitializer_193_DashboardViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.Dashboard.DashboardViewModel).TypeHandle); }
        private void StaticInitializer_194_SpeedTestValueToOpacity() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.SpeedTestConverters.SpeedTestValueToOpacity).TypeHandle); }
        private void StaticInitializer_195_CollectionCountToVisibilityConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.CollectionCountToVisibilityConverter).TypeHandle); }
        private void StaticInitializer_196_InvertedCollectionCountToVisibilityConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.InvertedCollectionCountToVisibilityConverter).TypeHandle); }
        private void StaticInitializer_197_BoolToSpeedtestBrushConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.SpeedTestConverters.BoolToSpeedtestBrushConverter).TypeHandle); }
        private void StaticInitializer_198_BoolToSpeedtestButtonTextConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.SpeedTestConverters.BoolToSpeedtestButtonTextConverter).TypeHandle); }
        private void StaticInitializer_199_UpperCaseConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.UpperCaseConverter).TypeHandle); }
        private void StaticInitializer_200_SKXamlCanvas() { RuntimeHelpers.RunClassConstructor(typeof(global::SkiaSharp.Views.Windows.SKXamlCanvas).TypeHandle); }
        private void StaticInitializer_203_SKSize() { RuntimeHelpers.RunClassConstructor(typeof(global::SkiaSharp.SKSize).TypeHandle); }
        private void StaticInitializer_204_SpeedTestPanel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.Dashaboard.SpeedTestPanel).TypeHandle); }
        private void StaticInitializer_205_SpeedTestViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.Dashboard.SpeedTestViewModel).TypeHandle); }
        private void StaticInitializer_206_TodayHighlightConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.TodayHighlightConverter).TypeHandle); }
        private void StaticInitializer_207_DebugMenuPage() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.DebugMenuPage).TypeHandle); }
        private void StaticInitializer_208_DebugMenuViewModel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.DebugMenuViewModel).TypeHandle); }
        private void StaticInitializer_209_ProtectionLevelToColorConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.EnhancersConverters.ProtectionLevelToColorConverter).TypeHandle); }
        private void StaticInitializer_210_ProtectionLevelToTitleConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.EnhancersConverters.ProtectionLevelToTitleConverter).TypeHandle); }
        private void StaticInitializer_211_ProtectionLevelDashboardToSubTitleConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.EnhancersConverters.ProtectionLevelDashboardToSubTitleConverter).TypeHandle); }
        private void StaticInitializer_212_ProtectionLevelToSubTitleConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.EnhancersConverters.ProtectionLevelToSubTitleConverter).TypeHandle); }
        private void StaticInitializer_213_EnhancersPanel() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.EnhancersViews.EnhancersPanel).TypeHandle); }
        private void StaticInitializer_214_ProtectionLevelMainToSubTitleConverter() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.EnhancersConverters.ProtectionLevelMainToSubTitleConverter).TypeHandle); }
        private void StaticInitializer_215_EnhancersTile() { RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.EnhancersViews.EnhancersTile).TypeHandle); }
    }
}
#pragma warning restore 1591
