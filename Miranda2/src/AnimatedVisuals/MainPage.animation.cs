/*
 * Builds a composition tree for an image background that spins a full turn while zooming in and
 * back out. Root creates a container visual with a scalar "Progress" property, then a single
 * sprite painted with the supplied image surface. Both sprite animations run under one paused
 * AnimationController whose Progress is bound by expression to the root's Progress, so writing
 * that property scrubs rotation and scale together. The constructor must set the compositor, image
 * and reusable expression before calling Root, because Root's helpers read all three.
 */
using System;
using System.ComponentModel;
using Microsoft.UI.Composition;
using Microsoft.UI.Composition.Interactions;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Numerics;
using Windows.Foundation;
namespace AnimatedVisuals
{
    internal sealed partial class MainPageBackGround : Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, Microsoft.UI.Xaml.Controls.IAnimatedVisualSource, INotifyPropertyChanged
    {
        private sealed class MainPageBackGround_AnimatedVisual : Microsoft.UI.Xaml.Controls.IAnimatedVisual, IDisposable
        {
            /// <summary>
            /// Image passed in by the caller; each SurfaceBrush call wraps it in a new brush.
            /// </summary>
            readonly LoadedImageSurface _image_image_0;
            /// <summary>
            /// A single expression animation shared by every BindProperty call.
            /// </summary>
            readonly ExpressionAnimation _reusableExpressionAnimation;
            readonly Compositor _c;
            AnimationController _animationController_0;
            ContainerVisual _root;
            CubicBezierEasingFunction _cubicBezierEasingFunction_0;
            StepEasingFunction _holdThenStepEasingFunction;
            /// <summary>
            /// 188,750,000 ticks of 100 ns each is 18.875 seconds; all keyframe animations and
            /// Duration use it.
            /// </summary>
            const long c_durationTicks = 188750000L;

            void BindProperty(CompositionObject target, string animatedPropertyName, string expression, string referenceParameterName, CompositionObject referencedObject)
            {
                // Clearing first keeps a reference parameter from an earlier binding from
                // lingering on the shared expression.
                _reusableExpressionAnimation.ClearAllParameters();
                _reusableExpressionAnimation.Expression = expression;
                _reusableExpressionAnimation.SetReferenceParameter(referenceParameterName, referencedObject);

                target.StartAnimation(animatedPropertyName, _reusableExpressionAnimation);
            }

            ScalarKeyFrameAnimation CreateScalarKeyFrameAnimation(float initialProgress, float initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var animation = _c.CreateScalarKeyFrameAnimation();
                animation.Duration = TimeSpan.FromTicks(c_durationTicks);
                animation.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return animation;
            }

            Vector3KeyFrameAnimation CreateVector3KeyFrameAnimation(float initialProgress, Vector3 initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var animation = _c.CreateVector3KeyFrameAnimation();
                animation.Duration = TimeSpan.FromTicks(c_durationTicks);
                animation.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return animation;
            }

            AnimationController AnimationController_0()
            {
                // The controller is kept in a field so SpriteVisual_0 can pass the same instance
                // to the scale animation.
                var result = _animationController_0 = _c.CreateAnimationController();
                result.Pause();
                // Paused, the controller moves only when the root's Progress changes, through this
                // expression binding.
                BindProperty(result, "Progress", "_.Progress", "_", _root);
                return result;
            }

            CompositionSurfaceBrush SurfaceBrush()
            {
                return _c.CreateSurfaceBrush(_image_image_0);
            }

            ContainerVisual Root()
            {
                // _root is assigned before the sprite is built, because AnimationController_0
                // binds to _root during that build.
                var result = _root = _c.CreateContainerVisual();
                result.Properties.InsertScalar("Progress", 0f);

                result.Children.InsertAtTop(SpriteVisual_0());
                return result;
            }

            CubicBezierEasingFunction CubicBezierEasingFunction_0()
            {
                return _cubicBezierEasingFunction_0 = _c.CreateCubicBezierEasingFunction(new Vector2(0.167f, 0.167f), new Vector2(0.833f, 0.833f));
            }

            ScalarKeyFrameAnimation RotationAngleInDegreesScalarAnimation_0_to_360()
            {
                // This call also sets _holdThenStepEasingFunction and the next line sets
                // _cubicBezierEasingFunction_0; ScaleVector3Animation reads both fields, so it
                // must run afterwards.
                var result = CreateScalarKeyFrameAnimation(0f, 0f, HoldThenStepEasingFunction());
                result.InsertKeyFrame(1f, 360f, CubicBezierEasingFunction_0());
                return result;
            }

            SpriteVisual SpriteVisual_0()
            {
                var result = _c.CreateSpriteVisual();
                // Half of Size (2056/2, 1192/2), so rotation and scaling pivot on the sprite's
                // centre.
                result.CenterPoint = new Vector3(1028f, 596f, 0f);
                // Centres the oversized sprite on the 900x640 area: (2056-900)/2 = 578 and
                // (1192-640)/2 = 276.
                result.Offset = new Vector3(-578f, -276f, 0f);
                result.Size = new Vector2(2056f, 1192f);
                result.Brush = SurfaceBrush();
                // AnimationController_0() runs here and fills _animationController_0 before the
                // next line reads it.
                result.StartAnimation("RotationAngleInDegrees", RotationAngleInDegreesScalarAnimation_0_to_360(), AnimationController_0());
                result.StartAnimation("Scale", ScaleVector3Animation(), _animationController_0);
                return result;
            }

            StepEasingFunction HoldThenStepEasingFunction()
            {
                var result = _holdThenStepEasingFunction = _c.CreateStepEasingFunction();
                result.IsFinalStepSingleFrame = true;
                return result;
            }

            Vector3KeyFrameAnimation ScaleVector3Animation()
            {
                var result = CreateVector3KeyFrameAnimation(0f, new Vector3(1.3333f, 1.6356f, 1f), _holdThenStepEasingFunction);
                // Peak zoom at 0.47019866 of 18.875 s, about 8.875 s in, before easing back to the
                // starting scale at the end.
                result.InsertKeyFrame(0.47019866f, new Vector3(4.3478f, 5.3333f, 1f), _cubicBezierEasingFunction_0);
                result.InsertKeyFrame(1f, new Vector3(1.3333f, 1.6356f, 1f), _cubicBezierEasingFunction_0);
                return result;
            }

            internal MainPageBackGround_AnimatedVisual(Compositor compositor, LoadedImageSurface image_image_0)
            {
                _c = compositor;
                _image_image_0 = image_image_0;
                _reusableExpressionAnimation = compositor.CreateExpressionAnimation();
                Root();
            }

            public System.TimeSpan Duration => TimeSpan.FromTicks(c_durationTicks);

            void IDisposable.Dispose()
            {
                // Only the root is disposed; the null check covers a root that was never created.
                _root?.Dispose();
            }

            public Visual RootVisual => _root;
            /// <summary>
            /// The 900x640 design size that the sprite Offset above is centred against.
            /// </summary>
            public Vector2 Size => new Vector2(900f, 640f);
        }
    }
}
