namespace Miranda2.Miranda2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            global::Microsoft.UI.Xaml.Markup.XamlMember xamlMember = null;

            switch (longMemberName)
            {
                case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintOpacity":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TintOpacity", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_0_AcrylicBrush_TintOpacity;
                    xamlMember.Setter = set_0_AcrylicBrush_TintOpacity;
                    break;

                case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintLuminosityOpacity":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TintLuminosityOpacity", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_1_AcrylicBrush_TintLuminosityOpacity;
                    xamlMember.Setter = set_1_AcrylicBrush_TintLuminosityOpacity;
                    break;

                case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintColor":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TintColor", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_2_AcrylicBrush_TintColor;
                    xamlMember.Setter = set_2_AcrylicBrush_TintColor;
                    break;

                case "Microsoft.UI.Xaml.Media.AcrylicBrush.AlwaysUseFallback":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AlwaysUseFallback", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_3_AcrylicBrush_AlwaysUseFallback;
                    xamlMember.Setter = set_3_AcrylicBrush_AlwaysUseFallback;
                    break;

                case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintTransitionDuration":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TintTransitionDuration", "TimeSpan");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_4_AcrylicBrush_TintTransitionDuration;
                    xamlMember.Setter = set_4_AcrylicBrush_TintTransitionDuration;
                    break;

                case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "UseCompactResources", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_5_XamlControlsResources_UseCompactResources;
                    xamlMember.Setter = set_5_XamlControlsResources_UseCompactResources;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3.TimeElapsedData":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TimeElapsedData", "TimeSpan");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_6_ConnectionIndicatorV3_TimeElapsedData;
                    xamlMember.Setter = set_6_ConnectionIndicatorV3_TimeElapsedData;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3.TimeElapsed":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TimeElapsed", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_7_ConnectionIndicatorV3_TimeElapsed;
                    xamlMember.Setter = set_7_ConnectionIndicatorV3_TimeElapsed;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_8_ConnectionIndicatorV3_IsConnected;
                    xamlMember.Setter = set_8_ConnectionIndicatorV3_IsConnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3.IsDisconnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisconnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_9_ConnectionIndicatorV3_IsDisconnected;
                    xamlMember.Setter = set_9_ConnectionIndicatorV3_IsDisconnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3.IsConnecting":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.ConnectionIndicatorV3");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnecting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_10_ConnectionIndicatorV3_IsConnecting;
                    xamlMember.Setter = set_10_ConnectionIndicatorV3_IsConnecting;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_11_DashboardConnectionIndicator_IsConnected;
                    xamlMember.Setter = set_11_DashboardConnectionIndicator_IsConnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator.IsDisconnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisconnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_12_DashboardConnectionIndicator_IsDisconnected;
                    xamlMember.Setter = set_12_DashboardConnectionIndicator_IsDisconnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator.IsConnecting":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.DashboardConnectionIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnecting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_13_DashboardConnectionIndicator_IsConnecting;
                    xamlMember.Setter = set_13_DashboardConnectionIndicator_IsConnecting;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.Source":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Source", "Microsoft.UI.Xaml.Controls.IAnimatedVisualSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_14_AnimatedVisualPlayer_Source;
                    xamlMember.Setter = set_14_AnimatedVisualPlayer_Source;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.Stretch":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Stretch", "Microsoft.UI.Xaml.Media.Stretch");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_15_AnimatedVisualPlayer_Stretch;
                    xamlMember.Setter = set_15_AnimatedVisualPlayer_Stretch;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.AnimationOptimization":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AnimationOptimization", "Microsoft.UI.Xaml.Controls.PlayerAnimationOptimization");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_16_AnimatedVisualPlayer_AnimationOptimization;
                    xamlMember.Setter = set_16_AnimatedVisualPlayer_AnimationOptimization;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.AutoPlay":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AutoPlay", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_17_AnimatedVisualPlayer_AutoPlay;
                    xamlMember.Setter = set_17_AnimatedVisualPlayer_AutoPlay;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.Diagnostics":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Diagnostics", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_18_AnimatedVisualPlayer_Diagnostics;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.Duration":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Duration", "TimeSpan");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_19_AnimatedVisualPlayer_Duration;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.FallbackContent":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FallbackContent", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_20_AnimatedVisualPlayer_FallbackContent;
                    xamlMember.Setter = set_20_AnimatedVisualPlayer_FallbackContent;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.IsAnimatedVisualLoaded":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAnimatedVisualLoaded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_21_AnimatedVisualPlayer_IsAnimatedVisualLoaded;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.IsPlaying":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPlaying", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_22_AnimatedVisualPlayer_IsPlaying;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.PlaybackRate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlaybackRate", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_23_AnimatedVisualPlayer_PlaybackRate;
                    xamlMember.Setter = set_23_AnimatedVisualPlayer_PlaybackRate;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer.ProgressObject":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ProgressObject", "Microsoft.UI.Composition.CompositionObject");
                    xamlMember.Getter = get_24_AnimatedVisualPlayer_ProgressObject;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveBackGround.IsImageLoadingAsynchronous":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingAsynchronous", "Boolean");
                    xamlMember.Getter = get_25_MainPageActiveBackGround_IsImageLoadingAsynchronous;
                    xamlMember.Setter = set_25_MainPageActiveBackGround_IsImageLoadingAsynchronous;
                    break;

                case "AnimatedVisuals.MainPageActiveBackGround.IsImageLoadingCompleted":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingCompleted", "Boolean");
                    xamlMember.Getter = get_26_MainPageActiveBackGround_IsImageLoadingCompleted;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveBackGround.FrameCount":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FrameCount", "Double");
                    xamlMember.Getter = get_27_MainPageActiveBackGround_FrameCount;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveBackGround.Framerate":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Framerate", "Double");
                    xamlMember.Getter = get_28_MainPageActiveBackGround_Framerate;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveBackGround.Duration":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Duration", "TimeSpan");
                    xamlMember.Getter = get_29_MainPageActiveBackGround_Duration;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveBackGround.Markers":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_30_MainPageActiveBackGround_Markers;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageBackGround.IsImageLoadingAsynchronous":
                    GetXamlTypeByName("AnimatedVisuals.MainPageBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingAsynchronous", "Boolean");
                    xamlMember.Getter = get_31_MainPageBackGround_IsImageLoadingAsynchronous;
                    xamlMember.Setter = set_31_MainPageBackGround_IsImageLoadingAsynchronous;
                    break;

                case "AnimatedVisuals.MainPageBackGround.IsImageLoadingCompleted":
                    GetXamlTypeByName("AnimatedVisuals.MainPageBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingCompleted", "Boolean");
                    xamlMember.Getter = get_32_MainPageBackGround_IsImageLoadingCompleted;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageBackGround.FrameCount":
                    GetXamlTypeByName("AnimatedVisuals.MainPageBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FrameCount", "Double");
                    xamlMember.Getter = get_33_MainPageBackGround_FrameCount;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageBackGround.Framerate":
                    GetXamlTypeByName("AnimatedVisuals.MainPageBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Framerate", "Double");
                    xamlMember.Getter = get_34_MainPageBackGround_Framerate;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageBackGround.Duration":
                    GetXamlTypeByName("AnimatedVisuals.MainPageBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Duration", "TimeSpan");
                    xamlMember.Getter = get_35_MainPageBackGround_Duration;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageBackGround.Markers":
                    GetXamlTypeByName("AnimatedVisuals.MainPageBackGround");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_36_MainPageBackGround_Markers;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.LiveBGIndicator.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.LiveBGIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_37_LiveBGIndicator_IsConnected;
                    xamlMember.Setter = set_37_LiveBGIndicator_IsConnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.LiveBGIndicator.IsDisconnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.LiveBGIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisconnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_38_LiveBGIndicator_IsDisconnected;
                    xamlMember.Setter = set_38_LiveBGIndicator_IsDisconnected;
                    break;

                case "AnimatedVisuals.MainPageActiveAnimation.IsImageLoadingAsynchronous":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingAsynchronous", "Boolean");
                    xamlMember.Getter = get_39_MainPageActiveAnimation_IsImageLoadingAsynchronous;
                    xamlMember.Setter = set_39_MainPageActiveAnimation_IsImageLoadingAsynchronous;
                    break;

                case "AnimatedVisuals.MainPageActiveAnimation.IsImageLoadingCompleted":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingCompleted", "Boolean");
                    xamlMember.Getter = get_40_MainPageActiveAnimation_IsImageLoadingCompleted;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveAnimation.FrameCount":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FrameCount", "Double");
                    xamlMember.Getter = get_41_MainPageActiveAnimation_FrameCount;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveAnimation.Framerate":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Framerate", "Double");
                    xamlMember.Getter = get_42_MainPageActiveAnimation_Framerate;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveAnimation.Duration":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Duration", "TimeSpan");
                    xamlMember.Getter = get_43_MainPageActiveAnimation_Duration;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageActiveAnimation.Markers":
                    GetXamlTypeByName("AnimatedVisuals.MainPageActiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_44_MainPageActiveAnimation_Markers;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageInactiveAnimation.IsImageLoadingAsynchronous":
                    GetXamlTypeByName("AnimatedVisuals.MainPageInactiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingAsynchronous", "Boolean");
                    xamlMember.Getter = get_45_MainPageInactiveAnimation_IsImageLoadingAsynchronous;
                    xamlMember.Setter = set_45_MainPageInactiveAnimation_IsImageLoadingAsynchronous;
                    break;

                case "AnimatedVisuals.MainPageInactiveAnimation.IsImageLoadingCompleted":
                    GetXamlTypeByName("AnimatedVisuals.MainPageInactiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsImageLoadingCompleted", "Boolean");
                    xamlMember.Getter = get_46_MainPageInactiveAnimation_IsImageLoadingCompleted;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageInactiveAnimation.FrameCount":
                    GetXamlTypeByName("AnimatedVisuals.MainPageInactiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FrameCount", "Double");
                    xamlMember.Getter = get_47_MainPageInactiveAnimation_FrameCount;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageInactiveAnimation.Framerate":
                    GetXamlTypeByName("AnimatedVisuals.MainPageInactiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Framerate", "Double");
                    xamlMember.Getter = get_48_MainPageInactiveAnimation_Framerate;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageInactiveAnimation.Duration":
                    GetXamlTypeByName("AnimatedVisuals.MainPageInactiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Duration", "TimeSpan");
                    xamlMember.Getter = get_49_MainPageInactiveAnimation_Duration;
                    xamlMember.SetIsReadOnly();
                    break;

                case "AnimatedVisuals.MainPageInactiveAnimation.Markers":
                    GetXamlTypeByName("AnimatedVisuals.MainPageInactiveAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_50_MainPageInactiveAnimation_Markers;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.MainButtonBackgroundAnimationIndicator.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.MainButtonBackgroundAnimationIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_51_MainButtonBackgroundAnimationIndicator_IsConnected;
                    xamlMember.Setter = set_51_MainButtonBackgroundAnimationIndicator_IsConnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.MainButtonBackgroundAnimationIndicator.IsDisconnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.MainButtonBackgroundAnimationIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisconnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_52_MainButtonBackgroundAnimationIndicator_IsDisconnected;
                    xamlMember.Setter = set_52_MainButtonBackgroundAnimationIndicator_IsDisconnected;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.GradientStops":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GradientStops", "Windows.Foundation.Collections.IObservableVector`1<Microsoft.UI.Xaml.Media.GradientStop>");
                    xamlMember.Getter = get_53_RadialGradientBrush_GradientStops;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.MappingMode":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MappingMode", "Microsoft.UI.Xaml.Media.BrushMappingMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_54_RadialGradientBrush_MappingMode;
                    xamlMember.Setter = set_54_RadialGradientBrush_MappingMode;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.Center":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Center", "Windows.Foundation.Point");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_55_RadialGradientBrush_Center;
                    xamlMember.Setter = set_55_RadialGradientBrush_Center;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.GradientOrigin":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GradientOrigin", "Windows.Foundation.Point");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_56_RadialGradientBrush_GradientOrigin;
                    xamlMember.Setter = set_56_RadialGradientBrush_GradientOrigin;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.RadiusX":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RadiusX", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_57_RadialGradientBrush_RadiusX;
                    xamlMember.Setter = set_57_RadialGradientBrush_RadiusX;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.RadiusY":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RadiusY", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_58_RadialGradientBrush_RadiusY;
                    xamlMember.Setter = set_58_RadialGradientBrush_RadiusY;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.InterpolationSpace":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InterpolationSpace", "Microsoft.UI.Composition.CompositionColorSpace");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_59_RadialGradientBrush_InterpolationSpace;
                    xamlMember.Setter = set_59_RadialGradientBrush_InterpolationSpace;
                    break;

                case "Microsoft.UI.Xaml.Media.RadialGradientBrush.SpreadMethod":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Media.RadialGradientBrush");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SpreadMethod", "Microsoft.UI.Xaml.Media.GradientSpreadMethod");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_60_RadialGradientBrush_SpreadMethod;
                    xamlMember.Setter = set_60_RadialGradientBrush_SpreadMethod;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_61_MainButtonConnectionIndicator_IsConnected;
                    xamlMember.Setter = set_61_MainButtonConnectionIndicator_IsConnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator.IsDisconnected":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisconnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_62_MainButtonConnectionIndicator_IsDisconnected;
                    xamlMember.Setter = set_62_MainButtonConnectionIndicator_IsDisconnected;
                    break;

                case "Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator.IsConnecting":
                    GetXamlTypeByName("Miranda2.Controls.ConnectionIndicationControls.MainButtonConnectionIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnecting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_63_MainButtonConnectionIndicator_IsConnecting;
                    xamlMember.Setter = set_63_MainButtonConnectionIndicator_IsConnecting;
                    break;

                case "CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.TrueValue":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrueValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_64_BoolToObjectConverter_TrueValue;
                    xamlMember.Setter = set_64_BoolToObjectConverter_TrueValue;
                    break;

                case "CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.FalseValue":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FalseValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_65_BoolToObjectConverter_FalseValue;
                    xamlMember.Setter = set_65_BoolToObjectConverter_FalseValue;
                    break;

                case "Miranda2.Controls.PingIndicator.PingValue":
                    GetXamlTypeByName("Miranda2.Controls.PingIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PingValue", "Int32");
                    xamlMember.Getter = get_66_PingIndicator_PingValue;
                    xamlMember.Setter = set_66_PingIndicator_PingValue;
                    break;

                case "Miranda2.Controls.PingIndicator.StringValue":
                    GetXamlTypeByName("Miranda2.Controls.PingIndicator");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "StringValue", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_67_PingIndicator_StringValue;
                    xamlMember.Setter = set_67_PingIndicator_StringValue;
                    break;

                case "Miranda2.Controls.CountryTile.Flag":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Flag", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_68_CountryTile_Flag;
                    xamlMember.Setter = set_68_CountryTile_Flag;
                    break;

                case "Miranda2.Controls.CountryTile.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_69_CountryTile_IsConnected;
                    xamlMember.Setter = set_69_CountryTile_IsConnected;
                    break;

                case "Miranda2.Controls.CountryTile.IsConnecting":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnecting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_70_CountryTile_IsConnecting;
                    xamlMember.Setter = set_70_CountryTile_IsConnecting;
                    break;

                case "Miranda2.Controls.CountryTile.IsLocked":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsLocked", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_71_CountryTile_IsLocked;
                    xamlMember.Setter = set_71_CountryTile_IsLocked;
                    break;

                case "Miranda2.Controls.CountryTile.Title":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_72_CountryTile_Title;
                    xamlMember.Setter = set_72_CountryTile_Title;
                    break;

                case "Miranda2.Controls.CountryTile.PingData":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PingData", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_73_CountryTile_PingData;
                    xamlMember.Setter = set_73_CountryTile_PingData;
                    break;

                case "Miranda2.Controls.CountryTile.IsCitiesExpanded":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsCitiesExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_74_CountryTile_IsCitiesExpanded;
                    xamlMember.Setter = set_74_CountryTile_IsCitiesExpanded;
                    break;

                case "Miranda2.Controls.CountryTile.City":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "City", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_75_CountryTile_City;
                    xamlMember.Setter = set_75_CountryTile_City;
                    break;

                case "Miranda2.Controls.CountryTile.Hashtags":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Hashtags", "System.Collections.ObjectModel.ObservableCollection`1<Infrastructure.Enums.Hashtag>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_76_CountryTile_Hashtags;
                    xamlMember.Setter = set_76_CountryTile_Hashtags;
                    break;

                case "Miranda2.Controls.CountryTile.AreHashtagsVisible":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AreHashtagsVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_77_CountryTile_AreHashtagsVisible;
                    xamlMember.Setter = set_77_CountryTile_AreHashtagsVisible;
                    break;

                case "Miranda2.Controls.CountryTile.IsPingVisible":
                    GetXamlTypeByName("Miranda2.Controls.CountryTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPingVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_78_CountryTile_IsPingVisible;
                    xamlMember.Setter = set_78_CountryTile_IsPingVisible;
                    break;

                case "Miranda2.Controls.DeviceItem.DeviceType":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DeviceType", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_79_DeviceItem_DeviceType;
                    xamlMember.Setter = set_79_DeviceItem_DeviceType;
                    break;

                case "Miranda2.Controls.DeviceItem.DeviceName":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DeviceName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_80_DeviceItem_DeviceName;
                    xamlMember.Setter = set_80_DeviceItem_DeviceName;
                    break;

                case "Miranda2.Controls.DeviceItem.UnlinkContent":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "UnlinkContent", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_81_DeviceItem_UnlinkContent;
                    xamlMember.Setter = set_81_DeviceItem_UnlinkContent;
                    break;

                case "Miranda2.Controls.DeviceItem.Unlink":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Unlink", "System.Windows.Input.ICommand");
                    xamlMember.Getter = get_82_DeviceItem_Unlink;
                    xamlMember.Setter = set_82_DeviceItem_Unlink;
                    break;

                case "Miranda2.Controls.DeviceItem.CommandParameter":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_83_DeviceItem_CommandParameter;
                    xamlMember.Setter = set_83_DeviceItem_CommandParameter;
                    break;

                case "Miranda2.Controls.DeviceItem.IsCurrent":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsCurrent", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_84_DeviceItem_IsCurrent;
                    xamlMember.Setter = set_84_DeviceItem_IsCurrent;
                    break;

                case "Miranda2.Controls.DeviceItem.CurrentDevice":
                    GetXamlTypeByName("Miranda2.Controls.DeviceItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CurrentDevice", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_85_DeviceItem_CurrentDevice;
                    xamlMember.Setter = set_85_DeviceItem_CurrentDevice;
                    break;

                case "Microsoft.UI.Xaml.Controls.ImageIcon.Source":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ImageIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Source", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_86_ImageIcon_Source;
                    xamlMember.Setter = set_86_ImageIcon_Source;
                    break;

                case "Miranda2.Controls.NavIcon.DefaultSource":
                    GetXamlTypeByName("Miranda2.Controls.NavIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DefaultSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_87_NavIcon_DefaultSource;
                    xamlMember.Setter = set_87_NavIcon_DefaultSource;
                    break;

                case "Miranda2.Controls.NavIcon.HoverSource":
                    GetXamlTypeByName("Miranda2.Controls.NavIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_88_NavIcon_HoverSource;
                    xamlMember.Setter = set_88_NavIcon_HoverSource;
                    break;

                case "Miranda2.Controls.NavIcon.ActiveSource":
                    GetXamlTypeByName("Miranda2.Controls.NavIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ActiveSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_89_NavIcon_ActiveSource;
                    xamlMember.Setter = set_89_NavIcon_ActiveSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsIndeterminate", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_90_ProgressBar_IsIndeterminate;
                    xamlMember.Setter = set_90_ProgressBar_IsIndeterminate;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowPaused", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_91_ProgressBar_ShowPaused;
                    xamlMember.Setter = set_91_ProgressBar_ShowPaused;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowError", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_92_ProgressBar_ShowError;
                    xamlMember.Setter = set_92_ProgressBar_ShowError;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                    xamlMember.Getter = get_93_ProgressBar_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Controls.SettingsCard.Header":
                    GetXamlTypeByName("Miranda2.Controls.SettingsCard");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_94_SettingsCard_Header;
                    xamlMember.Setter = set_94_SettingsCard_Header;
                    break;

                case "Miranda2.Controls.SettingsCard.Description":
                    GetXamlTypeByName("Miranda2.Controls.SettingsCard");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_95_SettingsCard_Description;
                    xamlMember.Setter = set_95_SettingsCard_Description;
                    break;

                case "Miranda2.Controls.SettingsCard.ContentPadding":
                    GetXamlTypeByName("Miranda2.Controls.SettingsCard");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentPadding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_96_SettingsCard_ContentPadding;
                    xamlMember.Setter = set_96_SettingsCard_ContentPadding;
                    break;

                case "Miranda2.Controls.SettingsCard.IsSeparatorVisible":
                    GetXamlTypeByName("Miranda2.Controls.SettingsCard");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSeparatorVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_97_SettingsCard_IsSeparatorVisible;
                    xamlMember.Setter = set_97_SettingsCard_IsSeparatorVisible;
                    break;

                case "Miranda2.Controls.SettingsGroup.Header":
                    GetXamlTypeByName("Miranda2.Controls.SettingsGroup");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_98_SettingsGroup_Header;
                    xamlMember.Setter = set_98_SettingsGroup_Header;
                    break;

                case "Miranda2.Controls.StreamingTile.Icon":
                    GetXamlTypeByName("Miranda2.Controls.StreamingTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_99_StreamingTile_Icon;
                    xamlMember.Setter = set_99_StreamingTile_Icon;
                    break;

                case "Miranda2.Controls.StreamingTile.IsConnected":
                    GetXamlTypeByName("Miranda2.Controls.StreamingTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_100_StreamingTile_IsConnected;
                    xamlMember.Setter = set_100_StreamingTile_IsConnected;
                    break;

                case "Miranda2.Controls.StreamingTile.IsConnecting":
                    GetXamlTypeByName("Miranda2.Controls.StreamingTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsConnecting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_101_StreamingTile_IsConnecting;
                    xamlMember.Setter = set_101_StreamingTile_IsConnecting;
                    break;

                case "Miranda2.Controls.StreamingTile.IsLocked":
                    GetXamlTypeByName("Miranda2.Controls.StreamingTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsLocked", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_102_StreamingTile_IsLocked;
                    xamlMember.Setter = set_102_StreamingTile_IsLocked;
                    break;

                case "Miranda2.Controls.StreamingTile.Title":
                    GetXamlTypeByName("Miranda2.Controls.StreamingTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_103_StreamingTile_Title;
                    xamlMember.Setter = set_103_StreamingTile_Title;
                    break;

                case "WinUIEx.WindowEx.WindowContent":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "WindowContent", "Object");
                    xamlMember.Getter = get_104_WindowEx_WindowContent;
                    xamlMember.Setter = set_104_WindowEx_WindowContent;
                    break;

                case "WinUIEx.WindowEx.MinWidth":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinWidth", "Double");
                    xamlMember.Getter = get_105_WindowEx_MinWidth;
                    xamlMember.Setter = set_105_WindowEx_MinWidth;
                    break;

                case "WinUIEx.WindowEx.MinHeight":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinHeight", "Double");
                    xamlMember.Getter = get_106_WindowEx_MinHeight;
                    xamlMember.Setter = set_106_WindowEx_MinHeight;
                    break;

                case "WinUIEx.WindowEx.PersistenceId":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PersistenceId", "String");
                    xamlMember.Getter = get_107_WindowEx_PersistenceId;
                    xamlMember.Setter = set_107_WindowEx_PersistenceId;
                    break;

                case "WinUIEx.WindowEx.Height":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Height", "Double");
                    xamlMember.Getter = get_108_WindowEx_Height;
                    xamlMember.Setter = set_108_WindowEx_Height;
                    break;

                case "WinUIEx.WindowEx.Width":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Width", "Double");
                    xamlMember.Getter = get_109_WindowEx_Width;
                    xamlMember.Setter = set_109_WindowEx_Width;
                    break;

                case "WinUIEx.WindowEx.IsMaximizable":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsMaximizable", "Boolean");
                    xamlMember.Getter = get_110_WindowEx_IsMaximizable;
                    xamlMember.Setter = set_110_WindowEx_IsMaximizable;
                    break;

                case "WinUIEx.WindowEx.IsResizable":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsResizable", "Boolean");
                    xamlMember.Getter = get_111_WindowEx_IsResizable;
                    xamlMember.Setter = set_111_WindowEx_IsResizable;
                    break;

                case "WinUIEx.WindowEx.IsMinimizable":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsMinimizable", "Boolean");
                    xamlMember.Getter = get_112_WindowEx_IsMinimizable;
                    xamlMember.Setter = set_112_WindowEx_IsMinimizable;
                    break;

                case "WinUIEx.WindowEx.Title":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.Getter = get_113_WindowEx_Title;
                    xamlMember.Setter = set_113_WindowEx_Title;
                    break;

                case "WinUIEx.WindowEx.AppWindow":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AppWindow", "Microsoft.UI.Windowing.AppWindow");
                    xamlMember.Getter = get_114_WindowEx_AppWindow;
                    xamlMember.SetIsReadOnly();
                    break;

                case "WinUIEx.WindowEx.TaskBarIcon":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TaskBarIcon", "WinUIEx.Icon");
                    xamlMember.Getter = get_115_WindowEx_TaskBarIcon;
                    xamlMember.Setter = set_115_WindowEx_TaskBarIcon;
                    break;

                case "WinUIEx.WindowEx.IsTitleBarVisible":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsTitleBarVisible", "Boolean");
                    xamlMember.Getter = get_116_WindowEx_IsTitleBarVisible;
                    xamlMember.Setter = set_116_WindowEx_IsTitleBarVisible;
                    break;

                case "WinUIEx.WindowEx.WindowState":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "WindowState", "WinUIEx.WindowState");
                    xamlMember.Getter = get_117_WindowEx_WindowState;
                    xamlMember.Setter = set_117_WindowEx_WindowState;
                    break;

                case "WinUIEx.WindowEx.IsShownInSwitchers":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsShownInSwitchers", "Boolean");
                    xamlMember.Getter = get_118_WindowEx_IsShownInSwitchers;
                    xamlMember.Setter = set_118_WindowEx_IsShownInSwitchers;
                    break;

                case "WinUIEx.WindowEx.IsAlwaysOnTop":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAlwaysOnTop", "Boolean");
                    xamlMember.Getter = get_119_WindowEx_IsAlwaysOnTop;
                    xamlMember.Setter = set_119_WindowEx_IsAlwaysOnTop;
                    break;

                case "WinUIEx.WindowEx.Presenter":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Presenter", "Microsoft.UI.Windowing.AppWindowPresenter");
                    xamlMember.Getter = get_120_WindowEx_Presenter;
                    xamlMember.SetIsReadOnly();
                    break;

                case "WinUIEx.WindowEx.PresenterKind":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PresenterKind", "Microsoft.UI.Windowing.AppWindowPresenterKind");
                    xamlMember.Getter = get_121_WindowEx_PresenterKind;
                    xamlMember.Setter = set_121_WindowEx_PresenterKind;
                    break;

                case "WinUIEx.WindowEx.MaxWidth":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxWidth", "Double");
                    xamlMember.Getter = get_122_WindowEx_MaxWidth;
                    xamlMember.Setter = set_122_WindowEx_MaxWidth;
                    break;

                case "WinUIEx.WindowEx.MaxHeight":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxHeight", "Double");
                    xamlMember.Getter = get_123_WindowEx_MaxHeight;
                    xamlMember.Setter = set_123_WindowEx_MaxHeight;
                    break;

                case "WinUIEx.WindowEx.Backdrop":
                    GetXamlTypeByName("WinUIEx.WindowEx");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Backdrop", "WinUIEx.SystemBackdrop");
                    xamlMember.Getter = get_124_WindowEx_Backdrop;
                    xamlMember.Setter = set_124_WindowEx_Backdrop;
                    break;

                case "Windows.UI.Color.A":
                    GetXamlTypeByName("Windows.UI.Color");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "A", "Byte");
                    xamlMember.Getter = get_125_Color_A;
                    xamlMember.Setter = set_125_Color_A;
                    break;

                case "Windows.UI.Color.R":
                    GetXamlTypeByName("Windows.UI.Color");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "R", "Byte");
                    xamlMember.Getter = get_126_Color_R;
                    xamlMember.Setter = set_126_Color_R;
                    break;

                case "Windows.UI.Color.G":
                    GetXamlTypeByName("Windows.UI.Color");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "G", "Byte");
                    xamlMember.Getter = get_127_Color_G;
                    xamlMember.Setter = set_127_Color_G;
                    break;

                case "Windows.UI.Color.B":
                    GetXamlTypeByName("Windows.UI.Color");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "B", "Byte");
                    xamlMember.Getter = get_128_Color_B;
                    xamlMember.Setter = set_128_Color_B;
                    break;

                case "Microsoft.UI.Xaml.Controls.InfoBadge.IconSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBadge");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_129_InfoBadge_IconSource;
                    xamlMember.Setter = set_129_InfoBadge_IconSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.InfoBadge.TemplateSettings":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBadge");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_130_InfoBadge_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.InfoBadge.Value":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBadge");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Value", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_131_InfoBadge_Value;
                    xamlMember.Setter = set_131_InfoBadge_Value;
                    break;

                case "Microsoft.UI.Xaml.Thickness.Left":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Left", "Double");
                    xamlMember.Getter = get_132_Thickness_Left;
                    xamlMember.Setter = set_132_Thickness_Left;
                    break;

                case "Microsoft.UI.Xaml.Thickness.Top":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Top", "Double");
                    xamlMember.Getter = get_133_Thickness_Top;
                    xamlMember.Setter = set_133_Thickness_Top;
                    break;

                case "Microsoft.UI.Xaml.Thickness.Right":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Right", "Double");
                    xamlMember.Getter = get_134_Thickness_Right;
                    xamlMember.Setter = set_134_Thickness_Right;
                    break;

                case "Microsoft.UI.Xaml.Thickness.Bottom":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Bottom", "Double");
                    xamlMember.Getter = get_135_Thickness_Bottom;
                    xamlMember.Setter = set_135_Thickness_Bottom;
                    break;

                case "Microsoft.UI.Xaml.GridLength.Value":
                    GetXamlTypeByName("Microsoft.UI.Xaml.GridLength");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Value", "Double");
                    xamlMember.Getter = get_136_GridLength_Value;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.GridLength.GridUnitType":
                    GetXamlTypeByName("Microsoft.UI.Xaml.GridLength");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GridUnitType", "Microsoft.UI.Xaml.GridUnitType");
                    xamlMember.Getter = get_137_GridLength_GridUnitType;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.GridLength.IsAbsolute":
                    GetXamlTypeByName("Microsoft.UI.Xaml.GridLength");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAbsolute", "Boolean");
                    xamlMember.Getter = get_138_GridLength_IsAbsolute;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.GridLength.IsAuto":
                    GetXamlTypeByName("Microsoft.UI.Xaml.GridLength");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAuto", "Boolean");
                    xamlMember.Getter = get_139_GridLength_IsAuto;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.GridLength.IsStar":
                    GetXamlTypeByName("Microsoft.UI.Xaml.GridLength");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsStar", "Boolean");
                    xamlMember.Getter = get_140_GridLength_IsStar;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.CornerRadius.TopLeft":
                    GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TopLeft", "Double");
                    xamlMember.Getter = get_141_CornerRadius_TopLeft;
                    xamlMember.Setter = set_141_CornerRadius_TopLeft;
                    break;

                case "Microsoft.UI.Xaml.CornerRadius.TopRight":
                    GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TopRight", "Double");
                    xamlMember.Getter = get_142_CornerRadius_TopRight;
                    xamlMember.Setter = set_142_CornerRadius_TopRight;
                    break;

                case "Microsoft.UI.Xaml.CornerRadius.BottomRight":
                    GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BottomRight", "Double");
                    xamlMember.Getter = get_143_CornerRadius_BottomRight;
                    xamlMember.Setter = set_143_CornerRadius_BottomRight;
                    break;

                case "Microsoft.UI.Xaml.CornerRadius.BottomLeft":
                    GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BottomLeft", "Double");
                    xamlMember.Getter = get_144_CornerRadius_BottomLeft;
                    xamlMember.Setter = set_144_CornerRadius_BottomLeft;
                    break;

                case "Microsoft.UI.Xaml.Controls.Expander.ExpandDirection":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ExpandDirection", "Microsoft.UI.Xaml.Controls.ExpandDirection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_145_Expander_ExpandDirection;
                    xamlMember.Setter = set_145_Expander_ExpandDirection;
                    break;

                case "Microsoft.UI.Xaml.Controls.Expander.Header":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_146_Expander_Header;
                    xamlMember.Setter = set_146_Expander_Header;
                    break;

                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_147_Expander_HeaderTemplate;
                    xamlMember.Setter = set_147_Expander_HeaderTemplate;
                    break;

                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplateSelector":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_148_Expander_HeaderTemplateSelector;
                    xamlMember.Setter = set_148_Expander_HeaderTemplateSelector;
                    break;

                case "Microsoft.UI.Xaml.Controls.Expander.IsExpanded":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_149_Expander_IsExpanded;
                    xamlMember.Setter = set_149_Expander_IsExpanded;
                    break;

                case "Microsoft.UI.Xaml.Controls.Expander.TemplateSettings":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings");
                    xamlMember.Getter = get_150_Expander_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.Source":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Source", "Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_151_AnimatedIcon_Source;
                    xamlMember.Setter = set_151_AnimatedIcon_Source;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.FallbackIconSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FallbackIconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_152_AnimatedIcon_FallbackIconSource;
                    xamlMember.Setter = set_152_AnimatedIcon_FallbackIconSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.MirroredWhenRightToLeft":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MirroredWhenRightToLeft", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_153_AnimatedIcon_MirroredWhenRightToLeft;
                    xamlMember.Setter = set_153_AnimatedIcon_MirroredWhenRightToLeft;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.State":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "State", "String");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_154_AnimatedIcon_State;
                    xamlMember.Setter = set_154_AnimatedIcon_State;
                    break;

                case "Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource.Markers":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_155_AnimatedChevronUpDownSmallVisualSource_Markers;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_156_NavigationView_PaneToggleButtonStyle;
                    xamlMember.Setter = set_156_NavigationView_PaneToggleButtonStyle;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AlwaysShowHeader", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_157_NavigationView_AlwaysShowHeader;
                    xamlMember.Setter = set_157_NavigationView_AlwaysShowHeader;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_158_NavigationView_AutoSuggestBox;
                    xamlMember.Setter = set_158_NavigationView_AutoSuggestBox;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CompactModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_159_NavigationView_CompactModeThresholdWidth;
                    xamlMember.Setter = set_159_NavigationView_CompactModeThresholdWidth;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_160_NavigationView_CompactPaneLength;
                    xamlMember.Setter = set_160_NavigationView_CompactPaneLength;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_161_NavigationView_ContentOverlay;
                    xamlMember.Setter = set_161_NavigationView_ContentOverlay;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_162_NavigationView_DisplayMode;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_163_NavigationView_ExpandedModeThresholdWidth;
                    xamlMember.Setter = set_163_NavigationView_ExpandedModeThresholdWidth;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_164_NavigationView_FooterMenuItems;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FooterMenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_165_NavigationView_FooterMenuItemsSource;
                    xamlMember.Setter = set_165_NavigationView_FooterMenuItemsSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_166_NavigationView_Header;
                    xamlMember.Setter = set_166_NavigationView_Header;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_167_NavigationView_HeaderTemplate;
                    xamlMember.Setter = set_167_NavigationView_HeaderTemplate;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_168_NavigationView_IsBackButtonVisible;
                    xamlMember.Setter = set_168_NavigationView_IsBackButtonVisible;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsBackEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_169_NavigationView_IsBackEnabled;
                    xamlMember.Setter = set_169_NavigationView_IsBackEnabled;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPaneOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_170_NavigationView_IsPaneOpen;
                    xamlMember.Setter = set_170_NavigationView_IsPaneOpen;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_171_NavigationView_IsPaneToggleButtonVisible;
                    xamlMember.Setter = set_171_NavigationView_IsPaneToggleButtonVisible;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPaneVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_172_NavigationView_IsPaneVisible;
                    xamlMember.Setter = set_172_NavigationView_IsPaneVisible;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSettingsVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_173_NavigationView_IsSettingsVisible;
                    xamlMember.Setter = set_173_NavigationView_IsSettingsVisible;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_174_NavigationView_IsTitleBarAutoPaddingEnabled;
                    xamlMember.Setter = set_174_NavigationView_IsTitleBarAutoPaddingEnabled;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_175_NavigationView_MenuItemContainerStyle;
                    xamlMember.Setter = set_175_NavigationView_MenuItemContainerStyle;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_176_NavigationView_MenuItemContainerStyleSelector;
                    xamlMember.Setter = set_176_NavigationView_MenuItemContainerStyleSelector;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_177_NavigationView_MenuItemTemplate;
                    xamlMember.Setter = set_177_NavigationView_MenuItemTemplate;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_178_NavigationView_MenuItemTemplateSelector;
                    xamlMember.Setter = set_178_NavigationView_MenuItemTemplateSelector;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_179_NavigationView_MenuItems;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_180_NavigationView_MenuItemsSource;
                    xamlMember.Setter = set_180_NavigationView_MenuItemsSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "OpenPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_181_NavigationView_OpenPaneLength;
                    xamlMember.Setter = set_181_NavigationView_OpenPaneLength;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_182_NavigationView_OverflowLabelMode;
                    xamlMember.Setter = set_182_NavigationView_OverflowLabelMode;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_183_NavigationView_PaneCustomContent;
                    xamlMember.Setter = set_183_NavigationView_PaneCustomContent;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_184_NavigationView_PaneDisplayMode;
                    xamlMember.Setter = set_184_NavigationView_PaneDisplayMode;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_185_NavigationView_PaneFooter;
                    xamlMember.Setter = set_185_NavigationView_PaneFooter;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_186_NavigationView_PaneHeader;
                    xamlMember.Setter = set_186_NavigationView_PaneHeader;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_187_NavigationView_PaneTitle;
                    xamlMember.Setter = set_187_NavigationView_PaneTitle;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_188_NavigationView_SelectedItem;
                    xamlMember.Setter = set_188_NavigationView_SelectedItem;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_189_NavigationView_SelectionFollowsFocus;
                    xamlMember.Setter = set_189_NavigationView_SelectionFollowsFocus;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SettingsItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_190_NavigationView_SettingsItem;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_191_NavigationView_ShoulderNavigationEnabled;
                    xamlMember.Setter = set_191_NavigationView_ShoulderNavigationEnabled;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_192_NavigationView_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost.ScrollViewer":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ScrollViewer", "Microsoft.UI.Xaml.Controls.ScrollViewer");
                    xamlMember.Getter = get_193_ItemsRepeaterScrollHost_ScrollViewer;
                    xamlMember.Setter = set_193_ItemsRepeaterScrollHost_ScrollViewer;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost.CurrentAnchor":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CurrentAnchor", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_194_ItemsRepeaterScrollHost_CurrentAnchor;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost.HorizontalAnchorRatio":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalAnchorRatio", "Double");
                    xamlMember.Getter = get_195_ItemsRepeaterScrollHost_HorizontalAnchorRatio;
                    xamlMember.Setter = set_195_ItemsRepeaterScrollHost_HorizontalAnchorRatio;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost.VerticalAnchorRatio":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "VerticalAnchorRatio", "Double");
                    xamlMember.Getter = get_196_ItemsRepeaterScrollHost_VerticalAnchorRatio;
                    xamlMember.Setter = set_196_ItemsRepeaterScrollHost_VerticalAnchorRatio;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSelected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_197_NavigationViewItemBase_IsSelected;
                    xamlMember.Setter = set_197_NavigationViewItemBase_IsSelected;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTemplate", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_198_ItemsRepeater_ItemTemplate;
                    xamlMember.Setter = set_198_ItemsRepeater_ItemTemplate;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Layout":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Layout", "Microsoft.UI.Xaml.Controls.Layout");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_199_ItemsRepeater_Layout;
                    xamlMember.Setter = set_199_ItemsRepeater_Layout;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Background":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Background", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_200_ItemsRepeater_Background;
                    xamlMember.Setter = set_200_ItemsRepeater_Background;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.HorizontalCacheLength":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalCacheLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_201_ItemsRepeater_HorizontalCacheLength;
                    xamlMember.Setter = set_201_ItemsRepeater_HorizontalCacheLength;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTransitionProvider":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTransitionProvider", "Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_202_ItemsRepeater_ItemTransitionProvider;
                    xamlMember.Setter = set_202_ItemsRepeater_ItemTransitionProvider;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_203_ItemsRepeater_ItemsSource;
                    xamlMember.Setter = set_203_ItemsRepeater_ItemsSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceView":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsSourceView", "Microsoft.UI.Xaml.Controls.ItemsSourceView");
                    xamlMember.Getter = get_204_ItemsRepeater_ItemsSourceView;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.ItemsRepeater.VerticalCacheLength":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "VerticalCacheLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_205_ItemsRepeater_VerticalCacheLength;
                    xamlMember.Setter = set_205_ItemsRepeater_VerticalCacheLength;
                    break;

                case "Microsoft.UI.Xaml.Controls.StackLayout.Orientation":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_206_StackLayout_Orientation;
                    xamlMember.Setter = set_206_StackLayout_Orientation;
                    break;

                case "Microsoft.UI.Xaml.Controls.StackLayout.Spacing":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Spacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_207_StackLayout_Spacing;
                    xamlMember.Setter = set_207_StackLayout_Spacing;
                    break;

                case "Microsoft.UI.Xaml.Controls.Layout.IndexBasedLayoutOrientation":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IndexBasedLayoutOrientation", "Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation");
                    xamlMember.Getter = get_208_Layout_IndexBasedLayoutOrientation;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter.Icon":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_209_NavigationViewItemPresenter_Icon;
                    xamlMember.Setter = set_209_NavigationViewItemPresenter_Icon;
                    break;

                case "Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter.InfoBadge":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_210_NavigationViewItemPresenter_InfoBadge;
                    xamlMember.Setter = set_210_NavigationViewItemPresenter_InfoBadge;
                    break;

                case "Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter.TemplateSettings":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenterTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_211_NavigationViewItemPresenter_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_212_NavigationViewItem_CompactPaneLength;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_213_NavigationViewItem_HasUnrealizedChildren;
                    xamlMember.Setter = set_213_NavigationViewItem_HasUnrealizedChildren;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_214_NavigationViewItem_Icon;
                    xamlMember.Setter = set_214_NavigationViewItem_Icon;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.InfoBadge":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_215_NavigationViewItem_InfoBadge;
                    xamlMember.Setter = set_215_NavigationViewItem_InfoBadge;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsChildSelected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_216_NavigationViewItem_IsChildSelected;
                    xamlMember.Setter = set_216_NavigationViewItem_IsChildSelected;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_217_NavigationViewItem_IsExpanded;
                    xamlMember.Setter = set_217_NavigationViewItem_IsExpanded;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_218_NavigationViewItem_MenuItems;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_219_NavigationViewItem_MenuItemsSource;
                    xamlMember.Setter = set_219_NavigationViewItem_MenuItemsSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectsOnInvoked", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_220_NavigationViewItem_SelectsOnInvoked;
                    xamlMember.Setter = set_220_NavigationViewItem_SelectsOnInvoked;
                    break;

                case "Miranda2.Helpers.NavIconHelper.Icon":
                    GetXamlTypeByName("Miranda2.Helpers.NavIconHelper");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Icon", "Miranda2.Controls.NavIcon");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_221_NavIconHelper_Icon;
                    xamlMember.Setter = set_221_NavIconHelper_Icon;
                    break;

                case "Microsoft.Xaml.Interactivity.Interaction.Behaviors":
                    GetXamlTypeByName("Microsoft.Xaml.Interactivity.Interaction");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Behaviors", "Microsoft.Xaml.Interactivity.BehaviorCollection");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_222_Interaction_Behaviors;
                    xamlMember.Setter = set_222_Interaction_Behaviors;
                    break;

                case "Microsoft.Xaml.Interactivity.Trigger.Actions":
                    GetXamlTypeByName("Microsoft.Xaml.Interactivity.Trigger");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Actions", "Microsoft.Xaml.Interactivity.ActionCollection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_223_Trigger_Actions;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.EventName":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EventName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_224_EventTriggerBehavior_EventName;
                    xamlMember.Setter = set_224_EventTriggerBehavior_EventName;
                    break;

                case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.SourceObject":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SourceObject", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_225_EventTriggerBehavior_SourceObject;
                    xamlMember.Setter = set_225_EventTriggerBehavior_SourceObject;
                    break;

                case "Microsoft.Xaml.Interactivity.Behavior.AssociatedObject":
                    GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AssociatedObject", "Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.Getter = get_226_Behavior_AssociatedObject;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.Command":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Command", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_227_InvokeCommandAction_Command;
                    xamlMember.Setter = set_227_InvokeCommandAction_Command;
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.CommandParameter":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_228_InvokeCommandAction_CommandParameter;
                    xamlMember.Setter = set_228_InvokeCommandAction_CommandParameter;
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.InputConverter":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InputConverter", "Microsoft.UI.Xaml.Data.IValueConverter");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_229_InvokeCommandAction_InputConverter;
                    xamlMember.Setter = set_229_InvokeCommandAction_InputConverter;
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.InputConverterParameter":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InputConverterParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_230_InvokeCommandAction_InputConverterParameter;
                    xamlMember.Setter = set_230_InvokeCommandAction_InputConverterParameter;
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.InputConverterLanguage":
                    GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InputConverterLanguage", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_231_InvokeCommandAction_InputConverterLanguage;
                    xamlMember.Setter = set_231_InvokeCommandAction_InputConverterLanguage;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.MaximumRowsOrColumns":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaximumRowsOrColumns", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_232_UniformGridLayout_MaximumRowsOrColumns;
                    xamlMember.Setter = set_232_UniformGridLayout_MaximumRowsOrColumns;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.Orientation":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_233_UniformGridLayout_Orientation;
                    xamlMember.Setter = set_233_UniformGridLayout_Orientation;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.ItemsJustification":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsJustification", "Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_234_UniformGridLayout_ItemsJustification;
                    xamlMember.Setter = set_234_UniformGridLayout_ItemsJustification;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.ItemsStretch":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsStretch", "Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_235_UniformGridLayout_ItemsStretch;
                    xamlMember.Setter = set_235_UniformGridLayout_ItemsStretch;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.MinColumnSpacing":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinColumnSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_236_UniformGridLayout_MinColumnSpacing;
                    xamlMember.Setter = set_236_UniformGridLayout_MinColumnSpacing;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.MinItemHeight":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinItemHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_237_UniformGridLayout_MinItemHeight;
                    xamlMember.Setter = set_237_UniformGridLayout_MinItemHeight;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.MinItemWidth":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinItemWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_238_UniformGridLayout_MinItemWidth;
                    xamlMember.Setter = set_238_UniformGridLayout_MinItemWidth;
                    break;

                case "Microsoft.UI.Xaml.Controls.UniformGridLayout.MinRowSpacing":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UniformGridLayout");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinRowSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_239_UniformGridLayout_MinRowSpacing;
                    xamlMember.Setter = set_239_UniformGridLayout_MinRowSpacing;
                    break;

                case "Miranda2.Views.AdditionalFeaturesPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.AdditionalFeaturesPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.AdditionalFeaturesViewModel");
                    xamlMember.Getter = get_240_AdditionalFeaturesPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ConnectionDashboardViews.ByZenmeLio.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ConnectionDashboardViews.ByZenmeLio");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_241_ByZenmeLio_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ConnectionDashboardViews.ConnectionCtaPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ConnectionDashboardViews.ConnectionCtaPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_242_ConnectionCtaPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "CountryFlag.CountryFlag.Code":
                    GetXamlTypeByName("CountryFlag.CountryFlag");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Code", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_243_CountryFlag_Code;
                    xamlMember.Setter = set_243_CountryFlag_Code;
                    break;

                case "Miranda2.Views.ConnectionDashboardViews.ConnectionStatusPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ConnectionDashboardViews.ConnectionStatusPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_244_ConnectionStatusPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ConnectionDashboardViews.MainBGAnimation.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ConnectionDashboardViews.MainBGAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_245_MainBGAnimation_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ConnectionDashboardViews.MainButtonBackgroundAnimation.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ConnectionDashboardViews.MainButtonBackgroundAnimation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_246_MainButtonBackgroundAnimation_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ConnectionDashboardViews.MainButtonContent.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ConnectionDashboardViews.MainButtonContent");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_247_MainButtonContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.Dashboard.DashboardConnectionStatusPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.Dashboard.DashboardConnectionStatusPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ConnectionInfoPanelViewModel");
                    xamlMember.Getter = get_248_DashboardConnectionStatusPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.Dashaboard.VpnUsagePanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.Dashaboard.VpnUsagePanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "VpnUsageViewModel");
                    xamlMember.Getter = get_249_VpnUsagePanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.EnhancersViews.EnhancersDashboardTile.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.EnhancersViews.EnhancersDashboardTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.EnhancersViewModel");
                    xamlMember.Getter = get_250_EnhancersDashboardTile_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsActive":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsActive", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_251_ProgressRing_IsActive;
                    xamlMember.Setter = set_251_ProgressRing_IsActive;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsIndeterminate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsIndeterminate", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_252_ProgressRing_IsIndeterminate;
                    xamlMember.Setter = set_252_ProgressRing_IsIndeterminate;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.Maximum":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_253_ProgressRing_Maximum;
                    xamlMember.Setter = set_253_ProgressRing_Maximum;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.Minimum":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_254_ProgressRing_Minimum;
                    xamlMember.Setter = set_254_ProgressRing_Minimum;
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.TemplateSettings":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings");
                    xamlMember.Getter = get_255_ProgressRing_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.Value":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Value", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_256_ProgressRing_Value;
                    xamlMember.Setter = set_256_ProgressRing_Value;
                    break;

                case "Miranda2.Views.Dashboard.DashboardPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.Dashboard.DashboardPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.Dashboard.DashboardViewModel");
                    xamlMember.Getter = get_257_DashboardPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "SkiaSharp.Views.Windows.SKXamlCanvas.CanvasSize":
                    GetXamlTypeByName("SkiaSharp.Views.Windows.SKXamlCanvas");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanvasSize", "SkiaSharp.SKSize");
                    xamlMember.Getter = get_258_SKXamlCanvas_CanvasSize;
                    xamlMember.SetIsReadOnly();
                    break;

                case "SkiaSharp.Views.Windows.SKXamlCanvas.IgnorePixelScaling":
                    GetXamlTypeByName("SkiaSharp.Views.Windows.SKXamlCanvas");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IgnorePixelScaling", "Boolean");
                    xamlMember.Getter = get_259_SKXamlCanvas_IgnorePixelScaling;
                    xamlMember.Setter = set_259_SKXamlCanvas_IgnorePixelScaling;
                    break;

                case "SkiaSharp.Views.Windows.SKXamlCanvas.Dpi":
                    GetXamlTypeByName("SkiaSharp.Views.Windows.SKXamlCanvas");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Dpi", "Double");
                    xamlMember.Getter = get_260_SKXamlCanvas_Dpi;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.Dashaboard.SpeedTestPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.Dashaboard.SpeedTestPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.Dashboard.SpeedTestViewModel");
                    xamlMember.Getter = get_261_SpeedTestPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.DebugMenuPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.DebugMenuPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.DebugMenuViewModel");
                    xamlMember.Getter = get_262_DebugMenuPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.EnhancersViews.EnhancersPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.EnhancersViews.EnhancersPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.EnhancersViewModel");
                    xamlMember.Getter = get_263_EnhancersPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.EnhancersViews.EnhancersTile.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.EnhancersViews.EnhancersTile");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.EnhancersViewModel");
                    xamlMember.Getter = get_264_EnhancersTile_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Implicit.ShowAnimations":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Implicit");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowAnimations", "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_265_Implicit_ShowAnimations;
                    xamlMember.Setter = set_265_Implicit_ShowAnimations;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Implicit.HideAnimations":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Implicit");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HideAnimations", "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_266_Implicit_HideAnimations;
                    xamlMember.Setter = set_266_Implicit_HideAnimations;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Implicit.Animations":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Implicit");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Animations", "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_267_Implicit_Animations;
                    xamlMember.Setter = set_267_Implicit_Animations;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "KeyFrames", "System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<System.Numerics.Vector3>>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_268_Animation_KeyFrames;
                    xamlMember.Setter = set_268_Animation_KeyFrames;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation.Duration":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Duration", "System.Nullable`1<TimeSpan>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_269_Animation_Duration;
                    xamlMember.Setter = set_269_Animation_Duration;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.From":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "From", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_270_Animation_From;
                    xamlMember.Setter = set_270_Animation_From;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.To":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "To", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_271_Animation_To;
                    xamlMember.Setter = set_271_Animation_To;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>.ImplicitTarget":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImplicitTarget", "String");
                    xamlMember.Getter = get_272_ImplicitAnimation_ImplicitTarget;
                    xamlMember.Setter = set_272_ImplicitAnimation_ImplicitTarget;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation.Delay":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Delay", "System.Nullable`1<TimeSpan>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_273_Animation_Delay;
                    xamlMember.Setter = set_273_Animation_Delay;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation.EasingType":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EasingType", "System.Nullable`1<CommunityToolkit.WinUI.UI.Animations.EasingType>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_274_Animation_EasingType;
                    xamlMember.Setter = set_274_Animation_EasingType;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation.EasingMode":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EasingMode", "System.Nullable`1<Microsoft.UI.Xaml.Media.Animation.EasingMode>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_275_Animation_EasingMode;
                    xamlMember.Setter = set_275_Animation_EasingMode;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation.Repeat":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Repeat", "CommunityToolkit.WinUI.UI.Animations.RepeatOption");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_276_Animation_Repeat;
                    xamlMember.Setter = set_276_Animation_Repeat;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation.DelayBehavior":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DelayBehavior", "Microsoft.UI.Composition.AnimationDelayBehavior");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_277_Animation_DelayBehavior;
                    xamlMember.Setter = set_277_Animation_DelayBehavior;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "KeyFrames", "System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<Double>>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_278_Animation_KeyFrames;
                    xamlMember.Setter = set_278_Animation_KeyFrames;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.From":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "From", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_279_Animation_From;
                    xamlMember.Setter = set_279_Animation_From;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.To":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "To", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_280_Animation_To;
                    xamlMember.Setter = set_280_Animation_To;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>.ImplicitTarget":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImplicitTarget", "String");
                    xamlMember.Getter = get_281_ImplicitAnimation_ImplicitTarget;
                    xamlMember.Setter = set_281_ImplicitAnimation_ImplicitTarget;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>.Target":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Target", "String");
                    xamlMember.Getter = get_282_CustomAnimation_Target;
                    xamlMember.Setter = set_282_CustomAnimation_Target;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>.Layer":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Layer", "CommunityToolkit.WinUI.UI.Animations.FrameworkLayer");
                    xamlMember.Getter = get_283_CustomAnimation_Layer;
                    xamlMember.Setter = set_283_CustomAnimation_Layer;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>.Key":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Key", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_284_KeyFrame_Key;
                    xamlMember.Setter = set_284_KeyFrame_Key;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>.Value":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Value", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_285_KeyFrame_Value;
                    xamlMember.Setter = set_285_KeyFrame_Value;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>.Expression":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Expression", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_286_KeyFrame_Expression;
                    xamlMember.Setter = set_286_KeyFrame_Expression;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>.EasingType":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EasingType", "System.Nullable`1<CommunityToolkit.WinUI.UI.Animations.EasingType>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_287_KeyFrame_EasingType;
                    xamlMember.Setter = set_287_KeyFrame_EasingType;
                    break;

                case "CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>.EasingMode":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.KeyFrame`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EasingMode", "System.Nullable`1<Microsoft.UI.Xaml.Media.Animation.EasingMode>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_288_KeyFrame_EasingMode;
                    xamlMember.Setter = set_288_KeyFrame_EasingMode;
                    break;

                case "Miranda2.Views.LoginViews.LoginOneTimeCodeView.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.LoginViews.LoginOneTimeCodeView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.LoginViewModels.LoginOneTimeCodeViewModel");
                    xamlMember.Getter = get_289_LoginOneTimeCodeView_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "CommunityToolkit.WinUI.UI.Controls.WrapPanel.Orientation":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_290_WrapPanel_Orientation;
                    xamlMember.Setter = set_290_WrapPanel_Orientation;
                    break;

                case "CommunityToolkit.WinUI.UI.Controls.WrapPanel.HorizontalSpacing":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_291_WrapPanel_HorizontalSpacing;
                    xamlMember.Setter = set_291_WrapPanel_HorizontalSpacing;
                    break;

                case "CommunityToolkit.WinUI.UI.Controls.WrapPanel.VerticalSpacing":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "VerticalSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_292_WrapPanel_VerticalSpacing;
                    xamlMember.Setter = set_292_WrapPanel_VerticalSpacing;
                    break;

                case "CommunityToolkit.WinUI.UI.Controls.WrapPanel.Padding":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Padding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_293_WrapPanel_Padding;
                    xamlMember.Setter = set_293_WrapPanel_Padding;
                    break;

                case "CommunityToolkit.WinUI.UI.Controls.WrapPanel.StretchChild":
                    GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "StretchChild", "CommunityToolkit.WinUI.UI.Controls.StretchChild");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_294_WrapPanel_StretchChild;
                    xamlMember.Setter = set_294_WrapPanel_StretchChild;
                    break;

                case "Miranda2.Views.LoginViews.SetOneTimeCodeView.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.LoginViews.SetOneTimeCodeView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.LoginViewModels.SetOneTimeCodeViewModel");
                    xamlMember.Getter = get_295_SetOneTimeCodeView_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.LoginViews.WelcomeLogInView.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.LoginViews.WelcomeLogInView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.LoginViewModels.WelcomeLogInViewModel");
                    xamlMember.Getter = get_296_WelcomeLogInView_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.MainPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.MainPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.MainViewModel");
                    xamlMember.Getter = get_297_MainPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.Items":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_298_RadioButtons_Items;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedIndex":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedIndex", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_299_RadioButtons_SelectedIndex;
                    xamlMember.Setter = set_299_RadioButtons_SelectedIndex;
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.Header":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_300_RadioButtons_Header;
                    xamlMember.Setter = set_300_RadioButtons_Header;
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.HeaderTemplate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_301_RadioButtons_HeaderTemplate;
                    xamlMember.Setter = set_301_RadioButtons_HeaderTemplate;
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemTemplate":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTemplate", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_302_RadioButtons_ItemTemplate;
                    xamlMember.Setter = set_302_RadioButtons_ItemTemplate;
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSource":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_303_RadioButtons_ItemsSource;
                    xamlMember.Setter = set_303_RadioButtons_ItemsSource;
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.MaxColumns":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxColumns", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_304_RadioButtons_MaxColumns;
                    xamlMember.Setter = set_304_RadioButtons_MaxColumns;
                    break;

                case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItem":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_305_RadioButtons_SelectedItem;
                    xamlMember.Setter = set_305_RadioButtons_SelectedItem;
                    break;

                case "Miranda2.Views.SettingsPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModel");
                    xamlMember.Getter = get_306_SettingsPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsPage.TabBarList":
                    GetXamlTypeByName("Miranda2.Views.SettingsPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabBarList", "Microsoft.UI.Xaml.Controls.ListView");
                    xamlMember.Getter = get_307_SettingsPage_TabBarList;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsPage.ShortcutsSplitView":
                    GetXamlTypeByName("Miranda2.Views.SettingsPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShortcutsSplitView", "Microsoft.UI.Xaml.Controls.SplitView");
                    xamlMember.Getter = get_308_SettingsPage_ShortcutsSplitView;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsPage.AddDomainSplitView":
                    GetXamlTypeByName("Miranda2.Views.SettingsPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AddDomainSplitView", "Microsoft.UI.Xaml.Controls.SplitView");
                    xamlMember.Getter = get_309_SettingsPage_AddDomainSplitView;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsViews.DevicesPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsViews.DevicesPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModels.DevicesViewModel");
                    xamlMember.Getter = get_310_DevicesPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsViews.HelpPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsViews.HelpPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModels.HelpViewModel");
                    xamlMember.Getter = get_311_HelpPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsViews.SettingsAccountPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsViews.SettingsAccountPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModels.SettingsAccountViewModel");
                    xamlMember.Getter = get_312_SettingsAccountPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsViews.SplitTunnelPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsViews.SplitTunnelPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModels.SplitTunnelViewModel");
                    xamlMember.Getter = get_313_SplitTunnelPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsViews.StandWithUkrainePage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsViews.StandWithUkrainePage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModels.StandWithUkraineViewModel");
                    xamlMember.Getter = get_314_StandWithUkrainePage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.SettingsViews.SystemSettingsPage.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.SettingsViews.SystemSettingsPage");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SettingsViewModels.SystemSettingsViewModel");
                    xamlMember.Getter = get_315_SystemSettingsPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Helpers.NavigationHelper.NavigateTo":
                    GetXamlTypeByName("Miranda2.Helpers.NavigationHelper");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NavigateTo", "String");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_316_NavigationHelper_NavigateTo;
                    xamlMember.Setter = set_316_NavigationHelper_NavigateTo;
                    break;

                case "Miranda2.Views.ShellPageV3.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ShellPageV3");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.ShellViewModelV3");
                    xamlMember.Getter = get_317_ShellPageV3_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ShortcutsViews.CountriesPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ShortcutsViews.CountriesPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SidePanelViewModels.CountriesViewModel");
                    xamlMember.Getter = get_318_CountriesPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Miranda2.Views.ShortcutsViews.CountriesPanel.SearchBox":
                    GetXamlTypeByName("Miranda2.Views.ShortcutsViews.CountriesPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SearchBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                    xamlMember.Getter = get_319_CountriesPanel_SearchBox;
                    xamlMember.Setter = set_319_CountriesPanel_SearchBox;
                    break;

                case "Miranda2.Views.ShortcutsViews.StreamingPanel.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.ShortcutsViews.StreamingPanel");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.SidePanelViewModels.StreamingViewModel");
                    xamlMember.Getter = get_320_StreamingPanel_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "H.NotifyIcon.TaskbarIcon.IconSource":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_321_TaskbarIcon_IconSource;
                    xamlMember.Setter = set_321_TaskbarIcon_IconSource;
                    break;

                case "H.NotifyIcon.TaskbarIcon.ToolTipText":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ToolTipText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_322_TaskbarIcon_ToolTipText;
                    xamlMember.Setter = set_322_TaskbarIcon_ToolTipText;
                    break;

                case "H.NotifyIcon.TaskbarIcon.LeftClickCommand":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LeftClickCommand", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_323_TaskbarIcon_LeftClickCommand;
                    xamlMember.Setter = set_323_TaskbarIcon_LeftClickCommand;
                    break;

                case "H.NotifyIcon.TaskbarIcon.NoLeftClickDelay":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NoLeftClickDelay", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_324_TaskbarIcon_NoLeftClickDelay;
                    xamlMember.Setter = set_324_TaskbarIcon_NoLeftClickDelay;
                    break;

                case "H.NotifyIcon.TaskbarIcon.ContextMenuMode":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContextMenuMode", "H.NotifyIcon.ContextMenuMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_325_TaskbarIcon_ContextMenuMode;
                    xamlMember.Setter = set_325_TaskbarIcon_ContextMenuMode;
                    break;

                case "H.NotifyIcon.TaskbarIcon.SupportsCustomToolTips":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SupportsCustomToolTips", "Boolean");
                    xamlMember.Getter = get_326_TaskbarIcon_SupportsCustomToolTips;
                    xamlMember.SetIsReadOnly();
                    break;

                case "H.NotifyIcon.TaskbarIcon.IsCreated":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsCreated", "Boolean");
                    xamlMember.Getter = get_327_TaskbarIcon_IsCreated;
                    xamlMember.SetIsReadOnly();
                    break;

                case "H.NotifyIcon.TaskbarIcon.IsDisposed":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisposed", "Boolean");
                    xamlMember.Getter = get_328_TaskbarIcon_IsDisposed;
                    xamlMember.SetIsReadOnly();
                    break;

                case "H.NotifyIcon.TaskbarIcon.GeneratedIcon":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GeneratedIcon", "H.NotifyIcon.GeneratedIcon");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_329_TaskbarIcon_GeneratedIcon;
                    xamlMember.Setter = set_329_TaskbarIcon_GeneratedIcon;
                    break;

                case "H.NotifyIcon.TaskbarIcon.PopupActivation":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PopupActivation", "H.NotifyIcon.Core.PopupActivationMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_330_TaskbarIcon_PopupActivation;
                    xamlMember.Setter = set_330_TaskbarIcon_PopupActivation;
                    break;

                case "H.NotifyIcon.TaskbarIcon.TrayPopup":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrayPopup", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_331_TaskbarIcon_TrayPopup;
                    xamlMember.Setter = set_331_TaskbarIcon_TrayPopup;
                    break;

                case "H.NotifyIcon.TaskbarIcon.TrayPopupResolved":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrayPopupResolved", "Microsoft.UI.Xaml.Controls.Primitives.Popup");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_332_TaskbarIcon_TrayPopupResolved;
                    xamlMember.SetIsReadOnly();
                    break;

                case "H.NotifyIcon.TaskbarIcon.PopupPlacement":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PopupPlacement", "Microsoft.UI.Xaml.Controls.Primitives.PlacementMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_333_TaskbarIcon_PopupPlacement;
                    xamlMember.Setter = set_333_TaskbarIcon_PopupPlacement;
                    break;

                case "H.NotifyIcon.TaskbarIcon.PopupOffset":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PopupOffset", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_334_TaskbarIcon_PopupOffset;
                    xamlMember.Setter = set_334_TaskbarIcon_PopupOffset;
                    break;

                case "H.NotifyIcon.TaskbarIcon.TrayToolTip":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrayToolTip", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_335_TaskbarIcon_TrayToolTip;
                    xamlMember.Setter = set_335_TaskbarIcon_TrayToolTip;
                    break;

                case "H.NotifyIcon.TaskbarIcon.TrayToolTipResolved":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrayToolTipResolved", "Microsoft.UI.Xaml.Controls.ToolTip");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_336_TaskbarIcon_TrayToolTipResolved;
                    xamlMember.SetIsReadOnly();
                    break;

                case "H.NotifyIcon.TaskbarIcon.MenuActivation":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuActivation", "H.NotifyIcon.Core.PopupActivationMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_337_TaskbarIcon_MenuActivation;
                    xamlMember.Setter = set_337_TaskbarIcon_MenuActivation;
                    break;

                case "H.NotifyIcon.TaskbarIcon.DoubleClickCommand":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DoubleClickCommand", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_338_TaskbarIcon_DoubleClickCommand;
                    xamlMember.Setter = set_338_TaskbarIcon_DoubleClickCommand;
                    break;

                case "H.NotifyIcon.TaskbarIcon.DoubleClickCommandParameter":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DoubleClickCommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_339_TaskbarIcon_DoubleClickCommandParameter;
                    xamlMember.Setter = set_339_TaskbarIcon_DoubleClickCommandParameter;
                    break;

                case "H.NotifyIcon.TaskbarIcon.LeftClickCommandParameter":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LeftClickCommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_340_TaskbarIcon_LeftClickCommandParameter;
                    xamlMember.Setter = set_340_TaskbarIcon_LeftClickCommandParameter;
                    break;

                case "H.NotifyIcon.TaskbarIcon.Id":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Id", "Guid");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_341_TaskbarIcon_Id;
                    xamlMember.Setter = set_341_TaskbarIcon_Id;
                    break;

                case "H.NotifyIcon.TaskbarIcon.CustomName":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CustomName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_342_TaskbarIcon_CustomName;
                    xamlMember.Setter = set_342_TaskbarIcon_CustomName;
                    break;

                case "H.NotifyIcon.TaskbarIcon.Icon":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Icon", "System.Drawing.Icon");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_343_TaskbarIcon_Icon;
                    xamlMember.Setter = set_343_TaskbarIcon_Icon;
                    break;

                case "H.NotifyIcon.TaskbarIcon.ParentTaskbarIcon":
                    GetXamlTypeByName("H.NotifyIcon.TaskbarIcon");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ParentTaskbarIcon", "H.NotifyIcon.TaskbarIcon");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_344_TaskbarIcon_ParentTaskbarIcon;
                    xamlMember.Setter = set_344_TaskbarIcon_ParentTaskbarIcon;
                    break;

                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanGoBack", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_345_WebView2_CanGoBack;
                    xamlMember.Setter = set_345_WebView2_CanGoBack;
                    break;

                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanGoForward", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_346_WebView2_CanGoForward;
                    xamlMember.Setter = set_346_WebView2_CanGoForward;
                    break;

                case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2");
                    xamlMember.Getter = get_347_WebView2_CoreWebView2;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.WebView2.DefaultBackgroundColor":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DefaultBackgroundColor", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_348_WebView2_DefaultBackgroundColor;
                    xamlMember.Setter = set_348_WebView2_DefaultBackgroundColor;
                    break;

                case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Source", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_349_WebView2_Source;
                    xamlMember.Setter = set_349_WebView2_Source;
                    break;

                case "Miranda2.Views.WelcomeView.ViewModel":
                    GetXamlTypeByName("Miranda2.Views.WelcomeView");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Miranda2.ViewModels.WelcomeViewModel");
                    xamlMember.Getter = get_350_WelcomeView_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                    xamlMember.Getter = get_351_TreeViewNode_Children;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Content", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_352_TreeViewNode_Content;
                    xamlMember.Setter = set_352_TreeViewNode_Content;
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Depth", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_353_TreeViewNode_Depth;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_354_TreeViewNode_HasChildren;
                    xamlMember.SetIsReadOnly();
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.Getter = get_355_TreeViewNode_HasUnrealizedChildren;
                    xamlMember.Setter = set_355_TreeViewNode_HasUnrealizedChildren;
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_356_TreeViewNode_IsExpanded;
                    xamlMember.Setter = set_356_TreeViewNode_IsExpanded;
                    break;

                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                    GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember.Getter = get_357_TreeViewNode_Parent;
                    xamlMember.SetIsReadOnly();
                    break;
            }
            return xamlMember;
        }
    }
}
