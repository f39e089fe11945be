/*
 * Supplies an animated visual source backed by one embedded image. The first
 * TryCreateAnimatedVisual call decodes the base64 string and starts loading it into a
 * LoadedImageSurface, then builds the visual from that surface and the given compositor. In
 * synchronous mode the visual comes back at once. In asynchronous mode the call returns null until
 * the load-completed handler has counted every expected surface; the handler then sets
 * IsImageLoadingCompleted, raises PropertyChanged and invokes each AnimatedVisualInvalidated
 * handler so the host asks again. IsImageLoadingAsynchronous must be set before the first create
 * call, and loading starts only once per instance.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;

namespace AnimatedVisuals
{
    internal sealed partial class MainPageInactiveAnimation : IDynamicAnimatedVisualSource, IAnimatedVisualSource, INotifyPropertyChanged
    {
        #region Lottie-based AnimatedVisual

        /// <summary>
        /// Number of image surfaces that must report completion before loading counts as finished.
        /// It matches the single surface field below; adding a surface means raising this too, or
        /// the completion check fires early.
        /// </summary>
        private const int c_loadedImageSurfaceCount = 1;

        /// <summary>
        /// Incremented once per surface by HandleLoadCompleted. It is compared for equality with
        /// c_loadedImageSurfaceCount, so each surface must be counted exactly once.
        /// </summary>
        private int _loadCompleteEventCount;

        private bool _isImageLoadingAsynchronous;
        /// <summary>
        /// Set by the first TryCreateAnimatedVisual call and never cleared; from then on the
        /// IsImageLoadingAsynchronous setter ignores new values.
        /// </summary>
        private bool _isTryCreateAnimatedVisualCalled;
        /// <summary>
        /// Guards EnsureImageLoadingStarted so the string is decoded and a surface created only on
        /// the first call, not on every retry.
        /// </summary>
        private bool _isImageLoadingStarted;

        /// <summary>
        /// Null until EnsureImageLoadingStarted runs; the same surface instance is handed to every
        /// visual created afterwards.
        /// </summary>
        private LoadedImageSurface _image_image_0;

        #region Embedded Data

        /// <summary>
        /// Image bytes in base64 form, turned into a byte array only when loading starts, so the
        /// decoded copy is not built when the type is first touched.
        /// </summary>
        private static readonly string s_Image_image_0_Bytes_base64 =
                "iVBORw0KGgoAAAANSUhEUgAAAyAAAAJACAMAAABxe" +
                "Eb8AAAAA3NCSVQICAjb4U/gAAAACXBIWXMAAADXAAAA1wHRgyRAAAAAGXRFWHRTb2Z0d2FyZQB3d3cuaW5rc2Nh" +
                "cGUub3Jnm+48GgAAAv1QTFRF3tyJ////3tyLduTc29iI397179y66NmKe+nb27h65tyW4K6C4d23tIFR6dWQ49qm497" +
                "K9r6t2x7t2+4dnCsIxh792+bO/a8N279+CY6NutfOraaenaeOjcyqJzaunegO/b9u7fwahf6+DM9OrV693I8+va6N" +
                "2t5NmWru7j4tyu6eHV6N2w7N2o7t2t7dyz6dmoj/LasJJ+697OvJx067lx5taR7Nup8925ouDXyqp9h+fabuncq+DYu" +
                "ZVgoJyE7dm9e+rb1LVs69K87dzJ+73d9MeY99285NSj79md8cWt5duxkvHdfeja6t7L6NzAsKeSvJZi791/29J56duv" +
                "OjdlJh68NGrTeXXnqSP5tGT9LRs9b506NSrkPLb2a9+ltJu1rVp//3qz5Ro7LBy69Cb3rBZld1iwpxf6tOqyqdu275n5t6" +
                "50aVY7KNV2bJw9LJlqpRk7d50lvHYm/PZ7e7a89up8suqy6d0mNlC291u6dC0ordv4NO98MKN+fn5rop0jfXP5M6gm" +
                "O5lqd1aw8br69zQ0rhm59qm7Niu6tuw7dq2+u/a9eXT8tnLjNjI7dzD4M/BstlQqtdDuJtz6drI0tN3mO7X+ejZ+/DU8" +
                "d/Q9u7hsuV04OLb5dqjltxzuKeOtM9k6+Doiu235OKKmN2K8OfN9+zj8uPQ9+zkhNTC6NzO5tqZsMZbxq5duLFxkefTt" +
                "ax/tKuKs9pRtrNspcMl5d+2qctQ49q75dyujuum2cVS9uHR2rt0QLTQ4Nm+pdEiudFj89/UreWHf+jerrOZ8d/U+OrhQ" +
                "bLQkto+c9cmyN094eHkdO7mIKvZW7/lF6fmV7DkfOncpe/lsbS2jMGDWL7mk7nmkLbmubaIb6JXMKnVteHhiNjhD57oo" +
                "apZm5W1nuvd39/dqtSqQqnpiMaMYcXml8uThL/rg7+26d7QMJ7pdcjkZ5ywK5DNVJm3RpDHnrXlo9LjwczTybflz5rnz" +
                "JfhrJuZnqjujq+nN47Ifcvupamkv7qxgb+GeciYz9GlcpCMRZHKhaWDrNym38XAv6+KlNWuXLe4hsqRz9zERJ/T+AAA" +
                "AAllWElmTU0AKgAAAAgACAEAAAMAAAABAmQAAAEBAAMAAAABAb4AAAECAAMAAAAD2sUAAAEDAAMAAAABAAEAAAEGAAMAAA" +
                "ABAAIAAAESAAMAAAABAAEAAAEVAAMAAAABAAMAAAEaAAUAAAABAmx69Xd6AAAMjUlEQVR4Xu3daXBW1RnA8XAUFUhCFhLC" +
                "4hIwTYiAzWCnLApmMNSRosCAAg1bxilBCGs6yL7PFBlmoAQKSilkhBERQQZEKg42BBQDA9MhEQKphX4h7JpClbX/" +
                "h75lTPAaeu9zn/Psb+79cmfuOc// z31vfPPee04cAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA" +
                "AAAAAAAAAA1NkN/FQIsdPa+FmIGIlC51tKyL8CuggEIiACAlEeBAjrMA/uJssigEWJREBoBASiPAgQ1mEe3E2WRQCLE" +
                "omA0AgIREAgyoMAYR3mwd1kWQSwKJEICI0VEsEsggjWYIXEwmAoIBNkIbEwGArIBFlILAyGAjJBFhILg6GATJCFxMJgKC" +
                "AHR4RQANClEvuzExAlEACiRCIgPFZIBMCASAqJEIiA0VkgEwIBICAgSiQCQmOFRABMiASAqJEIiA8VkgEwIBICokQiIDRW" +
                "SATAgEgKiRCIgNFZIBMCASAgIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICIgSiYDQWCERAAMiI" +
                "SBKJAJCY4VEAAyIhIAokQgIjRUSATAgEgKiRCIgNFZIBMCASAiIEomA0FghEQADIiEgSiQCQmOFRAAMiISAKJEICI0VEg" +
                "EwIBICokQiIDRWSATAgEgIiBKJgNBZIRMAASIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICIgSiYDQ" +
                "WCERAAMiISBKJAJCY4VEAAyIhIAokQgIjRUSATAgEgKiRCIgNFZIBMCASAiIEomA0FghEQADIiEgSiQCQmOFRAAMiIS" +
                "AKJEICI0VEgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEw" +
                "IBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDR" +
                "WSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJ" +
                "gNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhI" +
                "EokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIi" +
                "EgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBM" +
                "CASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgE" +
                "wIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSA" +
                "TAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIR" +
                "EAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQ" +
                "ADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIB" +
                "MCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0Vkgw" +
                "IBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWBCQD" +
                "Q4BICIgSiYDQWCERAAMiISBKJAJCY4VEAAyIhIAokQgIjRUSATAgEgKiRCIgNFZIBMCASAiIEomA0FghEQADIiEgSiQCQ" +
                "mOFRAAMiISAKJEICI0VEgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJE" +
                "IiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBIC" +
                "okQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEg" +
                "IiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREA" +
                "AyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhU" +
                "QADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiN" +
                "FRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIi" +
                "A0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICok" +
                "QiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgI" +
                "iBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIh" +
                "IEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIi" +
                "EgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCA" +
                "SAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwI" +
                "BICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAg" +
                "EgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAA" +
                "yIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADI" +
                "iEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCAS" +
                "AqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBIC" +
                "okQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiB" + 
                "KJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEok" +
                "AkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRC" +
                "AiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIi" +
                "A0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDR" +
                "WSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYI" +
                "REAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhU" +
                "QADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRI" +
                "BMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0Vkg" +
                "EwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSA" +
                "TAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIAICokQiIDRWSATAgEgIiBKJgNBYI" +
                "REAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJj" +
                "hUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAi" +
                "NFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA" +
                "0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDR" +
                "WSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgN" +
                "BYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAk" +
                "JjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAi" +
                "NFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA" +
                "0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiI" +
                "DRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJ" +
                "gNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEok" +
                "AkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiR" +
                "CAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEI" +
                "iA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQ" +
                "iIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBK" +
                "JgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIAICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEok" +
                "AkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiR" +
                "CAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEI" +
                "iA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQ" +
                "iIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBK" +
                "JgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEok" +
                "AkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiR" +
                "CAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJE" +
                "IiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQ" +
                "iIDRWSATAgEgIiBKJgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBK" +
                "JgNBYIREAAyIhIEokAkJjhUQADIiEgCiRCAiNFRIBMCASAqJEIiA0VkgEwIBICokQiIDRWSATAgEgIiBKJgNBYIREAAyIhIEok" +
                "AkJjhUQADIiEgCiRCAr+AeoqWRkz/fUyAAAAAElFTkSuQmCC";

        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Custom accessors store handlers in a HashSet instead of a delegate field. Adding an
        /// equal delegate twice keeps one entry, so that handler runs once per invalidation, and
        /// one Remove drops it entirely.
        /// </summary>
        public event TypedEventHandler<IDynamicAnimatedVisualSource, object> AnimatedVisualInvalidated
        {
            add
            {
                _animatedVisualInvalidatedEventTokenTable.Add(value);
            }

            remove
            {
                _animatedVisualInvalidatedEventTokenTable.Remove(value);
            }
        }

        /// <summary>
        /// Chooses whether TryCreateAnimatedVisual may return null while the image is still loading
        /// (true) or must return a visual at once (false).
        /// </summary>
        public bool IsImageLoadingAsynchronous
        {
            get
            {
                return _isImageLoadingAsynchronous;
            }
            set
            {
                // Changes after the first create call are silently dropped, because the visual may
                // already have been built under the old mode.
                if (!_isTryCreateAnimatedVisualCalled)
                {
                    // Raises PropertyChanged only on a real change; setting the current value
                    // again does nothing.
                    if (_isImageLoadingAsynchronous != value)
                    {
                        _isImageLoadingAsynchronous = value;
                        NotifyPropertyChanged(nameof(IsImageLoadingAsynchronous));
                    }
                }
            }
        }

        /// <summary>
        /// Set once, when the completion count reaches c_loadedImageSurfaceCount; it is never reset
        /// to false.
        /// </summary>
        public bool IsImageLoadingCompleted { get; private set; }

        /// <summary>
        /// Can be called repeatedly. In asynchronous mode the host is expected to call again after
        /// AnimatedVisualInvalidated fires. Example: first call with async on sees a count of 0,
        /// not 1, and returns null; after the load completes the count is 1, handlers run, and the
        /// next call returns a visual.
        /// </summary>
        public IAnimatedVisual TryCreateAnimatedVisual(Microsoft.UI.Composition.Compositor compositor, out object diagnostics)
        {
            // Recorded before anything else so that the mode setter is locked even if this call
            // returns null.
            _isTryCreateAnimatedVisualCalled = true;

            diagnostics = null;

            // Loading must begin before the count check below, otherwise the first asynchronous
            // call could never be followed by a completion event.
            EnsureImageLoadingStarted();

            // In synchronous mode the count is not checked, so the visual is built around a
            // surface that may still be loading.
            if (_isImageLoadingAsynchronous && _loadCompleteEventCount != c_loadedImageSurfaceCount)
            {
                return null;
            }

            // A new visual object is built on every successful call, all sharing _image_image_0.
            return new MainPageInactiveAnimation_AnimatedVisual(compositor, _image_image_0);
        }

        /// <summary>
        /// Idempotent: only the first call creates the surface and attaches the handler. Later
        /// calls do nothing.
        /// </summary>
        private void EnsureImageLoadingStarted()
        {
            if (!_isImageLoadingStarted)
            {
                // Delegate built from HandleLoadCompleted; it compares equal to the method group
                // used for removal in the handler, so the -= there detaches it.
                TypedEventHandler<LoadedImageSurface, LoadedImageSourceLoadCompletedEventArgs> loadCompleteHandler = new TypedEventHandler<LoadedImageSurface, LoadedImageSourceLoadCompletedEventArgs>(HandleLoadCompleted);

                // Base64 text is decoded to bytes, wrapped as a buffer, a stream and then a
                // random-access stream, because StartLoadFromStream takes the latter. Loading
                // proceeds in the background and the surface object returns immediately.
                _image_image_0 = LoadedImageSurface.StartLoadFromStream(Convert.FromBase64String(s_Image_image_0_Bytes_base64).AsBuffer().AsStream().AsRandomAccessStream());
                // Subscribed after StartLoadFromStream returns, since the surface only exists from
                // that point.
                _image_image_0.LoadCompleted += loadCompleteHandler;

                // Set last, after the surface and handler are in place, so a call that checks the
                // flag later finds both ready.
                _isImageLoadingStarted = true;
            }
        }

        /// <summary>
        /// Runs once per surface when its load finishes. It updates the shared count and, on the
        /// last surface, publishes completion.
        /// </summary>
        private void HandleLoadCompleted(LoadedImageSurface sender, LoadedImageSourceLoadCompletedEventArgs e)
        {
            // With c_loadedImageSurfaceCount at 1, the first event takes the count from 0 to 1 and
            // meets the equality test below.
            _loadCompleteEventCount++;
            // Detaching keeps a repeated event from the same surface from bumping the count past
            // the expected value, which would make the equality test never match.
            sender.LoadCompleted -= HandleLoadCompleted;

            // If all of the images have loaded succesfully, and we should load asynchronously, raise an event to signal the host.
            if (_loadCompleteEventCount == c_loadedImageSurfaceCount)
            {
                // Completion is published in both modes; only the invalidation below depends on
                // the asynchronous flag.
                IsImageLoadingCompleted = true;
                NotifyPropertyChanged(nameof(IsImageLoadingCompleted));
                // Synchronous hosts already received a visual and are not told to recreate it.
                if (_isImageLoadingAsynchronous)
                {
                    // Each stored handler is invoked with this source and a null argument; the
                    // host then typically calls TryCreateAnimatedVisual again, which now passes
                    // the count check.
                    foreach (TypedEventHandler<IDynamicAnimatedVisualSource, object> handler in _animatedVisualInvalidatedEventTokenTable)
                        handler(this, null);
                }
            }
        }

        /// <summary>
        /// The null-conditional call makes notifications with no subscribers a no-op.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Total frames in the animation, used as the divisor in FrameToProgress.
        /// </summary>
        public double FrameCount => 179.000007290819;

        // Frame Rate: 29.97
        public double Framerate => 29.9700012207031;

        /// <summary>
        /// Consistent with FrameCount divided by Framerate: 179.000007 / 29.970001 is about 5.97264
        /// seconds, and 59726393 ticks of 100 ns each is 5.9726393 seconds.
        /// </summary>
        public TimeSpan Duration => TimeSpan.FromTicks(59726393);

        /// <summary>
        /// Maps a frame to a 0-to-1 progress value by dividing by FrameCount. Example: frame 89.5
        /// gives about 0.5, frame 179 gives about 1. Values outside the frame range are not
        /// clamped.
        /// </summary>
        public double FrameToProgress(double frameNumber)
        {
            return frameNumber / 179.000007290819;
        }
        /// <summary>
        /// Each read returns a fresh empty dictionary, so no named markers are offered and callers
        /// can't affect later reads.
        /// </summary>
        public IReadOnlyDictionary<string, double> Markers => new Dictionary<string, double>();
        public void SetColorProperty(string propertyName, Windows.UI.Color value)
        {
        }

        public void SetScalarProperty(string propertyName, double value)
        {
        }

        // Token table for AnimatedVisualInvalidated event
        private HashSet<TypedEventHandler<IDynamicAnimatedVisualSource, object>> _animatedVisualInvalidatedEventTokenTable = new HashSet<TypedEventHandler<IDynamicAnimatedVisualSource, object>>();

        /// <summary>
        /// All state comes from field initialisers, so the constructor does nothing; image loading
        /// waits until the first TryCreateAnimatedVisual call.
        /// </summary>
        public MainPageInactiveAnimation()
        {
        }

        #endregion
    }
}
