#pragma warning disable 1591

namespace Miranda2.Miranda2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_183_NavigationView_PaneCustomContent(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneCustomContent;
        }
        private void set_183_NavigationView_PaneCustomContent(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneCustomContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_184_NavigationView_PaneDisplayMode(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneDisplayMode;
        }
        private void set_184_NavigationView_PaneDisplayMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneDisplayMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode)Value;
        }
        private object get_185_NavigationView_PaneFooter(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneFooter;
        }
        private void set_185_NavigationView_PaneFooter(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneFooter = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_186_NavigationView_PaneHeader(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneHeader;
        }
        private void set_186_NavigationView_PaneHeader(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneHeader = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_187_NavigationView_PaneTitle(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneTitle;
        }
        private void set_187_NavigationView_PaneTitle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneTitle = (string)Value;
        }
        private object get_188_NavigationView_SelectedItem(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectedItem;
        }
        private void set_188_NavigationView_SelectedItem(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectedItem = (object)Value;
        }
        private object get_189_NavigationView_SelectionFollowsFocus(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectionFollowsFocus;
        }
        private void set_189_NavigationView_SelectionFollowsFocus(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectionFollowsFocus = (global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus)Value;
        }
        private object get_190_NavigationView_SettingsItem(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SettingsItem;
        }
        private object get_191_NavigationView_ShoulderNavigationEnabled(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ShoulderNavigationEnabled;
        }
        private void set_191_NavigationView_ShoulderNavigationEnabled(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ShoulderNavigationEnabled = (global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled)Value;
        }
        private object get_192_NavigationView_TemplateSettings(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).TemplateSettings;
        }
        private object get_193_ItemsRepeaterScrollHost_ScrollViewer(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).ScrollViewer;
        }
        private void set_193_ItemsRepeaterScrollHost_ScrollViewer(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).ScrollViewer = (global::Microsoft.UI.Xaml.Controls.ScrollViewer)Value;
        }
        private object get_194_ItemsRepeaterScrollHost_CurrentAnchor(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).CurrentAnchor;
        }
        private object get_195_ItemsRepeaterScrollHost_HorizontalAnchorRatio(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).HorizontalAnchorRatio;
        }
        private void set_195_ItemsRepeaterScrollHost_HorizontalAnchorRatio(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).HorizontalAnchorRatio = (double)Value;
        }
        private object get_196_ItemsRepeaterScrollHost_VerticalAnchorRatio(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).VerticalAnchorRatio;
        }
        private void set_196_ItemsRepeaterScrollHost_VerticalAnchorRatio(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost)instance).VerticalAnchorRatio = (double)Value;
        }
        private object get_197_NavigationViewItemBase_IsSelected(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance).IsSelected;
        }
        private void set_197_NavigationViewItemBase_IsSelected(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance).IsSelected = (bool)Value;
        }
        private object get_198_ItemsRepeater_ItemTemplate(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTemplate;
        }
        private void set_198_ItemsRepeater_ItemTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTemplate = (object)Value;
        }
        private object get_199_ItemsRepeater_Layout(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Layout;
        }
        private void set_199_ItemsRepeater_Layout(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Layout = (global::Microsoft.UI.Xaml.Controls.Layout)Value;
        }
        private object get_200_ItemsRepeater_Background(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Background;
        }
        private void set_200_ItemsRepeater_Background(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Background = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_201_ItemsRepeater_HorizontalCacheLength(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).HorizontalCacheLength;
        }
        private void set_201_ItemsRepeater_HorizontalCacheLength(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).HorizontalCacheLength = (double)Value;
        }
        private object get_202_ItemsRepeater_ItemTransitionProvider(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTransitionProvider;
        }
        private void set_202_ItemsRepeater_ItemTransitionProvider(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTransitionProvider = (global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider)Value;
        }
        private object get_203_ItemsRepeater_ItemsSource(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSource;
        }
        private void set_203_ItemsRepeater_ItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSource = (object)Value;
        }
        private object get_204_ItemsRepeater_ItemsSourceView(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSourceView;
        }
        private object get_205_ItemsRepeater_VerticalCacheLength(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).VerticalCacheLength;
        }
        private void set_205_ItemsRepeater_VerticalCacheLength(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).VerticalCacheLength = (double)Value;
        }
        private object get_206_StackLayout_Orientation(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Orientation;
        }
        private void set_206_StackLayout_Orientation(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_207_StackLayout_Spacing(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Spacing;
        }
        private void set_207_StackLayout_Spacing(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Spacing = (double)Value;
        }
        private object get_208_Layout_IndexBasedLayoutOrientation(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.Layout)instance).IndexBasedLayoutOrientation;
        }
        private object get_209_NavigationViewItemPresenter_Icon(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter)instance).Icon;
        }
        private void set_209_NavigationViewItemPresenter_Icon(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter)instance).Icon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_210_NavigationViewItemPresenter_InfoBadge(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter)instance).InfoBadge;
        }
        private void set_210_NavigationViewItemPresenter_InfoBadge(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter)instance).InfoBadge = (global::Microsoft.UI.Xaml.Controls.InfoBadge)Value;
        }
        private object get_211_NavigationViewItemPresenter_TemplateSettings(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter)instance).TemplateSettings;
        }
        private object get_212_NavigationViewItem_CompactPaneLength(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).CompactPaneLength;
        }
        private object get_213_NavigationViewItem_HasUnrealizedChildren(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).HasUnrealizedChildren;
        }
        private void set_213_NavigationViewItem_HasUnrealizedChildren(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).HasUnrealizedChildren = (bool)Value;
        }
        private object get_214_NavigationViewItem_Icon(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).Icon;
        }
        private void set_214_NavigationViewItem_Icon(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).Icon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_215_NavigationViewItem_InfoBadge(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).InfoBadge;
        }
        private void set_215_NavigationViewItem_InfoBadge(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).InfoBadge = (global::Microsoft.UI.Xaml.Controls.InfoBadge)Value;
        }
        private object get_216_NavigationViewItem_IsChildSelected(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsChildSelected;
        }
        private void set_216_NavigationViewItem_IsChildSelected(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsChildSelected = (bool)Value;
        }
        private object get_217_NavigationViewItem_IsExpanded(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsExpanded;
        }
        private void set_217_NavigationViewItem_IsExpanded(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsExpanded = (bool)Value;
        }
        private object get_218_NavigationViewItem_MenuItems(object instance)
        {
            return (global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItems;
        }
        private object get_219_NavigationViewItem_MenuItemsSource(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItemsSource;
        }
        private void set_219_NavigationViewItem_MenuItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItemsSource = (object)Value;
        }
        private object get_220_NavigationViewItem_SelectsOnInvoked(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).SelectsOnInvoked;
        }
        private void set_220_NavigationViewItem_SelectsOnInvoked(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).SelectsOnInvoked = (bool)Value;
        }
        private object get_221_NavIconHelper_Icon(object instance)
        {
            return(global::Miranda2.Helpers.NavIconHelper.GetIcon((global::Microsoft.UI.Xaml.DependencyObject)instance));
        }
        private void set_221_NavIconHelper_Icon(object instance, object Value)
        {
            global::Miranda2.Helpers.NavIconHelper.SetIcon((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Miranda2.Controls.NavIcon)Value);
        }
        private object get_222_Interaction_Behaviors(object instance)
        {
            return(global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)instance));
        }
        private void set_222_Interaction_Behaviors(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.Interaction.SetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.Xaml.Interactivity.BehaviorCollection)Value);
        }
        private object get_223_Trigger_Actions(object instance)
        {
            return((global::Microsoft.Xaml.Interactivity.Trigger)instance).Actions;
        }
        private object get_224_EventTriggerBehavior_EventName(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).EventName;
        }
        private void set_224_EventTriggerBehavior_EventName(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).EventName = (string)Value;
        }
        private object get_225_EventTriggerBehavior_SourceObject(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).SourceObject;
        }
        private void set_225_EventTriggerBehavior_SourceObject(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).SourceObject = (object)Value;
        }
        private object get_226_Behavior_AssociatedObject(object instance)
        {
            return((global::Microsoft.Xaml.Interactivity.Behavior)instance).AssociatedObject;
        }
        private object get_227_InvokeCommandAction_Command(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).Command;
        }
        private void set_227_InvokeCommandAction_Command(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).Command = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_228_InvokeCommandAction_CommandParameter(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).CommandParameter;
        }
        private void set_228_InvokeCommandAction_CommandParameter(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).CommandParameter = (object)Value;
        }
        private object get_229_InvokeCommandAction_InputConverter(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverter;
        }
        private void set_229_InvokeCommandAction_InputConverter(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Value;
        }
        private object get_230_InvokeCommandAction_InputConverterParameter(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterParameter;
        }
        private void set_230_InvokeCommandAction_InputConverterParameter(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterParameter = (object)Value;
        }
        private object get_231_InvokeCommandAction_InputConverterLanguage(object instance)
        {
            return((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterLanguage;
        }
        private void set_231_InvokeCommandAction_InputConverterLanguage(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterLanguage = (string)Value;
        }
        private object get_232_UniformGridLayout_MaximumRowsOrColumns(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MaximumRowsOrColumns;
        }
        private void set_232_UniformGridLayout_MaximumRowsOrColumns(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MaximumRowsOrColumns = (int)Value;
        }
        private object get_233_UniformGridLayout_Orientation(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).Orientation;
        }
        private void set_233_UniformGridLayout_Orientation(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_234_UniformGridLayout_ItemsJustification(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).ItemsJustification;
        }
        private void set_234_UniformGridLayout_ItemsJustification(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).ItemsJustification = (global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification)Value;
        }
        private object get_235_UniformGridLayout_ItemsStretch(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).ItemsStretch;
        }
        private void set_235_UniformGridLayout_ItemsStretch(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).ItemsStretch = (global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch)Value;
        }
        private object get_236_UniformGridLayout_MinColumnSpacing(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinColumnSpacing;
        }
        private void set_236_UniformGridLayout_MinColumnSpacing(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinColumnSpacing = (double)Value;
        }
        private object get_237_UniformGridLayout_MinItemHeight(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinItemHeight;
        }
        private void set_237_UniformGridLayout_MinItemHeight(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinItemHeight = (double)Value;
        }
        private object get_238_UniformGridLayout_MinItemWidth(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinItemWidth;
        }
        private void set_238_UniformGridLayout_MinItemWidth(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinItemWidth = (double)Value;
        }
        private object get_239_UniformGridLayout_MinRowSpacing(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinRowSpacing;
        }
        private void set_239_UniformGridLayout_MinRowSpacing(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance).MinRowSpacing = (double)Value;
        }
        private object get_240_AdditionalFeaturesPage_ViewModel(object instance)
        {
            return((global::Miranda2.Views.AdditionalFeaturesPage)instance).ViewModel;
        }
        private object get_241_ByZenmeLio_ViewModel(object instance)
        {
            return((global::Miranda2.Views.ConnectionDashboardViews.ByZenmeLio)instance).ViewModel;
        }
        private object get_242_ConnectionCtaPanel_ViewModel(object instance)
        {
            return((global::Miranda2.Views.ConnectionDashboardViews.ConnectionCtaPanel)instance).ViewModel;
        }
        private object get_243_CountryFlag_Code(object instance)
        {
            return((global::CountryFlag.CountryFlag)instance).Code;
        }
        private void set_243_CountryFlag_Code(object instance, object Value)
        {
            ((global::CountryFlag.CountryFlag)instance).Code = (string)Value;
        }
        private object get_244_ConnectionStatusPanel_ViewModel(object instance)
        {
            return((global::Miranda2.Views.ConnectionDashboardViews.ConnectionStatusPanel)instance).ViewModel;
        }
        private object get_245_MainBGAnimation_ViewModel(object instance)
        {
            return((global::Miranda2.Views.ConnectionDashboardViews.MainBGAnimation)instance).ViewModel;
        }
        private object get_246_MainButtonBackgroundAnimation_ViewModel(object instance)
        {
            return((global::Miranda2.Views.ConnectionDashboardViews.MainButtonBackgroundAnimation)instance).ViewModel;
        }
        private object get_247_MainButtonContent_ViewModel(object instance)
        {
            return((global::Miranda2.Views.ConnectionDashboardViews.MainButtonContent)instance).ViewModel;
        }
        private object get_248_DashboardConnectionStatusPanel_ViewModel(object instance)
        {
            return((global::Miranda2.Views.Dashboard.DashboardConnectionStatusPanel)instance).ViewModel;
        }
        private object get_249_VpnUsagePanel_ViewModel(object instance)
        {
            return((global::Miranda2.Views.Dashaboard.VpnUsagePanel)instance).ViewModel;
        }
        private object get_250_EnhancersDashboardTile_ViewModel(object instance)
        {
            return((global::Miranda2.Views.EnhancersViews.EnhancersDashboardTile)instance).ViewModel;
        }
        private object get_251_ProgressRing_IsActive(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsActive;
        }
        private void set_251_ProgressRing_IsActive(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsActive = (bool)Value;
        }
        private object get_252_ProgressRing_IsIndeterminate(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsIndeterminate;
        }
        private void set_252_ProgressRing_IsIndeterminate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsIndeterminate = (bool)Value;
        }
        private object get_253_ProgressRing_Maximum(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Maximum;
        }
        private void set_253_ProgressRing_Maximum(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Maximum = (double)Value;
        }
        private object get_254_ProgressRing_Minimum(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Minimum;
        }
        private void set_254_ProgressRing_Minimum(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Minimum = (double)Value;
        }
        private object get_255_ProgressRing_TemplateSettings(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).TemplateSettings;
        }
        private object get_256_ProgressRing_Value(object instance)
        {
            return((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Value;
        }
        private void set_256_ProgressRing_Value(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Value = (double)Value;
        }
        private object get_257_DashboardPage_ViewModel(object instance)
        {
            return((global::Miranda2.Views.Dashboard.DashboardPage)instance).ViewModel;
        }
        private object get_258_SKXamlCanvas_CanvasSize(object instance)
        {
            return((global::SkiaSharp.Views.Windows.SKXamlCanvas)instance).CanvasSize;
        }
        private object get_259_SKXamlCanvas_IgnorePixelScaling(object instance)
        {
            return((global::SkiaSharp.Views.Windows.SKXamlCanvas)instance).IgnorePixelScaling;
        }
        private void set_259_SKXamlCanvas_IgnorePixelScaling(object instance, object Value)
        {
            ((global::SkiaSharp.Views.Windows.SKXamlCanvas)instance).IgnorePixelScaling = (bool)Value;
        }
        private object get_260_SKXamlCanvas_Dpi(object instance)
        {
            return((global::SkiaSharp.Views.Windows.SKXamlCanvas)instance).Dpi;
        }
        private object get_261_SpeedTestPanel_ViewModel(object instance)
        {
            return((global::Miranda2.Views.Dashaboard.SpeedTestPanel)instance).ViewModel;
        }
        private object get_262_DebugMenuPage_ViewModel(object instance)
        {
            return((global::Miranda2.Views.DebugMenuPage)instance).ViewModel;
        }
        private object get_263_EnhancersPanel_ViewModel(object instance)
        {
            return((global::Miranda2.Views.EnhancersViews.EnhancersPanel)instance).ViewModel;
        }
        private object get_264_EnhancersTile_ViewModel(object instance)
        {
            return((global::Miranda2.Views.EnhancersViews.EnhancersTile)instance).ViewModel;
        }
        private object get_265_Implicit_ShowAnimations(object instance)
        {
            return(global::CommunityToolkit.WinUI.UI.Animations.Implicit.GetShowAnimations((global::Microsoft.UI.Xaml.UIElement)instance));
        }
        private void set_265_Implicit_ShowAnimations(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Animations.Implicit.SetShowAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_266_Implicit_HideAnimations(object instance)
        {
            return(global::CommunityToolkit.WinUI.UI.Animations.Implicit.GetHideAnimations((global::Microsoft.UI.Xaml.UIElement)instance));
        }
        private void set_266_Implicit_HideAnimations(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Animations.Implicit.SetHideAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_267_Implicit_Animations(object instance)
        {
            return(global::CommunityToolkit.WinUI.UI.Animations.Implicit.GetAnimations((global::Microsoft.UI.Xaml.UIElement)instance));
        }
        private void set_267_Implicit_Animations(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Animations.Implicit.SetAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_268_Animation_KeyFrames(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation<string, global::System.Numerics.Vector3>)instance).KeyFrames;
        }
        private void set_268_Animation_KeyFrames(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<string, global::System.Numerics.Vector3>)instance).KeyFrames = (global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)Value;
        }
        private object get_269_Animation_Duration(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Duration;
        }
        private void set_269_Animation_Duration(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Duration = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_270_Animation_From(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation<string, global::System.Numerics.Vector3>)instance).From;
        }
        private void set_270_Animation_From(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<string, global::System.Numerics.Vector3>)instance).From = (string)Value;
        }
        private object get_271_Animation_To(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation<string, global::System.Numerics.Vector3>)instance).To;
        }
        private void set_271_Animation_To(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<string, global::System.Numerics.Vector3>)instance).To = (string)Value;
        }
        private object get_272_ImplicitAnimation_ImplicitTarget(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<string, global::System.Numerics.Vector3>)instance).ImplicitTarget;
        }
        private void set_272_ImplicitAnimation_ImplicitTarget(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<string, global::System.Numerics.Vector3>)instance).ImplicitTarget = (string)Value;
        }
        private object get_273_Animation_Delay(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Delay;
        }
        private void set_273_Animation_Delay(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Delay = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_274_Animation_EasingType(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingType;
        }
        private void set_274_Animation_EasingType(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingType = (global::System.Nullable<global::CommunityToolkit.WinUI.UI.Animations.EasingType>)Value;
        }
        private object get_275_Animation_EasingMode(object instance)
        {
            return((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingMode;
        }
    }
}
#pragma warning restore 1591
