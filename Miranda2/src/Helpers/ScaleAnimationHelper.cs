/*
 * Scales a button around its centre with a spring animation, reusing one animation object and
 * changing only its target scale.
 */
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Numerics;
using Windows.UI;

namespace Miranda2.Helpers
{
    class ScaleAnimationHelper
    {
        /// <summary>
        /// Reads App.MainWindow when the helper is constructed, so the main window must exist
        /// first.
        /// </summary>
        private readonly Compositor compositor = App.MainWindow!.Compositor;
        private SpringVector3NaturalMotionAnimation? springAnimation;

        private void CreateOrUpdateSpringAnimation(float finalValue)
        {
            if (springAnimation == null)
            {
                springAnimation = compositor.CreateSpringVector3Animation();
                springAnimation.Target = "Scale";
            }

            springAnimation.FinalValue = new Vector3(finalValue);
        }

        public void StartScaleAnimation(object? sender, float scale)
        {
            if (sender != null)
            {
                // The sender must be a Button or the cast throws. A 100 by 40 button, for example,
                // scales around the point (50, 20, 1).
                CreateOrUpdateSpringAnimation(scale);
                ((Button)sender).CenterPoint = new Vector3((float)((Button)sender).ActualWidth / 2, (float)((Button)sender).ActualHeight / 2, 1);
                ((Button)sender).StartAnimation(springAnimation);
            }
        }
    }
}
