#pragma warning disable 1591

namespace Miranda2.Miranda2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if(_typeNameTable == null)
            {
                InitTypeTables();
            }
            #region type name comparisons
            for(int i = 0; i < _typeNameTable.Length; i++)
            {
                if(global::System.String.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            #endregion
            return -1;
        }
        
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable == null)
            {
                InitTypeTables();
            }
            #region type comparisons
            for(int i = 0; i < _typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            #endregion
            return -1;
        }

        // Activator methods.
        #region Activators
        private object Activate_0_AcrylicBrush() { return new global::Microsoft.UI.Xaml.Media.AcrylicBrush(); }
        private object Activate_9_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
        private object Activate_11_AcrylicPanel() { return new global::Miranda2.Controls.AcrylicPanel(); }
        private object Activate_14_GetChromExtensionControl() { return new global::Miranda2.Controls.AdditionalFeaturesCards.GetChromExtensionControl(); }
        private object Activate_15_PlatformIconsControl() { return new global::Miranda2.Controls.AdditionalFeaturesCards.PlatformIconsControl(); }
        private object Activate_16_SplitTunnelControl() { return new global::Miranda2.Controls.AdditionalFeaturesCards.SplitTunnelControl(); }
        private object Activate_17_StreamingServicesControl() { return new global::Miranda2.Controls.AdditionalFeaturesCards.StreamingServicesControl(); }
        private object Activate_18_WireGuardControl() { return new global::Miranda2.Controls.AdditionalFeaturesCards.WireGuardControl(); }
        private object Activate_19_ActiveDotIndicator() { return new global::Miranda2.Controls.ConnectionIndicationControls.ActiveDotIndicator(); }
        private object Activate_20_ConnectionIndicatorV3() { return new global::Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3(); }
        private object Activate_22_DashboardConnectionIndicator() { return new global::Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator(); }
        private object Activate_23_AnimatedVisualPlayer() { return new global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer(); }
        private object Activate_31_MainPageActiveBackGround() { return new global::AnimatedVisuals.MainPageActiveBackGround(); }
        private object Activate_33_MainPageBackGround() { return new global::AnimatedVisuals.MainPageBackGround(); }
        private object Activate_34_LiveBGIndicator() { return new global::Miranda2.Controls.ConnectionIndicationControls.LiveBGIndicator(); }
        private object Activate_35_MainPageActiveAnimation() { return new global::AnimatedVisuals.MainPageActiveAnimation(); }
        private object Activate_36_MainPageInactiveAnimation() { return new global::AnimatedVisuals.MainPageInactiveAnimation(); }
        private object Activate_37_MainButtonBackgroundAnimationIndicator() { return new global::Miranda2.Controls.ConnectionIndicationControls.MainButtonBackgroundAnimationIndicator(); }
        private object Activate_38_RadialGradientBrush() { return new global::Microsoft.UI.Xaml.Media.RadialGradientBrush(); }
        private object Activate_45_MainButtonConnectionIndicator() { return new global::Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator(); }
        private object Activate_46_BoolToVisibilityConverter() { return new global::CommunityToolkit.WinUI.UI.Converters.BoolToVisibilityConverter(); }
        private object Activate_47_BoolToObjectConverter() { return new global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter(); }
        private object Activate_49_HashtagToLocalizedStringConverter() { return new global::Miranda2.Converters.HashtagToLocalizedStringConverter(); }
        private object Activate_50_PingIndicator() { return new global::Miranda2.Controls.PingIndicator(); }
        private object Activate_52_CrownBadge() { return new global::Miranda2.Controls.CrownBadge(); }
        private object Activate_53_CountryTile() { return new global::Miranda2.Controls.CountryTile(); }
        private object Activate_55_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Infrastructure.Enums.Hashtag>(); }
        private object Activate_56_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Infrastructure.Enums.Hashtag>(); }
        private object Activate_58_DeviceItem() { return new global::Miranda2.Controls.DeviceItem(); }
        private object Activate_60_ImageIcon() { return new global::Microsoft.UI.Xaml.Controls.ImageIcon(); }
        private object Activate_62_NavIcon() { return new global::Miranda2.Controls.NavIcon(); }
        private object Activate_63_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_66_SettingsCard() { return new global::Miranda2.Controls.SettingsCard(); }
        private object Activate_69_SettingsGroup() { return new global::Miranda2.Controls.SettingsGroup(); }
        private object Activate_70_StreamingTile() { return new global::Miranda2.Controls.StreamingTile(); }
        private object Activate_71_WindowEx() { return new global::WinUIEx.WindowEx(); }
        private object Activate_79_MainWindow() { return new global::MainWindow(); }
        private object Activate_83_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        private object Activate_86_InfoBadgeTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings(); }
        private object Activate_91_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }
        private object Activate_96_AnimatedIcon() { return new global::Microsoft.UI.Xaml.Controls.AnimatedIcon(); }
        private object Activate_98_AnimatedChevronUpDownSmallVisualSource() { return new global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource(); }
        private object Activate_101_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        private object Activate_113_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_114_ItemsRepeaterScrollHost() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost(); }
        private object Activate_116_NavigationViewItemSeparator() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator(); }
        private object Activate_118_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }
        private object Activate_121_ItemCollectionTransitionProvider() { return new global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider(); }
        private object Activate_123_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout(); }
        private object Activate_124_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout(); }
        private object Activate_128_NavigationViewItemPresenter() { return new global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter(); }
        private object Activate_129_NavigationViewItemPresenterTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenterTemplateSettings(); }
        private object Activate_130_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_131_NavIconHelper() { return new global::Miranda2.Helpers.NavIconHelper(); }
        private object Activate_136_BehaviorCollection() { return new global::Microsoft.Xaml.Interactivity.BehaviorCollection(); }
        private object Activate_138_EventTriggerBehavior() { return new global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior(); }
        private object Activate_141_ActionCollection() { return new global::Microsoft.Xaml.Interactivity.ActionCollection(); }
        private object Activate_142_InvokeCommandAction() { return new global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction(); }
        private object Activate_144_UniformGridLayout() { return new global::Microsoft.UI.Xaml.Controls.UniformGridLayout(); }
        private object Activate_147_AdditionalFeaturesPage() { return new global::Miranda2.Views.AdditionalFeaturesPage(); }
        private object Activate_152_ClearContentDialog() { return new global::Miranda2.Controls.ClearContentDialog(); }
        private object Activate_153_AccountAlreadyExistsAlertView() { return new global::Miranda2.Views.AlertViews.AccountAlreadyExistsAlertView(); }
        private object Activate_154_AccountDeletedAlertView() { return new global::Miranda2.Views.AlertViews.AccountDeletedAlertView(); }
        private object Activate_156_ChangeProtocolAlerView() { return new global::Miranda2.Views.AlertViews.ChangeProtocolAlerView(); }
        private object Activate_157_GenericErrorAlertView() { return new global::Miranda2.Views.AlertViews.GenericErrorAlertView(); }
        private object Activate_158_GuestLoginAletView() { return new global::Miranda2.Views.AlertViews.GuestLoginAletView(); }
        private object Activate_159_LogoutAlertView() { return new global::Miranda2.Views.AlertViews.LogoutAlertView(); }
        private object Activate_160_MaxLimitOfDevicesReachedAlertView() { return new global::Miranda2.Views.AlertViews.MaxLimitOfDevicesReachedAlertView(); }
        private object Activate_161_NewPrivacyAlertView() { return new global::Miranda2.Views.AlertViews.NewPrivacyAlertView(); }
        private object Activate_162_NoInternetAlertView() { return new global::Miranda2.Views.AlertViews.NoInternetAlertView(); }
        private object Activate_163_OtcAlreadyLoggedInAlertView() { return new global::Miranda2.Views.AlertViews.OtcAlreadyLoggedInAlertView(); }
        private object Activate_164_OtcExpiredAlertView() { return new global::Miranda2.Views.AlertViews.OtcExpiredAlertView(); }
        private object Activate_165_PaymentSucceededAlertView() { return new global::Miranda2.Views.AlertViews.PaymentSucceededAlertView(); }
        private object Activate_166_PermanentTokenLoginAlertView() { return new global::Miranda2.Views.AlertViews.PermanentTokenLoginAlertView(); }
        private object Activate_167_PermanentTokenPremiumGuestLoginAlertView() { return new global::Miranda2.Views.AlertViews.PermanentTokenPremiumGuestLoginAlertView(); }
        private object Activate_168_QuitAlertView() { return new global::Miranda2.Views.AlertViews.QuitAlertView(); }
        private object Activate_169_RemoveSplitTunnelRuleAlertView() { return new global::Miranda2.Views.AlertViews.RemoveSplitTunnelRuleAlertView(); }
        private object Activate_171_ByZenmeLio() { return new global::Miranda2.Views.ConnectionDashboardViews.ByZenmeLio(); }
        private object Activate_173_ConnectionCtaPanel() { return new global::Miranda2.Views.ConnectionDashboardViews.ConnectionCtaPanel(); }
        private object Activate_174_CountryFlag() { return new global::CountryFlag.CountryFlag(); }
        private object Activate_175_ConnectionStatusPanel() { return new global::Miranda2.Views.ConnectionDashboardViews.ConnectionStatusPanel(); }
        private object Activate_176_MainBGAnimation() { return new global::Miranda2.Views.ConnectionDashboardViews.MainBGAnimation(); }
        private object Activate_177_MainButtonBackgroundAnimation() { return new global::Miranda2.Views.ConnectionDashboardViews.MainButtonBackgroundAnimation(); }
        private object Activate_178_MainButtonContent() { return new global::Miranda2.Views.ConnectionDashboardViews.MainButtonContent(); }
        private object Activate_179_DashboardConnectionStatusPanel() { return new global::Miranda2.Views.Dashboard.DashboardConnectionStatusPanel(); }
        private object Activate_180_WiFiAuthAlgorithmToProtocolTextConverter() { return new global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToProtocolTextConverter(); }
        private object Activate_181_WiFiAuthAlgorithmToRatingTextConverter() { return new global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToRatingTextConverter(); }
        private object Activate_182_WiFiAuthAlgorithmToRatingColorConverter() { return new global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToRatingColorConverter(); }
        private object Activate_183_WiFiAuthAlgorithmToRecommendationsConverter() { return new global::Miranda2.Converters.WiFiSecurityConverters.WiFiAuthAlgorithmToRecommendationsConverter(); }
        private object Activate_184_InvertedBooleanToVisibilityConverter() { return new global::Miranda2.Converters.InvertedBooleanToVisibilityConverter(); }
        private object Activate_185_InverseBooleanConverter() { return new global::Miranda2.Converters.InverseBooleanConverter(); }
        private object Activate_186_VpnUsagePanel() { return new global::Miranda2.Views.Dashaboard.VpnUsagePanel(); }
        private object Activate_188_EnhancersDashboardTile() { return new global::Miranda2.Views.EnhancersViews.EnhancersDashboardTile(); }
        private object Activate_190_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        private object Activate_192_DashboardPage() { return new global::Miranda2.Views.Dashboard.DashboardPage(); }
        private object Activate_194_SpeedTestValueToOpacity() { return new global::Miranda2.Converters.SpeedTestConverters.SpeedTestValueToOpacity(); }
        private object Activate_195_CollectionCountToVisibilityConverter() { return new global::Miranda2.Converters.CollectionCountToVisibilityConverter(); }
        private object Activate_196_InvertedCollectionCountToVisibilityConverter() { return new global::Miranda2.Converters.InvertedCollectionCountToVisibilityConverter(); }
        private object Activate_197_BoolToSpeedtestBrushConverter() { return new global::Miranda2.Converters.SpeedTestConverters.BoolToSpeedtestBrushConverter(); }
        private object Activate_198_BoolToSpeedtestButtonTextConverter() { return new global::Miranda2.Converters.SpeedTestConverters.BoolToSpeedtestButtonTextConverter(); }
        private object Activate_199_UpperCaseConverter() { return new global::Miranda2.Converters.UpperCaseConverter(); }
        private object Activate_200_SKXamlCanvas() { return new global::SkiaSharp.Views.Windows.SKXamlCanvas(); }
        private object Activate_204_SpeedTestPanel() { return new global::Miranda2.Views.Dashaboard.SpeedTestPanel(); }
        private object Activate_206_TodayHighlightConverter() { return new global::Miranda2.Converters.TodayHighlightConverter(); }
        private object Activate_207_DebugMenuPage() { return new global::Miranda2.Views.DebugMenuPage(); }
        private object Activate_209_ProtectionLevelToColorConverter() { return new global::Miranda2.Converters.EnhancersConverters.ProtectionLevelToColorConverter(); }
        private object Activate_210_ProtectionLevelToTitleConverter() { return new global::Miranda2.Converters.EnhancersConverters.ProtectionLevelToTitleConverter(); }
        private object Activate_211_ProtectionLevelDashboardToSubTitleConverter() { return new global::Miranda2.Converters.EnhancersConverters.ProtectionLevelDashboardToSubTitleConverter(); }
        private object Activate_212_ProtectionLevelToSubTitleConverter() { return new global::Miranda2.Converters.EnhancersConverters.ProtectionLevelToSubTitleConverter(); }
        private object Activate_213_EnhancersPanel() { return new global::Miranda2.Views.EnhancersViews.EnhancersPanel(); }
        private object Activate_214_ProtectionLevelMainToSubTitleConverter() { return new global::Miranda2.Converters.EnhancersConverters.ProtectionLevelMainToSubTitleConverter(); }
        private object Activate_215_EnhancersTile() { return new global::Miranda2.Views.EnhancersViews.EnhancersTile(); }
        private object Activate_217_ImplicitAnimationSet() { return new global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet(); }
        private object Activate_218_TranslationAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.TranslationAnimation(); }
        private object Activate_231_OpacityAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.OpacityAnimation(); }
        private object Activate_236_ScalarAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.ScalarAnimation(); }
        private object Activate_239_ScalarKeyFrame() { return new global::CommunityToolkit.WinUI.UI.Animations.ScalarKeyFrame(); }
        private object Activate_241_OffsetAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.OffsetAnimation(); }
        private object Activate_242_RotationInDegreesAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.RotationInDegreesAnimation(); }
        private object Activate_243_ScaleAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.ScaleAnimation(); }
        private object Activate_244_LoginOneTimeCodeView() { return new global::Miranda2.Views.LoginViews.LoginOneTimeCodeView(); }
        private object Activate_246_WrapPanel() { return new global::CommunityToolkit.WinUI.UI.Controls.WrapPanel(); }
        private object Activate_248_SetOneTimeCodeView() { return new global::Miranda2.Views.LoginViews.SetOneTimeCodeView(); }
        private object Activate_250_WelcomeLogInView() { return new global::Miranda2.Views.LoginViews.WelcomeLogInView(); }
        private object Activate_252_SortTypeToBuittonCaptionConverter() { return new global::Miranda2.Converters.SortTypeToBuittonCaptionConverter(); }
        private object Activate_253_EnumToVisibilityConverter() { return new global::Miranda2.Converters.EnumToVisibilityConverter(); }
        private object Activate_254_MainPage() { return new global::Miranda2.Views.MainPage(); }
        private object Activate_256_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
        private object Activate_257_ReportView() { return new global::Miranda2.Views.ReportView(); }
        private object Activate_258_ReportWindow() { return new global::Miranda2.Views.ReportWindow(); }
        private object Activate_259_StringEqualsToVisibilityConverter() { return new global::Miranda2.Converters.StringEqualsToVisibilityConverter(); }
        private object Activate_260_SettingsTabAutomationIdConverter() { return new global::Miranda2.Converters.SettingsTabAutomationIdConverter(); }
        private object Activate_261_AddDomainPanel() { return new global::Miranda2.Views.SettingsViews.AddDomainPanel(); }
        private object Activate_262_ShortcutsPanel() { return new global::Miranda2.Views.SettingsViews.ShortcutsPanel(); }
        private object Activate_263_SettingsPage() { return new global::Miranda2.Views.SettingsPage(); }
        private object Activate_267_BoolToDeviceOpacityConverter() { return new global::Miranda2.Converters.BoolToDeviceOpacityConverter(); }
        private object Activate_268_DevicesPage() { return new global::Miranda2.Views.SettingsViews.DevicesPage(); }
        private object Activate_270_HelpPage() { return new global::Miranda2.Views.SettingsViews.HelpPage(); }
        private object Activate_272_SettingsAccountPage() { return new global::Miranda2.Views.SettingsViews.SettingsAccountPage(); }
        private object Activate_274_BoolToSelectedIndexConverter() { return new global::Miranda2.Converters.BoolToSelectedIndexConverter(); }
        private object Activate_275_SplitTunnelPage() { return new global::Miranda2.Views.SettingsViews.SplitTunnelPage(); }
        private object Activate_277_StandWithUkrainePage() { return new global::Miranda2.Views.SettingsViews.StandWithUkrainePage(); }
        private object Activate_279_SystemSettingsPage() { return new global::Miranda2.Views.SettingsViews.SystemSettingsPage(); }
        private object Activate_281_TrayIconView() { return new global::Miranda2.Views.TrayIconView(); }
        private object Activate_282_NavigationHelper() { return new global::Miranda2.Helpers.NavigationHelper(); }
        private object Activate_285_CountriesPanel() { return new global::Miranda2.Views.ShortcutsViews.CountriesPanel(); }
        private object Activate_287_StreamingPanel() { return new global::Miranda2.Views.ShortcutsViews.StreamingPanel(); }
        private object Activate_289_TaskbarIcon() { return new global::H.NotifyIcon.TaskbarIcon(); }
        private object Activate_291_GeneratedIcon() { return new global::H.NotifyIcon.GeneratedIcon(); }
        private object Activate_299_WebView2() { return new global::Microsoft.UI.Xaml.Controls.WebView2(); }
        private object Activate_302_WelcomeView() { return new global::Miranda2.Views.WelcomeView(); }
        private object Activate_304_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }
        #endregion
        // Static initializer methods.
        #region StaticInitializers
        private void StaticInitializer_0_AcrylicBrush() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Media.AcrylicBrush).TypeHandle); }
        private void StaticInitializer_3_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<double>).TypeHandle); }
        private void StaticInitializer_4_ValueType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle); }
        private void StaticInitializer_6_Color() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Color).TypeHandle); }
        private void StaticInitializer_8_TimeSpan() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.TimeSpan).TypeHandle); }
        private void StaticInitializer_9_XamlControlsResources() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources).TypeHandle); }
        private void StaticInitializer_11_AcrylicPanel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AcrylicPanel).TypeHandle); }
        private void StaticInitializer_13_EnhancersControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AdditionalFeaturesCards.EnhancersControl).TypeHandle); }
        private void StaticInitializer_14_GetChromExtensionControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AdditionalFeaturesCards.GetChromExtensionControl).TypeHandle); }
        private void StaticInitializer_15_PlatformIconsControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AdditionalFeaturesCards.PlatformIconsControl).TypeHandle); }
        private void StaticInitializer_16_SplitTunnelControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AdditionalFeaturesCards.SplitTunnelControl).TypeHandle); }
        private void StaticInitializer_17_StreamingServicesControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AdditionalFeaturesCards.StreamingServicesControl).TypeHandle); }
        private void StaticInitializer_18_WireGuardControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.AdditionalFeaturesCards.WireGuardControl).TypeHandle); }
        private void StaticInitializer_19_ActiveDotIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ConnectionIndicationControls.ActiveDotIndicator).TypeHandle); }
        private void StaticInitializer_20_ConnectionIndicatorV3() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3).TypeHandle); }
        private void StaticInitializer_22_DashboardConnectionIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator).TypeHandle); }
        private void StaticInitializer_23_AnimatedVisualPlayer() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer).TypeHandle); }
        private void StaticInitializer_25_IAnimatedVisualSource() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource).TypeHandle); }
        private void StaticInitializer_27_PlayerAnimationOptimization() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.PlayerAnimationOptimization).TypeHandle); }
        private void StaticInitializer_28_Enum() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle); }
        private void StaticInitializer_30_CompositionObject() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Composition.CompositionObject).TypeHandle); }
        private void StaticInitializer_31_MainPageActiveBackGround() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::AnimatedVisuals.MainPageActiveBackGround).TypeHandle); }
        private void StaticInitializer_32_IReadOnlyDictionary() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IReadOnlyDictionary<string,double>).TypeHandle); }
        private void StaticInitializer_33_MainPageBackGround() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::AnimatedVisuals.MainPageBackGround).TypeHandle); }
        private void StaticInitializer_34_LiveBGIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ConnectionIndicationControls.LiveBGIndicator).TypeHandle); }
        private void StaticInitializer_35_MainPageActiveAnimation() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::AnimatedVisuals.MainPageActiveAnimation).TypeHandle); }
        private void StaticInitializer_36_MainPageInactiveAnimation() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::AnimatedVisuals.MainPageInactiveAnimation).TypeHandle); }
        private void StaticInitializer_37_MainButtonBackgroundAnimationIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ConnectionIndicationControls.MainButtonBackgroundAnimationIndicator).TypeHandle); }
        private void StaticInitializer_38_RadialGradientBrush() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Media.RadialGradientBrush).TypeHandle); }
        private void StaticInitializer_39_IObservableVector() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.Foundation.Collections.IObservableVector<global::Microsoft.UI.Xaml.Media.GradientStop>).TypeHandle); }
        private void StaticInitializer_43_CompositionColorSpace() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Composition.CompositionColorSpace).TypeHandle); }
        private void StaticInitializer_45_MainButtonConnectionIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator).TypeHandle); }
        private void StaticInitializer_46_BoolToVisibilityConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Converters.BoolToVisibilityConverter).TypeHandle); }
        private void StaticInitializer_47_BoolToObjectConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter).TypeHandle); }
        private void StaticInitializer_49_HashtagToLocalizedStringConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.HashtagToLocalizedStringConverter).TypeHandle); }
        private void StaticInitializer_50_PingIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.PingIndicator).TypeHandle); }
        private void StaticInitializer_52_CrownBadge() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.CrownBadge).TypeHandle); }
        private void StaticInitializer_53_CountryTile() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.CountryTile).TypeHandle); }
        private void StaticInitializer_55_ObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Infrastructure.Enums.Hashtag>).TypeHandle); }
        private void StaticInitializer_56_Collection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Infrastructure.Enums.Hashtag>).TypeHandle); }
        private void StaticInitializer_57_Hashtag() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Infrastructure.Enums.Hashtag).TypeHandle); }
        private void StaticInitializer_58_DeviceItem() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Controls.DeviceItem).TypeHandle); }
        private void StaticInitializer_59_ICommand() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Windows.Input.ICommand).TypeHandle); }
        #endregion
    }
}

#pragma warning restore 1591
