/*
 * Builds a Composition visual tree that plays a looping image animation and reports a 1920x1080
 * size and a fixed duration. A container root holds three sprite visuals that all paint one image
 * surface through a single shared brush. Each sprite rotates about its centre, and the upper two
 * also drift away from a start offset and back. Every animation is tied to one paused
 * AnimationController whose Progress follows the root's "Progress" property, so writing that
 * property scrubs all sprites together. The builders must run in the order Root() calls them,
 * because later sprites read fields that earlier builders fill.
 */
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Numerics;
using Windows.Foundation;

namespace AnimatedVisuals
{
    sealed partial class MainPageActiveAnimation
    {
        sealed class MainPageActiveAnimation_AnimatedVisual : IAnimatedVisual, IDisposable
        {
            /// <summary>
            /// Duration in 100 ns TimeSpan ticks, about 5.97 seconds, given to every key frame
            /// animation and exposed through Duration.
            /// </summary>
            const long c_durationTicks = 59726393L;
            readonly Compositor _c;
            /// <summary>
            /// One expression animation reused for every property binding that BindProperty sets
            /// up.
            /// </summary>
            readonly ExpressionAnimation _reusableExpressionAnimation;

            readonly Microsoft.UI.Xaml.Media.LoadedImageSurface _image_image_0;

            /// <summary>
            /// These fields cache objects made by the first builder that needs them, so later
            /// builders can reuse them; each stays null until its builder has run.
            /// </summary>
            AnimationController _animationController_0;
            CompositionSurfaceBrush _surfaceBrush;
            ContainerVisual _root;
            CubicBezierEasingFunction _cubicBezierEasingFunction_0;
            ScalarKeyFrameAnimation _rotationAngleInDegreesScalarAnimation_0_to_360;
            StepEasingFunction _holdThenStepEasingFunction;

            /// <summary>
            /// Points the reusable expression at one referenced object and starts it on the target.
            /// Parameters are cleared first so a reference from an earlier binding cannot carry
            /// over into this one.
            /// </summary>
            void BindProperty(CompositionObject target, string animatedPropertyName, string expression, string referenceParameterName, CompositionObject referencedObject)
            {
                _reusableExpressionAnimation.ClearAllParameters();
                _reusableExpressionAnimation.Expression = expression;
                _reusableExpressionAnimation.SetReferenceParameter(referenceParameterName, referencedObject);
                target.StartAnimation(animatedPropertyName, _reusableExpressionAnimation);
            }

            /// <summary>
            /// Both key frame helpers stamp the shared duration, so all animations run on one
            /// timeline and line up under the single controller.
            /// </summary>
            ScalarKeyFrameAnimation CreateScalarKeyFrameAnimation(float initialProgress, float initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var result = _c.CreateScalarKeyFrameAnimation();
                result.Duration = TimeSpan.FromTicks(c_durationTicks);
                result.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return result;
            }

            Vector3KeyFrameAnimation CreateVector3KeyFrameAnimation(float initialProgress, Vector3 initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var result = _c.CreateVector3KeyFrameAnimation();
                result.Duration = TimeSpan.FromTicks(c_durationTicks);
                result.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return result;
            }

            AnimationController AnimationController_0()
            {
                // Paused so the controller never advances with time; its progress comes only from
                // the binding below.
                var result = _animationController_0 = _c.CreateAnimationController();
                result.Pause();
                // The expression reads the root's "Progress" property, so the root must already
                // exist when this runs.
                BindProperty(result, "Progress", "_.Progress", "_", _root);
                return result;
            }

            CompositionSurfaceBrush SurfaceBrush()
            {
                return _surfaceBrush = _c.CreateSurfaceBrush(_image_image_0);
            }

            ContainerVisual Root()
            {
                // _root is assigned before any child is built, because SpriteVisual_0 creates the
                // controller, which binds to _root.
                var result = _root = _c.CreateContainerVisual();
                // Progress starts at 0, the first frame; this is the value the controller mirrors.
                result.Properties.InsertScalar("Progress", 0.0f);
                var propertySet_0 = result.Children;
                // InsertAtTop puts each new child above the previous ones, so SpriteVisual_2 draws
                // topmost. SpriteVisual_0 must be built first since it fills the brush, easing and
                // controller fields the other two read.
                propertySet_0.InsertAtTop(SpriteVisual_0());
                propertySet_0.InsertAtTop(SpriteVisual_1());
                propertySet_0.InsertAtTop(SpriteVisual_2());
                return result;
            }

            CubicBezierEasingFunction CubicBezierEasingFunction_0()
            {
                return _cubicBezierEasingFunction_0 = _c.CreateCubicBezierEasingFunction(new Vector2(0.333f, 0.0f), new Vector2(0.667f, 1.0f));
            }

            ScalarKeyFrameAnimation RotationAngleInDegreesScalarAnimation_0_to_360()
            {
                var result = _rotationAngleInDegreesScalarAnimation_0_to_360 = CreateScalarKeyFrameAnimation(0.0f, 0.0f, HoldThenStepEasingFunction());
                result.InsertKeyFrame(1.0f, 360.0f, CubicBezierEasingFunction_0());
                return result;
            }

            ScalarKeyFrameAnimation RotationAngleInDegreesScalarAnimation_360_to_0()
            {
                // Reads _holdThenStepEasingFunction, which is set while SpriteVisual_0 is built,
                // so this must run after it.
                var result = CreateScalarKeyFrameAnimation(0.0f, 360.0f, _holdThenStepEasingFunction);
                result.InsertKeyFrame(1.0f, 0.0f, _c.CreateCubicBezierEasingFunction(new Vector2(0.194f, 0.0f), new Vector2(0.364f, 1.0f)));
                return result;
            }

            SpriteVisual SpriteVisual_0()
            {
                var result = _c.CreateSpriteVisual();
                // The centre point is half of Size (2781/2, 2576/2), so rotation and scale pivot
                // on the image centre.
                result.CenterPoint = new Vector3(1390.5f, 1288.0f, 0.0f);
                result.Offset = new Vector3(-430.5f, -748.0f, 0.0f);
                result.Opacity = 0.81f;
                // At this scale the 2781x2576 image shows at about 886x821.
                result.Scale = new Vector3(0.3186f, 0.3186f, 0.0f);
                result.Size = new Vector2(2781.0f, 2576.0f);
                result.Brush = SurfaceBrush();
                // This call creates the shared rotation animation and the controller that later
                // sprites reuse.
                result.StartAnimation("RotationAngleInDegrees", RotationAngleInDegreesScalarAnimation_0_to_360(), AnimationController_0());
                return result;
            }

            SpriteVisual SpriteVisual_1()
            {
                var result = _c.CreateSpriteVisual();
                result.CenterPoint = new Vector3(1390.5f, 1288.0f, 0.0f);
                result.Scale = new Vector3(0.3186f, 0.3186f, 0.0f);
                result.Size = new Vector2(2781.0f, 2576.0f);
                // Reuses the brush, rotation animation and controller cached while SpriteVisual_0
                // was built.
                result.Brush = _surfaceBrush;
                result.StartAnimation("RotationAngleInDegrees", _rotationAngleInDegreesScalarAnimation_0_to_360, _animationController_0);
                result.StartAnimation("Offset", OffsetVector3Animation_0(), _animationController_0);
                return result;
            }

            SpriteVisual SpriteVisual_2()
            {
                var result = _c.CreateSpriteVisual();
                result.CenterPoint = new Vector3(1390.5f, 1288.0f, 0.0f);
                result.Scale = new Vector3(0.3186f, 0.3186f, 0.0f);
                result.Size = new Vector2(2781.0f, 2576.0f);
                result.Brush = _surfaceBrush;
                // Rotates the opposite way (360 to 0) with its own easing.
                result.StartAnimation("RotationAngleInDegrees", RotationAngleInDegreesScalarAnimation_360_to_0(), _animationController_0);
                result.StartAnimation("Offset", OffsetVector3Animation_1(), _animationController_0);
                return result;
            }

            StepEasingFunction HoldThenStepEasingFunction()
            {
                var result = _holdThenStepEasingFunction = _c.CreateStepEasingFunction();
                // The step easing is used only on key frames at progress 0.
                result.IsFinalStepSingleFrame = true;
                return result;
            }

            Vector3KeyFrameAnimation OffsetVector3Animation_0()
            {
                var result = CreateVector3KeyFrameAnimation(0.0f, new Vector3(-434.5f, -784.0f, 0.0f), _holdThenStepEasingFunction);
                // From (-434.5, -784) to (-274.5, -666) at 0.4804469 of the timeline, a shift of
                // (+160, +118), then back to the start at 1.0, so the loop ends where it began.
                result.InsertKeyFrame(0.4804469f, new Vector3(-274.5f, -666.0f, 0.0f), _cubicBezierEasingFunction_0);
                result.InsertKeyFrame(1.0f, new Vector3(-434.5f, -784.0f, 0.0f), _cubicBezierEasingFunction_0);
                return result;
            }

            Vector3KeyFrameAnimation OffsetVector3Animation_1()
            {
                var result = CreateVector3KeyFrameAnimation(0.0f, new Vector3(-434.5f, -784.0f, 0.0f), _holdThenStepEasingFunction);
                // Moves the other way, a shift of (-80, -20) from the start, with its own easings
                // on each leg.
                result.InsertKeyFrame(0.4804469f, new Vector3(-514.5f, -804.0f, 0.0f), _c.CreateCubicBezierEasingFunction(new Vector2(0.048f, 0.0f), new Vector2(0.309f, 1.0f)));
                result.InsertKeyFrame(1.0f, new Vector3(-434.5f, -784.0f, 0.0f), _c.CreateCubicBezierEasingFunction(new Vector2(0.204f, 0.0f), new Vector2(0.074f, 1.0f)));
                return result;
            }

            internal MainPageActiveAnimation_AnimatedVisual(Compositor compositor, Microsoft.UI.Xaml.Media.LoadedImageSurface image_image_0)
            {
                _c = compositor;
                _image_image_0 = image_image_0;

                _reusableExpressionAnimation = compositor.CreateExpressionAnimation();

                // Builds the whole tree at once, so RootVisual is ready as soon as the constructor
                // returns.
                Root();
            }

            public Visual RootVisual => _root;
            public TimeSpan Duration => TimeSpan.FromTicks(c_durationTicks);
            public Vector2 Size => new Vector2(1920.0f, 1080.0f);

            /// <summary>
            /// Disposes only the root, and only if it was created.
            /// </summary>
            void IDisposable.Dispose() => _root?.Dispose();
        }
    }
}
