/*
 * Hosts the speed-test view model and draws its download and upload samples as two smoothed lines
 * on a SkiaSharp canvas. Each speed update only invalidates the canvas. The paint handler then
 * redraws both curves from the full value lists, on one shared vertical scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Views.Dashaboard
{
    /// <summary>
    /// SpeedTestPanel
    /// </summary>
    public sealed partial class SpeedTestPanel : Page
    {
        /// <summary>
        /// SpeedTestPanel Constructor
        /// </summary>
        public SpeedTestPanel()
        {
            this.InitializeComponent();
            // The view model comes from the app's service container, not from a navigation
            // parameter.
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

            // Checked because Max throws on an empty list.
            var maxDownload = ViewModel.DownloadSpeedValues.Count > 0 ? (float)ViewModel.DownloadSpeedValues.Max() : 0;
            var maxUpload = ViewModel.UploadSpeedValues.Count > 0 ? (float)ViewModel.UploadSpeedValues.Max() : 0;

            // The larger of the two maxima scales both curves, so their heights can be compared.
            var maxSpeed = Math.Max(maxDownload, maxUpload);

            // With no samples, or only zeros, the canvas stays cleared; this also keeps the
            // scaling from dividing by zero.
            if (maxSpeed <= 0)
                return;

            DrawSmoothCurve(canvas, e.Info.Width, e.Info.Height, ViewModel.DownloadSpeedValues, SkiaSharp.SKColors.Cyan, maxSpeed);
            DrawSmoothCurve(canvas, e.Info.Width, e.Info.Height, ViewModel.UploadSpeedValues, SkiaSharp.SKColors.Lime, maxSpeed);
        }

        private void DrawSmoothCurve(SkiaSharp.SKCanvas canvas, int width, int height, IList<double> speedValues, SkiaSharp.SKColor lineColor, float maxSpeed)
        {
            // A line needs two points, and the step below divides by Count - 1.
            if (speedValues.Count < 2) return;

            using var gradientPaint = new SkiaSharp.SKPaint
            {
                Style = SkiaSharp.SKPaintStyle.Stroke,
                StrokeWidth = 3,
                IsAntialias = true
            };

            // The gradient runs left to right from half alpha to full colour, so the older samples
            // on the left look fainter.
            var gradient = SkiaSharp.SKShader.CreateLinearGradient(
                new SkiaSharp.SKPoint(0, 0),
                new SkiaSharp.SKPoint(width, 0),
                new[] { lineColor.WithAlpha(128), lineColor },
                null,
                SkiaSharp.SKShaderTileMode.Clamp);

            gradientPaint.Shader = gradient;
            gradientPaint.ImageFilter = SkiaSharp.SKImageFilter.CreateDropShadow(0, 0, 15, 15, lineColor.WithAlpha(128));

            // With a 32-pixel margin, a 400x200 canvas gives a 336x136 chart, and 8 samples give
            // step = 336 / 7 = 48.
            float padding = 32;
            float chartWidth = width - 2 * padding;
            float chartHeight = height - 2 * padding;
            float step = chartWidth / (speedValues.Count - 1);
            var path = new SkiaSharp.SKPath();

            // Move to the first point
            float x = padding;
            // The y axis is flipped: 0 maps to height - padding and maxSpeed maps to padding. For
            // example, half of the maximum on a 200-pixel canvas gives 200 - 32 - 68 = 100.
            float y = height - padding - (float)speedValues[0] / maxSpeed * chartHeight;
            path.MoveTo(x, y);

            // Smooth curve
            for (int i = 1; i < speedValues.Count - 2; i++)
            {
                // Each pass draws a Catmull-Rom segment from point i to point i + 1, with points i
                // - 1 and i + 2 shaping it. Because of this, the pieces from point 0 and into the
                // last point are straight lines.
                float x0 = padding + (i - 1) * step;
                float y0 = height - padding - (float)speedValues[i - 1] / maxSpeed * chartHeight;
                float x1 = padding + i * step;
                float y1 = height - padding - (float)speedValues[i] / maxSpeed * chartHeight;
                float x2 = padding + (i + 1) * step;
                float y2 = height - padding - (float)speedValues[i + 1] / maxSpeed * chartHeight;
                float x3 = padding + (i + 2) * step;
                float y3 = height - padding - (float)speedValues[i + 2] / maxSpeed * chartHeight;

                // Each segment is drawn as about 100 short lines; t = 0 lands exactly on point i,
                // and the segment's end is reached by the next segment or the final LineTo.
                for (float t = 0; t < 1.0f; t += 0.01f)
                {
                    float t2 = t * t;
                    float t3 = t2 * t;
                    // Catmull-Rom with tension 0.5: at t = 0 this gives x1, and at t = 1 the terms
                    // reduce to 0.5 * 2 * x2 = x2.
                    float controlX = 0.5f * ((2 * x1) + ((-x0 + x2) * t) + ((2 * x0 - 5 * x1 + 4 * x2 - x3) * t2) + ((-x0 + 3 * x1 - 3 * x2 + x3) * t3));
                    float controlY = 0.5f * ((2 * y1) + ((-y0 + y2) * t) + ((2 * y0 - 5 * y1 + 4 * y2 - y3) * t2) + ((-y0 + 3 * y1 - 3 * y2 + y3) * t3));
                    path.LineTo(controlX, controlY);
                }
            }

            // Line to the last point
            var lastIndex = speedValues.Count - 1;
            float lastX = padding + lastIndex * step;
            float lastY = height - padding - (float)speedValues[lastIndex] / maxSpeed * chartHeight;
            // Ends the path on the last sample, which the loop stops short of.
            path.LineTo(lastX, lastY);

            canvas.DrawPath(path, gradientPaint);
        }
    }
}
