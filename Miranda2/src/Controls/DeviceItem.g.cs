namespace Miranda2.Controls
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.19041")]
    public sealed partial class DeviceItem : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// DeviceItem
        /// </summary>
        public DeviceItem()
        {
            this.InitializeComponent();
        }

        public string DeviceType
        {
            get
            {
                 return (string)GetValue(DeviceTypeProperty); 
            }
            set
            {
                 SetValue(DeviceTypeProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty DeviceTypeProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("DeviceType", typeof(string), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata("Default" , new global::Microsoft.UI.Xaml.PropertyChangedCallback(ChangeDeviceItem)));
        private static void ChangeDeviceItem(global::Microsoft.UI.Xaml.DependencyObject source , global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            string newValue = (e.NewValue is System.String ? (System.String)e.NewValue : default);
            if (newValue == "Default")
            {
                newValue = "WinDevice";
            }
            ((source as global::Miranda2.Controls.DeviceItem).DeviceImage as global::Microsoft.UI.Xaml.Controls.Image).Source = new global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new global::System.Uri("ms-appx:///Assets/" + PlatformToType(newValue) + ".png"));
        }

        private static string PlatformToType(string platform)
        {
            switch (platform)
            {
                case "iOS":
                case "iOs":
                case "ios":
                    return "IOsDevice";
                case "macos":
                case "macOs":
                case "Macos":
                case "MacOs":
                    return "MacOsDevice";
                case "windows":
                case "Windows":
                    return "WinDevice";
                case "android":
                case "Android":
                    return "AndroidDevice";
                case "appletv":
                case "apple-tv":
                case "tvos":
                case "tvOS":
                    return "AppleTvDevice";
                case "android-tv":
                case "androidtv":
                case "AndroidTv":
                    return "AndroidTvDevice";
                case "router":
                case "Router":
                    return "RouterDevice";
                // Other:
                default:
                    return "WinDevice";
            }
        }

        public string DeviceName
        {
            get
            {
                 return (string)GetValue(DeviceNameProperty); 
            }
            set
            {
                 SetValue(DeviceNameProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty DeviceNameProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("DeviceName", typeof(string), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata("Unknown" ));
        public string UnlinkContent
        {
            get
            {
                 return (string)GetValue(UnlinkContentProperty); 
            }
            set
            {
                 SetValue(UnlinkContentProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty UnlinkContentProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("UnlinkContent", typeof(string), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata(null , new global::Microsoft.UI.Xaml.PropertyChangedCallback(ChangeUnlinkContent)));
        private static void ChangeUnlinkContent(global::Microsoft.UI.Xaml.DependencyObject source , global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            var value = e.NewValue as string;
            if (string.IsNullOrEmpty(value))
            {
                (((source as global::Miranda2.Controls.DeviceItem).deviceUnlink) as global::Microsoft.UI.Xaml.Controls.Button).Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
                (((source as global::Miranda2.Controls.DeviceItem).currentDevice) as global::Microsoft.UI.Xaml.Controls.TextBlock).Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        }

        public global::System.Windows.Input.ICommand Unlink
        {
            get
            {
                 return (global::System.Windows.Input.ICommand)GetValue(UnnlinkProperty); 
            }
            set
            {
                 SetValue(UnnlinkProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty UnnlinkProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("Unlink", typeof(global::System.Windows.Input.ICommand), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata(null ));
        public object CommandParameter
        {
            get
            {
                 return GetValue(CommandParameterProperty); 
            }
            set
            {
                 SetValue(CommandParameterProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty CommandParameterProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("CommandParameter", typeof(object), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata(null ));
        public bool IsCurrent
        {
            get
            {
                 return GetValue(IsCurrentProperty) is bool isCurrent && isCurrent; 
            }
            set
            {
                 SetValue(IsCurrentProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsCurrentProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("IsCurrent", typeof(bool), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata(null , new global::Microsoft.UI.Xaml.PropertyChangedCallback(ChangeUnlinkVisibility)));
        public string CurrentDevice
        {
            get
            {
                 return (string)GetValue(CurrentDeviceProperty); 
            }
            set
            {
                 SetValue(CurrentDeviceProperty, value); 
            }
        }
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty CurrentDeviceProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register("CurrentDevice", typeof(string), typeof(global::Miranda2.Controls.DeviceItem), new global::Microsoft.UI.Xaml.PropertyMetadata("(current)" ));
        private static void ChangeUnlinkVisibility(global::Microsoft.UI.Xaml.DependencyObject source , global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            bool? value = (e.NewValue is System.Boolean vBoolean ? vBoolean : default(System.Nullable<System.Boolean>));
            if (value.HasValue && value.Value)
            {
                (((source as global::Miranda2.Controls.DeviceItem).deviceUnlink) as global::Microsoft.UI.Xaml.Controls.Button).Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
                (((source as global::Miranda2.Controls.DeviceItem).currentDevice) as global::Microsoft.UI.Xaml.Controls.TextBlock).Visibility = global::Microsoft.UI.Xaml.Visibility.Visible;
            }
            else
            {

                (((source as global::Miranda2.Controls.DeviceItem).deviceUnlink) as global::Microsoft.UI.Xaml.Controls.Button).Visibility = global::Microsoft.UI.Xaml.Visibility.Visible;
                (((source as global::Miranda2.Controls.DeviceItem).currentDevice) as global::Microsoft.UI.Xaml.Controls.TextBlock).Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        }

    }
}
