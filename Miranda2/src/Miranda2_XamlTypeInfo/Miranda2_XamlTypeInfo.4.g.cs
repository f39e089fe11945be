#pragma warning disable 1591

namespace Miranda2.Miranda2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_275_Animation_EasingMode(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingMode = (global::System.Nullable<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>)Value;
        }
        private object get_276_Animation_Repeat(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Repeat;
        }
        private void set_276_Animation_Repeat(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Repeat = (global::CommunityToolkit.WinUI.UI.Animations.RepeatOption)Value;
        }
        private object get_277_Animation_DelayBehavior(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).DelayBehavior;
        }
        private void set_277_Animation_DelayBehavior(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).DelayBehavior = (global::Microsoft.UI.Composition.AnimationDelayBehavior)Value;
        }
        private object get_278_Animation_KeyFrames(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<double>,double>)instance).KeyFrames;
        }
        private void set_278_Animation_KeyFrames(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<double>,double>)instance).KeyFrames = (global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<double>>)Value;
        }
        private object get_279_Animation_From(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<double>,double>)instance).From;
        }
        private void set_279_Animation_From(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<double>,double>)instance).From = (global::System.Nullable<double>)Value;
        }
        private object get_280_Animation_To(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<double>,double>)instance).To;
        }
        private void set_280_Animation_To(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<double>,double>)instance).To = (global::System.Nullable<double>)Value;
        }
        private object get_281_ImplicitAnimation_ImplicitTarget(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.Nullable<double>,double>)instance).ImplicitTarget;
        }
        private void set_281_ImplicitAnimation_ImplicitTarget(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.Nullable<double>,double>)instance).ImplicitTarget = (string)Value;
        }
        private object get_282_CustomAnimation_Target(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.CustomAnimation<global::System.Nullable<double>,double>)instance).Target;
        }
        private void set_282_CustomAnimation_Target(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.CustomAnimation<global::System.Nullable<double>,double>)instance).Target = (string)Value;
        }
        private object get_283_CustomAnimation_Layer(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.CustomAnimation<global::System.Nullable<double>,double>)instance).Layer;
        }
        private void set_283_CustomAnimation_Layer(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.CustomAnimation<global::System.Nullable<double>,double>)instance).Layer = (global::CommunityToolkit.WinUI.UI.Animations.FrameworkLayer)Value;
        }
        private object get_284_KeyFrame_Key(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).Key;
        }
        private void set_284_KeyFrame_Key(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).Key = (double)Value;
        }
        private object get_285_KeyFrame_Value(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).Value;
        }
        private void set_285_KeyFrame_Value(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).Value = (global::System.Nullable<double>)Value;
        }
        private object get_286_KeyFrame_Expression(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).Expression;
        }
        private void set_286_KeyFrame_Expression(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).Expression = (string)Value;
        }
        private object get_287_KeyFrame_EasingType(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).EasingType;
        }
        private void set_287_KeyFrame_EasingType(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).EasingType = (global::System.Nullable<global::CommunityToolkit.WinUI.UI.Animations.EasingType>)Value;
        }
        private object get_288_KeyFrame_EasingMode(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).EasingMode;
        }
        private void set_288_KeyFrame_EasingMode(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.KeyFrame<global::System.Nullable<double>,double>)instance).EasingMode = (global::System.Nullable<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>)Value;
        }
        private object get_289_LoginOneTimeCodeView_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.LoginViews.LoginOneTimeCodeView)instance).ViewModel;
        }
        private object get_290_WrapPanel_Orientation(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Orientation;
        }
        private void set_290_WrapPanel_Orientation(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_291_WrapPanel_HorizontalSpacing(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).HorizontalSpacing;
        }
        private void set_291_WrapPanel_HorizontalSpacing(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).HorizontalSpacing = (double)Value;
        }
        private object get_292_WrapPanel_VerticalSpacing(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).VerticalSpacing;
        }
        private void set_292_WrapPanel_VerticalSpacing(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).VerticalSpacing = (double)Value;
        }
        private object get_293_WrapPanel_Padding(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Padding;
        }
        private void set_293_WrapPanel_Padding(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_294_WrapPanel_StretchChild(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).StretchChild;
        }
        private void set_294_WrapPanel_StretchChild(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).StretchChild = (global::CommunityToolkit.WinUI.UI.Controls.StretchChild)Value;
        }
        private object get_295_SetOneTimeCodeView_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.LoginViews.SetOneTimeCodeView)instance).ViewModel;
        }
        private object get_296_WelcomeLogInView_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.LoginViews.WelcomeLogInView)instance).ViewModel;
        }
        private object get_297_MainPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.MainPage)instance).ViewModel;
        }
        private object get_298_RadioButtons_Items(object instance)
        {
            return (global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Items;
        }
        private object get_299_RadioButtons_SelectedIndex(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedIndex;
        }
        private void set_299_RadioButtons_SelectedIndex(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedIndex = (int)Value;
        }
        private object get_300_RadioButtons_Header(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Header;
        }
        private void set_300_RadioButtons_Header(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Header = (object)Value;
        }
        private object get_301_RadioButtons_HeaderTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).HeaderTemplate;
        }
        private void set_301_RadioButtons_HeaderTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_302_RadioButtons_ItemTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemTemplate;
        }
        private void set_302_RadioButtons_ItemTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemTemplate = (object)Value;
        }
        private object get_303_RadioButtons_ItemsSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemsSource;
        }
        private void set_303_RadioButtons_ItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemsSource = (object)Value;
        }
        private object get_304_RadioButtons_MaxColumns(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).MaxColumns;
        }
        private void set_304_RadioButtons_MaxColumns(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).MaxColumns = (int)Value;
        }
        private object get_305_RadioButtons_SelectedItem(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedItem;
        }
        private void set_305_RadioButtons_SelectedItem(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedItem = (object)Value;
        }
        private object get_306_SettingsPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsPage)instance).ViewModel;
        }
        private object get_307_SettingsPage_TabBarList(object instance)
        {
            return ((global::Miranda2.Views.SettingsPage)instance).TabBarList;
        }
        private object get_308_SettingsPage_ShortcutsSplitView(object instance)
        {
            return ((global::Miranda2.Views.SettingsPage)instance).ShortcutsSplitView;
        }
        private object get_309_SettingsPage_AddDomainSplitView(object instance)
        {
            return ((global::Miranda2.Views.SettingsPage)instance).AddDomainSplitView;
        }
        private object get_310_DevicesPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsViews.DevicesPage)instance).ViewModel;
        }
        private object get_311_HelpPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsViews.HelpPage)instance).ViewModel;
        }
        private object get_312_SettingsAccountPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsViews.SettingsAccountPage)instance).ViewModel;
        }
        private object get_313_SplitTunnelPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsViews.SplitTunnelPage)instance).ViewModel;
        }
        private object get_314_StandWithUkrainePage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsViews.StandWithUkrainePage)instance).ViewModel;
        }
        private object get_315_SystemSettingsPage_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.SettingsViews.SystemSettingsPage)instance).ViewModel;
        }
        private object get_316_NavigationHelper_NavigateTo(object instance)
        {
            return global::Miranda2.Helpers.NavigationHelper.GetNavigateTo((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance);
        }
        private void set_316_NavigationHelper_NavigateTo(object instance, object Value)
        {
            global::Miranda2.Helpers.NavigationHelper.SetNavigateTo((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance, (string)Value);
        }
        private object get_317_ShellPageV3_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.ShellPageV3)instance).ViewModel;
        }
        private object get_318_CountriesPanel_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.ShortcutsViews.CountriesPanel)instance).ViewModel;
        }
        private object get_319_CountriesPanel_SearchBox(object instance)
        {
            return ((global::Miranda2.Views.ShortcutsViews.CountriesPanel)instance).SearchBox;
        }
        private void set_319_CountriesPanel_SearchBox(object instance, object Value)
        {
            ((global::Miranda2.Views.ShortcutsViews.CountriesPanel)instance).SearchBox = (global::Microsoft.UI.Xaml.Controls.AutoSuggestBox)Value;
        }
        private object get_320_StreamingPanel_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.ShortcutsViews.StreamingPanel)instance).ViewModel;
        }
        private object get_321_TaskbarIcon_IconSource(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).IconSource;
        }
        private void set_321_TaskbarIcon_IconSource(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).IconSource = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_322_TaskbarIcon_ToolTipText(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).ToolTipText;
        }
        private void set_322_TaskbarIcon_ToolTipText(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).ToolTipText = (string)Value;
        }
        private object get_323_TaskbarIcon_LeftClickCommand(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).LeftClickCommand;
        }
        private void set_323_TaskbarIcon_LeftClickCommand(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).LeftClickCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_324_TaskbarIcon_NoLeftClickDelay(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).NoLeftClickDelay;
        }
        private void set_324_TaskbarIcon_NoLeftClickDelay(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).NoLeftClickDelay = (bool)Value;
        }
        private object get_325_TaskbarIcon_ContextMenuMode(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).ContextMenuMode;
        }
        private void set_325_TaskbarIcon_ContextMenuMode(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).ContextMenuMode = (global::H.NotifyIcon.ContextMenuMode)Value;
        }
        private object get_326_TaskbarIcon_SupportsCustomToolTips(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).SupportsCustomToolTips;
        }
        private object get_327_TaskbarIcon_IsCreated(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).IsCreated;
        }
        private object get_328_TaskbarIcon_IsDisposed(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).IsDisposed;
        }
        private object get_329_TaskbarIcon_GeneratedIcon(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).GeneratedIcon;
        }
        private void set_329_TaskbarIcon_GeneratedIcon(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).GeneratedIcon = (global::H.NotifyIcon.GeneratedIcon)Value;
        }
        private object get_330_TaskbarIcon_PopupActivation(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).PopupActivation;
        }
        private void set_330_TaskbarIcon_PopupActivation(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).PopupActivation = (global::H.NotifyIcon.Core.PopupActivationMode)Value;
        }
        private object get_331_TaskbarIcon_TrayPopup(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).TrayPopup;
        }
        private void set_331_TaskbarIcon_TrayPopup(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).TrayPopup = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_332_TaskbarIcon_TrayPopupResolved(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).TrayPopupResolved;
        }
        private object get_333_TaskbarIcon_PopupPlacement(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).PopupPlacement;
        }
        private void set_333_TaskbarIcon_PopupPlacement(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).PopupPlacement = (global::Microsoft.UI.Xaml.Controls.Primitives.PlacementMode)Value;
        }
        private object get_334_TaskbarIcon_PopupOffset(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).PopupOffset;
        }
        private void set_334_TaskbarIcon_PopupOffset(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).PopupOffset = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_335_TaskbarIcon_TrayToolTip(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).TrayToolTip;
        }
        private void set_335_TaskbarIcon_TrayToolTip(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).TrayToolTip = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_336_TaskbarIcon_TrayToolTipResolved(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).TrayToolTipResolved;
        }
        private object get_337_TaskbarIcon_MenuActivation(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).MenuActivation;
        }
        private void set_337_TaskbarIcon_MenuActivation(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).MenuActivation = (global::H.NotifyIcon.Core.PopupActivationMode)Value;
        }
        private object get_338_TaskbarIcon_DoubleClickCommand(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).DoubleClickCommand;
        }
        private void set_338_TaskbarIcon_DoubleClickCommand(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).DoubleClickCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_339_TaskbarIcon_DoubleClickCommandParameter(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).DoubleClickCommandParameter;
        }
        private void set_339_TaskbarIcon_DoubleClickCommandParameter(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).DoubleClickCommandParameter = (object)Value;
        }
        private object get_340_TaskbarIcon_LeftClickCommandParameter(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).LeftClickCommandParameter;
        }
        private void set_340_TaskbarIcon_LeftClickCommandParameter(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).LeftClickCommandParameter = (object)Value;
        }
        private object get_341_TaskbarIcon_Id(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).Id;
        }
        private void set_341_TaskbarIcon_Id(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).Id = (global::System.Guid)Value;
        }
        private object get_342_TaskbarIcon_CustomName(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).CustomName;
        }
        private void set_342_TaskbarIcon_CustomName(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).CustomName = (string)Value;
        }
        private object get_343_TaskbarIcon_Icon(object instance)
        {
            return ((global::H.NotifyIcon.TaskbarIcon)instance).Icon;
        }
        private void set_343_TaskbarIcon_Icon(object instance, object Value)
        {
            ((global::H.NotifyIcon.TaskbarIcon)instance).Icon = (global::System.Drawing.Icon)Value;
        }
        private object get_344_TaskbarIcon_ParentTaskbarIcon(object instance)
        {
            return global::H.NotifyIcon.TaskbarIcon.GetParentTaskbarIcon((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_344_TaskbarIcon_ParentTaskbarIcon(object instance, object Value)
        {
            global::H.NotifyIcon.TaskbarIcon.SetParentTaskbarIcon((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::H.NotifyIcon.TaskbarIcon)Value);
        }
        private object get_345_WebView2_CanGoBack(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoBack;
        }
        private void set_345_WebView2_CanGoBack(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoBack = (bool)Value;
        }
        private object get_346_WebView2_CanGoForward(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoForward;
        }
        private void set_346_WebView2_CanGoForward(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoForward = (bool)Value;
        }
        private object get_347_WebView2_CoreWebView2(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CoreWebView2;
        }
        private object get_348_WebView2_DefaultBackgroundColor(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).DefaultBackgroundColor;
        }
        private void set_348_WebView2_DefaultBackgroundColor(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).DefaultBackgroundColor = (global::Windows.UI.Color)Value;
        }
        private object get_349_WebView2_Source(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).Source;
        }
        private void set_349_WebView2_Source(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).Source = (global::System.Uri)Value;
        }
        private object get_350_WelcomeView_ViewModel(object instance)
        {
            return ((global::Miranda2.Views.WelcomeView)instance).ViewModel;
        }
        private object get_351_TreeViewNode_Children(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Children;
        }
        private object get_352_TreeViewNode_Content(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content;
        }
        private void set_352_TreeViewNode_Content(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content = (object)Value;
        }
        private object get_353_TreeViewNode_Depth(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Depth;
        }
        private object get_354_TreeViewNode_HasChildren(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasChildren;
        }
        private object get_355_TreeViewNode_HasUnrealizedChildren(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren;
        }
        private void set_355_TreeViewNode_HasUnrealizedChildren(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren = (bool)Value;
        }
        private object get_356_TreeViewNode_IsExpanded(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded;
        }
        private void set_356_TreeViewNode_IsExpanded(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded = (bool)Value;
        }
        private object get_357_TreeViewNode_Parent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Parent;
        }
    }
}

#pragma warning restore 1591
