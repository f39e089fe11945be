#pragma warning disable 1591

#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace Miranda2.Views.Dashaboard {
    
    
    /// <summary>
    /// SpeedTestPanel
    /// </summary>
    [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IUIElementOverrides")]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ElraTorVtableClasses.Miranda2_Views_ShortcutsViews_StreamingPanelWinRTTypeDetails))]
    public sealed class SpeedTestPanel : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        private global::SkiaSharp.Views.Windows.SKXamlCanvas SpeedChartCanvas;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        private bool _contentLoaded;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        private ISpeedTestPanel_Bindings Bindings;

        /// <summary>
        /// SpeedTestPanel Constructor
        /// </summary>
        public SpeedTestPanel()
        {
            this.InitializeComponent();
            ViewModel = App.GetService<Miranda2.ViewModels.Dashboard.SpeedTestViewModel>();
            ViewModel.OnDownloadSpeedUpdated += (_) => SpeedChartCanvas.Invalidate();
            ViewModel.OnUploadSpeedUpdated += (_) => SpeedChartCanvas.Invalidate();
        }

        /// <summary>
        /// SpeedTestPanel ViewModel
        /// </summary>
        public Miranda2.ViewModels.Dashboard.SpeedTestViewModel ViewModel { get; }


        private void OnPaintSurface(object sender, SkiaSharp.Views.Windows.SKPaintSurfaceEventArgs e)
        {
            var canvas = e.Surface.Canvas;
            canvas.Clear(SkiaSharp.SKColors.Transparent);

            var maxDownload = ViewModel.DownloadSpeedValues.Count > 0 ? (float)ViewModel.DownloadSpeedValues.Max() : 0;
            var maxUpload = ViewModel.UploadSpeedValues.Count > 0 ? (float)ViewModel.UploadSpeedValues.Max() : 0;

            var maxSpeed = Math.Max(maxDownload, maxUpload);

            if (maxSpeed <= 0)
                return;

            DrawSmoothCurve(canvas, e.Info.Width, e.Info.Height, ViewModel.DownloadSpeedValues, SkiaSharp.SKColors.Cyan, maxSpeed);
            DrawSmoothCurve(canvas, e.Info.Width, e.Info.Height, ViewModel.UploadSpeedValues, SkiaSharp.SKColors.Lime, maxSpeed);
        }

        private void DrawSmoothCurve(SkiaSharp.SKCanvas canvas, int width, int height, IList<double> speedValues, SkiaSharp.SKColor lineColor, float maxSpeed)
        {
            if (speedValues.Count < 2) return;

            using var gradientPaint = new SkiaSharp.SKPaint
            {
                Style = SkiaSharp.SKPaintStyle.Stroke,
                StrokeWidth = 3,
                IsAntialias = true
            };

            var gradient = SkiaSharp.SKShader.CreateLinearGradient(
                new SkiaSharp.SKPoint(0, 0),
                new SkiaSharp.SKPoint(width, 0),
                new[] { lineColor.WithAlpha(128), lineColor },
                null,
                SkiaSharp.SKShaderTileMode.Clamp);

            gradientPaint.Shader = gradient;
            gradientPaint.ImageFilter = SkiaSharp.SKImageFilter.CreateDropShadow(0, 0, 15, 15, lineColor.WithAlpha(128));

            float padding = 32;
            float chartWidth = width - 2 * padding;
            float chartHeight = height - 2 * padding;
            float step = chartWidth / (speedValues.Count - 1);
            var path = new SkiaSharp.SKPath();

            // Move to the first point
            float x = padding;
            float y = height - padding - (float)speedValues[0] / maxSpeed * chartHeight;
            path.MoveTo(x, y);

            // Smooth curve
            for (int i = 1; i < speedValues.Count - 2; i++)
            {
                float x0 = padding + (i - 1) * step;
                float y0 = height - padding - (float)speedValues[i - 1] / maxSpeed * chartHeight;
                float x1 = padding + i * step;
                float y1 = height - padding - (float)speedValues[i] / maxSpeed * chartHeight;
                float x2 = padding + (i + 1) * step;
                float y2 = height - padding - (float)speedValues[i + 1] / maxSpeed * chartHeight;
                float x3 = padding + (i + 2) * step;
                float y3 = height - padding - (float)speedValues[i + 2] / maxSpeed * chartHeight;

                for (float t = 0; t < 1.0f; t += 0.01f)
                {
                    float t2 = t * t;
                    float t3 = t2 * t;
                    float controlX = 0.5f * ((2 * x1) + ((-x0 + x2) * t) + ((2 * x0 - 5 * x1 + 4 * x2 - x3) * t2) + ((-x0 + 3 * x1 - 3 * x2 + x3) * t3));
                    float controlY = 0.5f * ((2 * y1) + ((-y0 + y2) * t) + ((2 * y0 - 5 * y1 + 4 * y2 - y3) * t2) + ((-y0 + 3 * y1 - 3 * y2 + y3) * t3));
                    path.LineTo(controlX, controlY);
                }
            }

            // Line to the last point
            var lastIndex = speedValues.Count - 1;
            float lastX = padding + lastIndex * step;
            float lastY = height - padding - (float)speedValues[lastIndex] / maxSpeed * chartHeight;
            path.LineTo(lastX, lastY);

            canvas.DrawPath(path, gradientPaint);
        }

        /// <summary>
        /// Initializes the component by loading the XAML file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Views/Dashaboard/SpeedTestPanel.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 3:
                this.SpeedChartCanvas = global::WinRT.CastExtensions.As<global::SkiaSharp.Views.Windows.SKXamlCanvas>(target);
                this.SpeedChartCanvas.PaintSurface += this.OnPaintSurface;
                break;
            default:
                break;
            }
            this._contentLoaded = true;
        }

        /// <summary>
        /// GetBindingConnector(int connectionId, object target) is an internal method implemented to help
        /// associate x:Bind'd event handlers with the loaded object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
            switch(connectionId)
            {
            case 1:
                {
                    global::Microsoft.UI.Xaml.Controls.Page element1 = (global::Microsoft.UI.Xaml.Controls.Page)target;
                    SpeedTestPanel_obj1_Bindings bindings = new SpeedTestPanel_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    bindings.SetConverterLookupRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 23:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element23 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    SpeedTestPanel_obj23_Bindings bindings = new SpeedTestPanel_obj23_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element23.DataContext);
                    element23.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element23, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element23, bindings);
                }
                break;
            default:
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// XamlBindingSetters
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class XamlBindingSetters {
        
            public static void Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(global::Microsoft.UI.Xaml.Controls.TextBlock obj, string value, string targetNullValue) {
                if (value == null && targetNullValue != null) {
                    value = targetNullValue;
                }
                obj.Text = value ?? global::System.String.Empty;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(global::Microsoft.UI.Xaml.Controls.ContentControl obj, object value, string targetNullValue) {
                if (value == null && targetNullValue != null) {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(object), targetNullValue);
                }
                obj.Content = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Control_Background(global::Microsoft.UI.Xaml.Controls.Control obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue) {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                obj.Background = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase obj, global::System.Windows.Input.ICommand value, string targetNullValue) {
                if (value == null && targetNullValue != null) {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.Command = value;
            }
            public static void Set_Microsoft_UI_Xaml_UIElement_Visibility(global::Microsoft.UI.Xaml.UIElement obj, global::Microsoft.UI.Xaml.Visibility value) {
                obj.Visibility = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(global::Microsoft.UI.Xaml.Controls.ItemsControl obj, object value, string targetNullValue) {
                if (value == null && targetNullValue != null) {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(object), targetNullValue);
                }
                obj.ItemsSource = value;
            }
            public static void Set_Microsoft_UI_Xaml_UIElement_Opacity(global::Microsoft.UI.Xaml.UIElement obj, double value) {
                obj.Opacity = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Image_Source(global::Microsoft.UI.Xaml.Controls.Image obj, global::Microsoft.UI.Xaml.Media.ImageSource value, string targetNullValue) {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.ImageSource)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.ImageSource), targetNullValue);
                }
                obj.Source = value;
            }
        }

        /// <summary>
        /// SpeedTestPanel_obj23_Bindings
        /// </summary>
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ElraTorVtableClasses.Miranda2_Views_SettingsViews_DevicesPage_DevicesPage_obj22_BindingsWinRTTypeDetails))]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private class SpeedTestPanel_obj23_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, ISpeedTestPanel_Bindings
        {
            private global::Miranda2.Models.SpeedTestFeature dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (int)(1 << 31);
            private const int DATA_CHANGED = (int)(1 << 30);
            private bool removedDataContextHandler = false;
            
            private global::System.WeakReference obj23;
            private global::Microsoft.UI.Xaml.Controls.Image obj24;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj25;
            
            public SpeedTestPanel_obj23_Bindings() {
            }
            public void Connect(int connectionId, object target) {
                switch(connectionId) {
                    case 23:
                        this.obj23 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target));
                        break;
                    case 24:
                        this.obj24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target);
                        break;
                    case 25:
                        this.obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target) {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }
            
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args) {
                if (this.SetDataRoot(args.NewValue)) {
                    this.Update();
                }
            }
            
            public bool ProcessBinding(uint phase) {
                throw new global::System.NotSupportedException();
            }
            
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args) {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            
            public void ResetTemplate() {
                this.Recycle();
            }
            
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase) {
                nextPhase = -1;
                if (phase == 0) {
                    nextPhase = -1;
                    this.SetDataRoot(item);
                    if (!removedDataContextHandler) {
                        removedDataContextHandler = true;
                        global::Microsoft.UI.Xaml.Controls.StackPanel element = this.obj23.Target as global::Microsoft.UI.Xaml.Controls.StackPanel;
                        if (element != null) {
                            element.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }
                Update_(global::WinRT.CastExtensions.As<global::Miranda2.Models.SpeedTestFeature>(item), 1 << phase);
            }
            
            public void Recycle() {
            }
            
            public void Initialize() {
                if (!this.initialized) {
                    this.Update();
                }
            }
            
            public void Update() {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }
            
            public void StopTracking() {
            }
            
            public void DisconnectUnloadedObject(int connectionId){
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            
            // Data roots
            
            public bool SetDataRoot(object newDataRoot) {
                if (newDataRoot != null) {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Miranda2.Models.SpeedTestFeature>(newDataRoot);
                    return true;
                }
                return false;
            }
            
            // Update methods
            
            private void Update_(global::Miranda2.Models.SpeedTestFeature obj, int phase) {
                if (obj != null) {
                    if((phase & ( (1 << 0) | NOT_PHASED )) != 0) {
                        this.Update_Icon(obj.Icon, phase);
                        this.Update_Name(obj.Name, phase);
                    }
                }
            }
            private void Update_Icon(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj24, (global::Microsoft.UI.Xaml.Media.ImageSource)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.ImageSource), obj), null);
                }
            }
            private void Update_Name(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj25, obj, null);
                }
            }
        }

        /// <summary>
        /// SpeedTestPanel_obj1_Bindings
        /// </summary>
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.ElraTorVtableClasses.Miranda2_Views_EnhancersViews_EnhancersTile_EnhancersTile_obj1_BindingsWinRTTypeDetails))]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private class SpeedTestPanel_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, ISpeedTestPanel_Bindings
        {
            private SpeedTestPanel dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (int)(1 << 31);
            private const int DATA_CHANGED = (int)(1 << 30);
            
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj2;
            private global::Microsoft.UI.Xaml.Controls.Button obj4;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj5;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj6;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj7;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj8;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj9;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj10;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj11;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj12;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj13;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj14;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj15;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj16;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj17;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj18;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj19;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj20;
            private global::Microsoft.UI.Xaml.Controls.ItemsControl obj21;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj26;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj27;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj28;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj29;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj30;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj31;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj32;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj33;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj34;
            
            private SpeedTestPanel_obj1_BindingsTracking bindingsTracking;
            
            public SpeedTestPanel_obj1_Bindings() {
                this.bindingsTracking = new SpeedTestPanel_obj1_BindingsTracking(this);
            }
            public void Connect(int connectionId, object target) {
                switch(connectionId) {
                    case 2:
                        this.obj2 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 4:
                        this.obj4 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 5:
                        this.obj5 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 6:
                        this.obj6 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 7:
                        this.obj7 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 8:
                        this.obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 9:
                        this.obj9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 10:
                        this.obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 11:
                        this.obj11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 12:
                        this.obj12 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 13:
                        this.obj13 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 14:
                        this.obj14 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 15:
                        this.obj15 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 16:
                        this.obj16 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 17:
                        this.obj17 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 18:
                        this.obj18 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 19:
                        this.obj19 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 20:
                        this.obj20 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 21:
                        this.obj21 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsControl>(target);
                        break;
                    case 26:
                        this.obj26 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 27:
                        this.obj27 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 28:
                        this.obj28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 29:
                        this.obj29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 30:
                        this.obj30 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 31:
                        this.obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 32:
                        this.obj32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 33:
                        this.obj33 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 34:
                        this.obj34 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target) {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }
            
            public void Initialize() {
                if (!this.initialized) {
                    this.Update();
                }
            }
            
            public void Update() {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }
            
            public void StopTracking() {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }
            
            public void DisconnectUnloadedObject(int connectionId){
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            
            // Data roots
            
            public bool SetDataRoot(object newDataRoot) {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null) {
                    this.dataRoot = global::WinRT.CastExtensions.As<SpeedTestPanel>(newDataRoot);
                    return true;
                }
                return false;
            }
            
            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data) {
                this.Initialize();
            }
            
            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data) {
                this.Initialize();
            }
            
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement) {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
            
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key) {
                if(this.localResources == null) {
                    this.converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement dataRoot);
                    this.localResources = dataRoot.Resources;
                    // Once we have the top XAML root's resources, we can release the reference to it.
                    this.converterLookupRoot = null;
                }
                
                return (global::Microsoft.UI.Xaml.Data.IValueConverter)(this.localResources.ContainsKey(key) ? this.localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            
            // Update methods
            
            private void Update_(SpeedTestPanel obj, int phase) {
                if (obj != null) {
                    if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                        this.Update_ViewModel(obj.ViewModel, phase);
                    }
                }
                this.Update_Miranda2_App_CurrentApp(global::Miranda2.App.CurrentApp, phase);
            }
            private void Update_Miranda2_App_CurrentApp(global::Miranda2.App obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_Miranda2_App_CurrentApp(obj);
                if (obj != null) {
                    if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                        this.Update_Miranda2_App_CurrentApp_Locale(obj.Locale, phase);
                    }
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale(global::Locale obj, int phase) {
                if (obj != null) {
                    if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestTitle(obj.DashboardSpeedTestTitle, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkType(obj.DashboardSpeedTestNetworkType, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkIp(obj.DashboardSpeedTestNetworkIp, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkServer(obj.DashboardSpeedTestNetworkServer, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkName(obj.DashboardSpeedTestNetworkName, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkSecurity(obj.DashboardSpeedTestNetworkSecurity, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkConnectionStatus(obj.DashboardSpeedTestNetworkConnectionStatus, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkConnectionOn(obj.DashboardSpeedTestNetworkConnectionOn, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkConnectionOff(obj.DashboardSpeedTestNetworkConnectionOff, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestConnectionQualityPoorHint(obj.DashboardSpeedTestConnectionQualityPoorHint, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestUpload(obj.DashboardSpeedTestUpload, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestSpeedMbps(obj.DashboardSpeedTestSpeedMbps, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestDownload(obj.DashboardSpeedTestDownload, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestPing(obj.DashboardSpeedTestPing, phase);
                        this.Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestPingMs(obj.DashboardSpeedTestPingMs, phase);
                    }
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestTitle(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj2, obj, null);
                }
            }
            private void Update_ViewModel(global::Miranda2.ViewModels.Dashboard.SpeedTestViewModel obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ViewModel(obj);
                if (obj != null) {
                    if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                        this.Update_ViewModel_SpeedTestFinished(obj.SpeedTestFinished, phase);
                    }
                    if((phase & ( (1 << 0) | NOT_PHASED )) != 0) {
                        this.Update_ViewModel_ToggleSpeedTestCommand(obj.ToggleSpeedTestCommand, phase);
                    }
                    if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                        this.Update_ViewModel_ShowConnectionQuality(obj.ShowConnectionQuality, phase);
                        this.Update_ViewModel_NetworkInterfaceType(obj.NetworkInterfaceType, phase);
                        this.Update_ViewModel_ConnectionInfoPanelViewModel(obj.ConnectionInfoPanelViewModel, phase);
                        this.Update_ViewModel_NetworkName(obj.NetworkName, phase);
                        this.Update_ViewModel_WifiProtectionType(obj.WifiProtectionType, phase);
                        this.Update_ViewModel_ConnectionQuality(obj.ConnectionQuality, phase);
                        this.Update_ViewModel_Features(obj.Features, phase);
                        this.Update_ViewModel_UploadSpeed(obj.UploadSpeed, phase);
                        this.Update_ViewModel_DownloadSpeed(obj.DownloadSpeed, phase);
                        this.Update_ViewModel_Ping(obj.Ping, phase);
                    }
                }
            }
            private void Update_ViewModel_SpeedTestFinished(bool obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj4, LookupConverter("ButtonTextConverter").Convert(obj,typeof(object), null, null), null);
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_Background(this.obj4, (Microsoft.UI.Xaml.Media.Brush)LookupConverter("BoolToSpeedtestBrushConverter").Convert(obj,typeof(Microsoft.UI.Xaml.Media.Brush), null, null), null);
                }
            }
            private void Update_ViewModel_ToggleSpeedTestCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj4, obj, null);
                }
            }
            private void Update_ViewModel_ShowConnectionQuality(bool obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj5, (Microsoft.UI.Xaml.Visibility)LookupConverter("BoolToVis").Convert(obj,typeof(Microsoft.UI.Xaml.Visibility), null, null));
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkType(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj6, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_NetworkInterfaceType(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj7, obj, null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkIp(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj8, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_ConnectionInfoPanelViewModel(global::Miranda2.ViewModels.ConnectionInfoPanelViewModel obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ViewModel_ConnectionInfoPanelViewModel(obj);
                if (obj != null) {
                    if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                        this.Update_ViewModel_ConnectionInfoPanelViewModel_Ip(obj.Ip, phase);
                        this.Update_ViewModel_ConnectionInfoPanelViewModel_IsDisconnected(obj.IsDisconnected, phase);
                        this.Update_ViewModel_ConnectionInfoPanelViewModel_ConnectedShortcutTitle(obj.ConnectedShortcutTitle, phase);
                        this.Update_ViewModel_ConnectionInfoPanelViewModel_IsConnected(obj.IsConnected, phase);
                    }
                }
            }
            private void Update_ViewModel_ConnectionInfoPanelViewModel_Ip(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj9, obj, null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkServer(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj10, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_ConnectionInfoPanelViewModel_IsDisconnected(bool obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj10, (Microsoft.UI.Xaml.Visibility)LookupConverter("InvBoolToVis").Convert(obj,typeof(Microsoft.UI.Xaml.Visibility), null, null));
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj18, (Microsoft.UI.Xaml.Visibility)LookupConverter("BoolToVis").Convert(obj,typeof(Microsoft.UI.Xaml.Visibility), null, null));
                }
            }
            private void Update_ViewModel_ConnectionInfoPanelViewModel_ConnectedShortcutTitle(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj11, obj, null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkName(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj12, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_NetworkName(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj13, obj, null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkSecurity(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj14, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_WifiProtectionType(global::Utils.NetworkInterfaceInfo.WiFiAuthAlgorithm obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj15, (string)LookupConverter("WiFiAuthAlgorithmToProtocolTextConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkConnectionStatus(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj16, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkConnectionOn(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj17, obj, null);
                }
            }
            private void Update_ViewModel_ConnectionInfoPanelViewModel_IsConnected(bool obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj17, (Microsoft.UI.Xaml.Visibility)LookupConverter("BoolToVis").Convert(obj,typeof(Microsoft.UI.Xaml.Visibility), null, null));
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestNetworkConnectionOff(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj18, obj, null);
                }
            }
            private void Update_ViewModel_ConnectionQuality(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj19, obj, null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestConnectionQualityPoorHint(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj20, obj, null);
                }
            }
            private void Update_ViewModel_Features(global::System.Collections.ObjectModel.ObservableCollection<global::Miranda2.Models.SpeedTestFeature> obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Features(obj);
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj20, (Microsoft.UI.Xaml.Visibility)LookupConverter("InvCollectionToVis").Convert(obj,typeof(Microsoft.UI.Xaml.Visibility), null, null));
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj21, obj, null);
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj21, (Microsoft.UI.Xaml.Visibility)LookupConverter("CollectionToVis").Convert(obj,typeof(Microsoft.UI.Xaml.Visibility), null, null));
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestUpload(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj26, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_UploadSpeed(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj27, obj, null);
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj27, (double)LookupConverter("SpeedToOpacity").Convert(obj,typeof(double), null, null));
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj28, (double)LookupConverter("SpeedToOpacity").Convert(obj,typeof(double), null, null));
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestSpeedMbps(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj28, obj, null);
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj31, obj, null);
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestDownload(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj29, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_DownloadSpeed(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj30, obj, null);
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj30, (double)LookupConverter("SpeedToOpacity").Convert(obj,typeof(double), null, null));
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj31, (double)LookupConverter("SpeedToOpacity").Convert(obj,typeof(double), null, null));
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestPing(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj32, (string)LookupConverter("UpperCaseConverter").Convert(obj,typeof(string), null, null), null);
                }
            }
            private void Update_ViewModel_Ping(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj33, obj, null);
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj33, (double)LookupConverter("SpeedToOpacity").Convert(obj,typeof(double), null, null));
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj34, (double)LookupConverter("SpeedToOpacity").Convert(obj,typeof(double), null, null));
                }
            }
            private void Update_Miranda2_App_CurrentApp_Locale_DashboardSpeedTestPingMs(string obj, int phase) {
                if((phase & ( (1 << 0) | NOT_PHASED | DATA_CHANGED )) != 0) {
                    SpeedTestPanel.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj34, obj, null);
                }
            }
        
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class SpeedTestPanel_obj1_BindingsTracking
            {
                global::System.WeakReference<SpeedTestPanel.SpeedTestPanel_obj1_Bindings> weakRefToBindingObj;
                
                public SpeedTestPanel_obj1_BindingsTracking(SpeedTestPanel_obj1_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<SpeedTestPanel.SpeedTestPanel_obj1_Bindings>(obj);
                }
                
                public SpeedTestPanel_obj1_Bindings TryGetBindingObject()
                {
                    SpeedTestPanel_obj1_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_Miranda2_App_CurrentApp(null);
                    UpdateChildListeners_ViewModel(null);
                    UpdateChildListeners_ViewModel_ConnectionInfoPanelViewModel(null);
                    UpdateChildListeners_ViewModel_Features(null);
                }
                
                public void PropertyChanged_Miranda2_App_CurrentApp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SpeedTestPanel.SpeedTestPanel_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Miranda2.App sourceObj = sender as global::Miranda2.App;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (sourceObj != null)
                                bindings.Update_Miranda2_App_CurrentApp_Locale(sourceObj.Locale, DATA_CHANGED);
                        }
                        else if (propName == "Locale")
                        {
                            if (sourceObj != null)
                                bindings.Update_Miranda2_App_CurrentApp_Locale(sourceObj.Locale, DATA_CHANGED);
                        }
                    }
                }
                
                public void UpdateChildListeners_Miranda2_App_CurrentApp(global::Miranda2.App obj)
                {
                    if (obj != cache_Miranda2_App_CurrentApp)
                    {
                        if (cache_Miranda2_App_CurrentApp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Miranda2_App_CurrentApp).PropertyChanged -= PropertyChanged_Miranda2_App_CurrentApp;
                            cache_Miranda2_App_CurrentApp = null;
                        }
                        if (obj != null)
                        {
                            cache_Miranda2_App_CurrentApp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Miranda2_App_CurrentApp).PropertyChanged += PropertyChanged_Miranda2_App_CurrentApp;
                        }
                    }
                }
            
                public void PropertyChanged_ViewModel(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SpeedTestPanel.SpeedTestPanel_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Miranda2.ViewModels.Dashboard.SpeedTestViewModel sourceObj = sender as global::Miranda2.ViewModels.Dashboard.SpeedTestViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (sourceObj != null)
                            {
                                bindings.Update_ViewModel_SpeedTestFinished(sourceObj.SpeedTestFinished, DATA_CHANGED);
                                bindings.Update_ViewModel_ShowConnectionQuality(sourceObj.ShowConnectionQuality, DATA_CHANGED);
                                bindings.Update_ViewModel_NetworkInterfaceType(sourceObj.NetworkInterfaceType, DATA_CHANGED);
                                bindings.Update_ViewModel_ConnectionInfoPanelViewModel(sourceObj.ConnectionInfoPanelViewModel, DATA_CHANGED);
                                bindings.Update_ViewModel_NetworkName(sourceObj.NetworkName, DATA_CHANGED);
                                bindings.Update_ViewModel_WifiProtectionType(sourceObj.WifiProtectionType, DATA_CHANGED);
                                bindings.Update_ViewModel_ConnectionQuality(sourceObj.ConnectionQuality, DATA_CHANGED);
                                bindings.Update_ViewModel_Features(sourceObj.Features, DATA_CHANGED);
                                bindings.Update_ViewModel_UploadSpeed(sourceObj.UploadSpeed, DATA_CHANGED);
                                bindings.Update_ViewModel_DownloadSpeed(sourceObj.DownloadSpeed, DATA_CHANGED);
                                bindings.Update_ViewModel_Ping(sourceObj.Ping, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "SpeedTestFinished":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_SpeedTestFinished(sourceObj.SpeedTestFinished, DATA_CHANGED);
                                    break;
                                case "ShowConnectionQuality":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ShowConnectionQuality(sourceObj.ShowConnectionQuality, DATA_CHANGED);
                                    break;
                                case "NetworkInterfaceType":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_NetworkInterfaceType(sourceObj.NetworkInterfaceType, DATA_CHANGED);
                                    break;
                                case "ConnectionInfoPanelViewModel":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ConnectionInfoPanelViewModel(sourceObj.ConnectionInfoPanelViewModel, DATA_CHANGED);
                                    break;
                                case "NetworkName":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_NetworkName(sourceObj.NetworkName, DATA_CHANGED);
                                    break;
                                case "WifiProtectionType":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_WifiProtectionType(sourceObj.WifiProtectionType, DATA_CHANGED);
                                    break;
                                case "ConnectionQuality":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ConnectionQuality(sourceObj.ConnectionQuality, DATA_CHANGED);
                                    break;
                                case "Features":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_Features(sourceObj.Features, DATA_CHANGED);
                                    break;
                                case "UploadSpeed":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_UploadSpeed(sourceObj.UploadSpeed, DATA_CHANGED);
                                    break;
                                case "DownloadSpeed":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_DownloadSpeed(sourceObj.DownloadSpeed, DATA_CHANGED);
                                    break;
                                case "Ping":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_Ping(sourceObj.Ping, DATA_CHANGED);
                                    break;
                            }
                        }
                    }
                }
                
                public void UpdateChildListeners_ViewModel(global::Miranda2.ViewModels.Dashboard.SpeedTestViewModel obj)
                {
                    if (obj != cache_ViewModel)
                    {
                        if (cache_ViewModel != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel).PropertyChanged -= PropertyChanged_ViewModel;
                            cache_ViewModel = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel).PropertyChanged += PropertyChanged_ViewModel;
                        }
                    }
                }
            
                public void PropertyChanged_ViewModel_ConnectionInfoPanelViewModel(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SpeedTestPanel.SpeedTestPanel_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Miranda2.ViewModels.ConnectionInfoPanelViewModel sourceObj = sender as global::Miranda2.ViewModels.ConnectionInfoPanelViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (sourceObj != null)
                            {
                                bindings.Update_ViewModel_ConnectionInfoPanelViewModel_Ip(sourceObj.Ip, DATA_CHANGED);
                                bindings.Update_ViewModel_ConnectionInfoPanelViewModel_IsDisconnected(sourceObj.IsDisconnected, DATA_CHANGED);
                                bindings.Update_ViewModel_ConnectionInfoPanelViewModel_ConnectedShortcutTitle(sourceObj.ConnectedShortcutTitle, DATA_CHANGED);
                                bindings.Update_ViewModel_ConnectionInfoPanelViewModel_IsConnected(sourceObj.IsConnected, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Ip":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ConnectionInfoPanelViewModel_Ip(sourceObj.Ip, DATA_CHANGED);
                                    break;
                                case "IsDisconnected":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ConnectionInfoPanelViewModel_IsDisconnected(sourceObj.IsDisconnected, DATA_CHANGED);
                                    break;
                                case "ConnectedShortcutTitle":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ConnectionInfoPanelViewModel_ConnectedShortcutTitle(sourceObj.ConnectedShortcutTitle, DATA_CHANGED);
                                    break;
                                case "IsConnected":
                                    if (sourceObj != null)
                                        bindings.Update_ViewModel_ConnectionInfoPanelViewModel_IsConnected(sourceObj.IsConnected, DATA_CHANGED);
                                    break;
                            }
                        }
                    }
                }
                
                public void UpdateChildListeners_ViewModel_ConnectionInfoPanelViewModel(global::Miranda2.ViewModels.ConnectionInfoPanelViewModel obj)
                {
                    if (obj != cache_ViewModel_ConnectionInfoPanelViewModel)
                    {
                        if (cache_ViewModel_ConnectionInfoPanelViewModel != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_ConnectionInfoPanelViewModel).PropertyChanged -= PropertyChanged_ViewModel_ConnectionInfoPanelViewModel;
                            cache_ViewModel_ConnectionInfoPanelViewModel = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel_ConnectionInfoPanelViewModel = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_ConnectionInfoPanelViewModel).PropertyChanged += PropertyChanged_ViewModel_ConnectionInfoPanelViewModel;
                        }
                    }
                }
            
                public void PropertyChanged_ViewModel_Features(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SpeedTestPanel.SpeedTestPanel_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                    }
                }
                
                public void CollectionChanged_ViewModel_Features(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::Miranda2.Views.Dashaboard.SpeedTestPanel.SpeedTestPanel_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                    }
                }
                
                public void UpdateChildListeners_ViewModel_Features(global::System.Collections.ObjectModel.ObservableCollection<global::Miranda2.Models.SpeedTestFeature> obj)
                {
                    if (obj != cache_ViewModel_Features)
                    {
                        if (cache_ViewModel_Features != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_Features).PropertyChanged -= PropertyChanged_ViewModel_Features;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_ViewModel_Features).CollectionChanged -= CollectionChanged_ViewModel_Features;
                            cache_ViewModel_Features = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel_Features = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_Features).PropertyChanged += PropertyChanged_ViewModel_Features;    
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_ViewModel_Features).CollectionChanged += CollectionChanged_ViewModel_Features;
                        }
                    }
                }
                
                App cache_Miranda2_App_CurrentApp;
                Miranda2.ViewModels.Dashboard.SpeedTestViewModel cache_ViewModel;
                Miranda2.ViewModels.ConnectionInfoPanelViewModel cache_ViewModel_ConnectionInfoPanelViewModel;
                System.Collections.ObjectModel.ObservableCollection<Miranda2.Models.SpeedTestFeature> cache_ViewModel_Features;
            }
        }

        /// <summary>
        /// ISpeedTestPanel_Bindings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2411")]
        private interface ISpeedTestPanel_Bindings
        {
            /// <summary>
            /// Initialize
            /// </summary>
            void Initialize();

            /// <summary>
            /// Update
            /// </summary>
            void Update();
 
            /// <summary>
            /// StopTracking
            /// </summary>
            void StopTracking();

            /// <summary>
            /// DisconnectUnloadedObject
            /// </summary>
            void DisconnectUnloadedObject(int connectionId);
        }
        private interface ISpeedTestPanel_BindingsScopeConnector
        {
            global::System.WeakReference Parent { get; set; }
            
            bool ContainsElement(int connectionId);
            
            void RegisterForElementConnection(int connectionId, global::Microsoft.UI.Xaml.Markup.IComponentConnector connector);
        }
    }
}
