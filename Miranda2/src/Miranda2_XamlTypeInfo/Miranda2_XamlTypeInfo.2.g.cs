#pragma warning disable 1591

namespace Miranda2.Miranda2_XamlTypeInfo
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
     partial class XamlTypeInfoProvider
    {
                
        private void StaticInitializer_216_Implicit()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.Implicit).TypeHandle);
        }

        private void StaticInitializer_217_ImplicitAnimationSet()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet).TypeHandle);
        }

        private void StaticInitializer_218_TranslationAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.TranslationAnimation).TypeHandle);
        }

        private void StaticInitializer_219_ImplicitAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<System.String, global::System.Numerics.Vector3>).TypeHandle);
        }

        private void StaticInitializer_220_Animation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.Animation<System.String, global::System.Numerics.Vector3>).TypeHandle);
        }

        private void StaticInitializer_221_Animation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.Animation).TypeHandle);
        }

        private void StaticInitializer_222_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>).TypeHandle);
        }

        private void StaticInitializer_223_IKeyFrame()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>).TypeHandle);
        }

        private void StaticInitializer_224_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::System.TimeSpan>).TypeHandle);
        }

        private void StaticInitializer_225_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::CommunityToolkit.WinUI.UI.Animations.EasingType>).TypeHandle);
        }

        private void StaticInitializer_226_EasingType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.EasingType).TypeHandle);
        }

        private void StaticInitializer_227_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>).TypeHandle);
        }

        private void StaticInitializer_229_RepeatOption()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.RepeatOption).TypeHandle);
        }

        private void StaticInitializer_230_AnimationDelayBehavior()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Composition.AnimationDelayBehavior).TypeHandle);
        }

        private void StaticInitializer_231_OpacityAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.OpacityAnimation).TypeHandle);
        }

        private void StaticInitializer_232_ImplicitAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.Nullable<System.Double>, System.Double>).TypeHandle);
        }

        private void StaticInitializer_233_Animation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<System.Double>, System.Double>).TypeHandle);
        }

        private void StaticInitializer_234_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<System.Double>>).TypeHandle);
        }

        private void StaticInitializer_235_IKeyFrame()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<System.Double>).TypeHandle);
        }

        private void StaticInitializer_236_ScalarAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.ScalarAnimation).TypeHandle);
        }

        private void StaticInitializer_237_CustomAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.CustomAnimation<global::System.Nullable<System.Double>, System.Double>).TypeHandle);
        }

        private void StaticInitializer_238_FrameworkLayer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.FrameworkLayer).TypeHandle);
        }

        private void StaticInitializer_239_ScalarKeyFrame()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.ScalarKeyFrame).TypeHandle);
        }

        private void StaticInitializer_240_KeyFrame()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<System.Double>, System.Double>).TypeHandle);
        }

        private void StaticInitializer_241_OffsetAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.OffsetAnimation).TypeHandle);
        }

        private void StaticInitializer_242_RotationInDegreesAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.RotationInDegreesAnimation).TypeHandle);
        }

        private void StaticInitializer_243_ScaleAnimation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Animations.ScaleAnimation).TypeHandle);
        }

        private void StaticInitializer_244_LoginOneTimeCodeView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.LoginViews.LoginOneTimeCodeView).TypeHandle);
        }

        private void StaticInitializer_245_LoginOneTimeCodeViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.LoginViewModels.LoginOneTimeCodeViewModel).TypeHandle);
        }

        private void StaticInitializer_246_WrapPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel).TypeHandle);
        }

        private void StaticInitializer_247_StretchChild()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.UI.Controls.StretchChild).TypeHandle);
        }

        private void StaticInitializer_248_SetOneTimeCodeView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.LoginViews.SetOneTimeCodeView).TypeHandle);
        }

        private void StaticInitializer_249_SetOneTimeCodeViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.LoginViewModels.SetOneTimeCodeViewModel).TypeHandle);
        }

        private void StaticInitializer_250_WelcomeLogInView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.LoginViews.WelcomeLogInView).TypeHandle);
        }

        private void StaticInitializer_251_WelcomeLogInViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.LoginViewModels.WelcomeLogInViewModel).TypeHandle);
        }

        private void StaticInitializer_252_SortTypeToBuittonCaptionConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.SortTypeToBuittonCaptionConverter).TypeHandle);
        }

        private void StaticInitializer_253_EnumToVisibilityConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.EnumToVisibilityConverter).TypeHandle);
        }

        private void StaticInitializer_254_MainPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.MainPage).TypeHandle);
        }

        private void StaticInitializer_255_MainViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.MainViewModel).TypeHandle);
        }

        private void StaticInitializer_256_RadioButtons()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.RadioButtons).TypeHandle);
        }

        private void StaticInitializer_257_ReportView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ReportView).TypeHandle);
        }

        private void StaticInitializer_258_ReportWindow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ReportWindow).TypeHandle);
        }

        private void StaticInitializer_259_StringEqualsToVisibilityConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.StringEqualsToVisibilityConverter).TypeHandle);
        }

        private void StaticInitializer_260_SettingsTabAutomationIdConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.SettingsTabAutomationIdConverter).TypeHandle);
        }

        private void StaticInitializer_261_AddDomainPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.AddDomainPanel).TypeHandle);
        }

        private void StaticInitializer_262_ShortcutsPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.ShortcutsPanel).TypeHandle);
        }

        private void StaticInitializer_263_SettingsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsPage).TypeHandle);
        }

        private void StaticInitializer_264_SettingsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModel).TypeHandle);
        }

        private void StaticInitializer_267_BoolToDeviceOpacityConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.BoolToDeviceOpacityConverter).TypeHandle);
        }

        private void StaticInitializer_268_DevicesPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.DevicesPage).TypeHandle);
        }

        private void StaticInitializer_269_DevicesViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModels.DevicesViewModel).TypeHandle);
        }

        private void StaticInitializer_270_HelpPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.HelpPage).TypeHandle);
        }

        private void StaticInitializer_271_HelpViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModels.HelpViewModel).TypeHandle);
        }

        private void StaticInitializer_272_SettingsAccountPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.SettingsAccountPage).TypeHandle);
        }

        private void StaticInitializer_273_SettingsAccountViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModels.SettingsAccountViewModel).TypeHandle);
        }

        private void StaticInitializer_274_BoolToSelectedIndexConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Converters.BoolToSelectedIndexConverter).TypeHandle);
        }

        private void StaticInitializer_275_SplitTunnelPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.SplitTunnelPage).TypeHandle);
        }

        private void StaticInitializer_276_SplitTunnelViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModels.SplitTunnelViewModel).TypeHandle);
        }

        private void StaticInitializer_277_StandWithUkrainePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.StandWithUkrainePage).TypeHandle);
        }

        private void StaticInitializer_278_StandWithUkraineViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModels.StandWithUkraineViewModel).TypeHandle);
        }

        private void StaticInitializer_279_SystemSettingsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.SettingsViews.SystemSettingsPage).TypeHandle);
        }

        private void StaticInitializer_280_SystemSettingsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SettingsViewModels.SystemSettingsViewModel).TypeHandle);
        }

        private void StaticInitializer_281_TrayIconView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.TrayIconView).TypeHandle);
        }

        private void StaticInitializer_282_NavigationHelper()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Helpers.NavigationHelper).TypeHandle);
        }

        private void StaticInitializer_283_ShellPageV3()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ShellPageV3).TypeHandle);
        }

        private void StaticInitializer_284_ShellViewModelV3()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.ShellViewModelV3).TypeHandle);
        }

        private void StaticInitializer_285_CountriesPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ShortcutsViews.CountriesPanel).TypeHandle);
        }

        private void StaticInitializer_286_CountriesViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SidePanelViewModels.CountriesViewModel).TypeHandle);
        }

        private void StaticInitializer_287_StreamingPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.ShortcutsViews.StreamingPanel).TypeHandle);
        }

        private void StaticInitializer_288_StreamingViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.SidePanelViewModels.StreamingViewModel).TypeHandle);
        }

        private void StaticInitializer_289_TaskbarIcon()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::H.NotifyIcon.TaskbarIcon).TypeHandle);
        }

        private void StaticInitializer_290_ContextMenuMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::H.NotifyIcon.ContextMenuMode).TypeHandle);
        }

        private void StaticInitializer_291_GeneratedIcon()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::H.NotifyIcon.GeneratedIcon).TypeHandle);
        }

        private void StaticInitializer_292_PopupActivationMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::H.NotifyIcon.Core.PopupActivationMode).TypeHandle);
        }

        private void StaticInitializer_296_Guid()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Guid).TypeHandle);
        }

        private void StaticInitializer_297_Icon()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Drawing.Icon).TypeHandle);
        }

        private void StaticInitializer_298_MarshalByRefObject()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.MarshalByRefObject).TypeHandle);
        }

        private void StaticInitializer_299_WebView2()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.WebView2).TypeHandle);
        }

        private void StaticInitializer_300_CoreWebView2()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Web.WebView2.Core.CoreWebView2).TypeHandle);
        }

        private void StaticInitializer_301_Uri()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Uri).TypeHandle);
        }

        private void StaticInitializer_302_WelcomeView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.Views.WelcomeView).TypeHandle);
        }

        private void StaticInitializer_303_WelcomeViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Miranda2.ViewModels.WelcomeViewModel).TypeHandle);
        }

        private void StaticInitializer_304_TreeViewNode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode).TypeHandle);
        }

        private void StaticInitializer_305_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>).TypeHandle);
        }
    
        private void MapAdd_9_XamlControlsResources(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<object, object> collection = (global::System.Collections.Generic.IDictionary<object, object>)instance;
            object key_ = (object)key;
            object item_ = (object)item;
            collection.Add(key_, item_);
        }

        private void VectorAdd_39_IObservableVector(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Media.GradientStop> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Media.GradientStop>)instance;
            global::Microsoft.UI.Xaml.Media.GradientStop item_ = (global::Microsoft.UI.Xaml.Media.GradientStop)item;
            collection.Add(item_);
        }

        private void VectorAdd_55_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Infrastructure.Enums.Hashtag> collection = (global::System.Collections.Generic.ICollection<global::Infrastructure.Enums.Hashtag>)instance;
            global::Infrastructure.Enums.Hashtag item_ = (global::Infrastructure.Enums.Hashtag)item;
            collection.Add(item_);
        }

        private void VectorAdd_56_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Infrastructure.Enums.Hashtag> collection = (global::System.Collections.Generic.ICollection<global::Infrastructure.Enums.Hashtag>)instance;
            global::Infrastructure.Enums.Hashtag item_ = (global::Infrastructure.Enums.Hashtag)item;
            collection.Add(item_);
        }

        private void VectorAdd_106_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> collection = (global::System.Collections.Generic.ICollection<object>)instance;
            object item_ = (object)item;
            collection.Add(item_);
        }

        private void VectorAdd_136_BehaviorCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance;
            global::Microsoft.UI.Xaml.DependencyObject item_ = (global::Microsoft.UI.Xaml.DependencyObject)item;
            collection.Add(item_);
        }

        private void VectorAdd_141_ActionCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance;
            global::Microsoft.UI.Xaml.DependencyObject item_ = (global::Microsoft.UI.Xaml.DependencyObject)item;
            collection.Add(item_);
        }

        private void VectorAdd_217_ImplicitAnimationSet(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance;
            global::Microsoft.UI.Xaml.DependencyObject item_ = (global::Microsoft.UI.Xaml.DependencyObject)item;
            collection.Add(item_);
        }

        private void VectorAdd_222_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>> collection = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)instance;
            global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3> item_ = (global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>)item;
            collection.Add(item_);
        }

        private void VectorAdd_234_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<double>> collection = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<double>>)instance;
            global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<double> item_ = (global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<double>)item;
            collection.Add(item_);
        }

        private void VectorAdd_305_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
            global::Microsoft.UI.Xaml.Controls.TreeViewNode item_ = (global::Microsoft.UI.Xaml.Controls.TreeViewNode)item;
            collection.Add(item_);
        }
    }
}

#pragma warning restore 1591
