/*
 * Builds a composition tree that shows one loaded image three times as overlapping, rotating and
 * drifting sprites, driven by a single paused animation controller. The constructor calls Root(),
 * which creates the container, then creates the sprites in order. The first sprite creates the
 * shared brush, easing functions, rotation animation and controller and stores them in fields; the
 * next two sprites reuse those fields, so they must be built after it. The controller's Progress
 * follows the root's "Progress" property, so writing that value from 0 to 1 scrubs every animation
 * together.
 */
using System;
using System.Numerics;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace AnimatedVisuals
{
    sealed partial class MainPageInactiveAnimation : IDynamicAnimatedVisualSource
    {
        
        sealed class MainPageInactiveAnimation_AnimatedVisual : IAnimatedVisual, IDisposable
        {
            /// <summary>
            /// 59726393 ticks at 100 ns each is about 5.97 seconds; every key frame animation and
            /// the Duration property use this value.
            /// </summary>
            const long c_durationTicks = 59726393;
            readonly Compositor _c;
            readonly ExpressionAnimation _reusableExpressionAnimation;
            readonly LoadedImageSurface _image_image_0;
            
            /// <summary>
            /// Set by the first sprite and reused by the other two, so all three share one
            /// timeline.
            /// </summary>
            AnimationController _animationController_0;
            CompositionSurfaceBrush _surfaceBrush;
            ContainerVisual _root;
            CubicBezierEasingFunction _cubicBezierEasingFunction_0;
            ScalarKeyFrameAnimation _rotationAngleInDegreesScalarAnimation_0_to_360;
            StepEasingFunction _holdThenStepEasingFunction;
            
            void BindProperty(CompositionObject target, string animatedPropertyName, string expression, string referenceParameterName, CompositionObject referencedObject)
            {
                // The one expression animation is reused for every binding, so parameters left
                // from an earlier binding are cleared before the new reference is set;
                // StartAnimation takes the animation's state at the time of the call.
                _reusableExpressionAnimation.ClearAllParameters();
                _reusableExpressionAnimation.Expression = expression;
                _reusableExpressionAnimation.SetReferenceParameter(referenceParameterName, referencedObject);
                target.StartAnimation(animatedPropertyName, _reusableExpressionAnimation);
            }
            
            /// <summary>
            /// The first key frame is given here; callers add the later frames. Progress values are
            /// fractions of the shared duration.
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
                var result = _animationController_0 = _c.CreateAnimationController();
                // Paused so the animations do not run on their own clock; they move only when the
                // root's Progress changes.
                result.Pause();
                // Binds the controller's Progress to the root's Progress, which is why _root must
                // be assigned before any sprite is built.
                BindProperty(result, "Progress", "_.Progress", "_", _root);
                return result;
            }
            
            CompositionSurfaceBrush SurfaceBrush()
            {
                return _surfaceBrush = _c.CreateSurfaceBrush(_image_image_0);
            }
            
            ContainerVisual Root()
            {
                // _root is assigned before the children are created because AnimationController_0
                // binds to it.
                var result = _root = _c.CreateContainerVisual();
                var propertySet0 = result.Properties;
                // Starts at 0, so before anything writes Progress every sprite shows its first key
                // frame value.
                propertySet0.InsertScalar("Progress", 0.0f);
                var visualCollection0 = result.Children;
                // InsertAtTop puts each later sprite above the earlier ones, so SpriteVisual_2 is
                // drawn on top.
                visualCollection0.InsertAtTop(SpriteVisual_0());
                visualCollection0.InsertAtTop(SpriteVisual_1());
                visualCollection0.InsertAtTop(SpriteVisual_2());
                return result;
            }
            
            CubicBezierEasingFunction CubicBezierEasingFunction_0()
            {
                // The control points are symmetric, so at Progress 0.5 the 0-to-360 rotation is at
                // 180 degrees.
                return _cubicBezierEasingFunction_0 = _c.CreateCubicBezierEasingFunction(new Vector2(0.333f, 0.0f), new Vector2(0.667f, 1.0f));
            }
            
            ScalarKeyFrameAnimation RotationAngleInDegreesScalarAnimation_0_to_360()
            {
                // Creates and stores the step easing before the cubic Bezier; later animations
                // read both from fields.
                var result = _rotationAngleInDegreesScalarAnimation_0_to_360 = CreateScalarKeyFrameAnimation(0.0f, 0.0f, HoldThenStepEasingFunction());
                result.InsertKeyFrame(1.0f, 360.0f, CubicBezierEasingFunction_0());
                return result;
            }
            
            ScalarKeyFrameAnimation RotationAngleInDegreesScalarAnimation_360_to_0()
            {
                // Reuses the step easing from the first rotation animation, so it depends on
                // SpriteVisual_0 having been built.
                var result = CreateScalarKeyFrameAnimation(0.0f, 360.0f, _holdThenStepEasingFunction);
                result.InsertKeyFrame(1.0f, 0.0f, _c.CreateCubicBezierEasingFunction(new Vector2(0.194f, 0.0f), new Vector2(0.364f, 1.0f)));
                return result;
            }
            
            SpriteVisual SpriteVisual_0()
            {
                var result = _c.CreateSpriteVisual();
                // The center point is half of Size (2781/2, 1288 = 2576/2), so rotation turns
                // around the middle of the image.
                result.CenterPoint = new Vector3(1390.5f, 1288.0f, 0.0f);
                result.Offset = new Vector3(-430.5f, -748.0f, 0.0f);
                result.Opacity = 0.81f;
                // At this scale the 2781 x 2576 image draws at about 886 x 821.
                result.Scale = new Vector3(0.3186f, 0.3186f, 0.0f);
                result.Size = new Vector2(2781.0f, 2576.0f);
                result.Brush = SurfaceBrush();
                // This call creates the brush, rotation animation and controller that the next two
                // sprites read from fields.
                result.StartAnimation("RotationAngleInDegrees", RotationAngleInDegreesScalarAnimation_0_to_360(), AnimationController_0());
                return result;
            }
            
            SpriteVisual SpriteVisual_1()
            {
                var result = _c.CreateSpriteVisual();
                result.CenterPoint = new Vector3(1390.5f, 1288.0f, 0.0f);
                result.Scale = new Vector3(0.3186f, 0.3186f, 0.0f);
                result.Size = new Vector2(2781.0f, 2576.0f);
                result.Brush = _surfaceBrush;
                result.StartAnimation("RotationAngleInDegrees", _rotationAngleInDegreesScalarAnimation_0_to_360, _animationController_0);
                // Moves from (-434.5, -784) to (-274.5, -666) at progress 0.4804469, about 2.87
                // seconds in, then back to the start, a drift of 160 by 118.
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
                result.StartAnimation("RotationAngleInDegrees", RotationAngleInDegreesScalarAnimation_360_to_0(), _animationController_0);
                // Runs the rotation the other way, from 360 down to 0, on the same controller.
                result.StartAnimation("Offset", OffsetVector3Animation_1(), _animationController_0);
                return result;
            }
            
            StepEasingFunction HoldThenStepEasingFunction()
            {
                var result = _holdThenStepEasingFunction = _c.CreateStepEasingFunction();
                // Marks the final step as lasting a single frame.
                result.IsFinalStepSingleFrame = true;
                return result;
            }
            
            Vector3KeyFrameAnimation OffsetVector3Animation_0()
            {
                var result = CreateVector3KeyFrameAnimation(0.0f, new Vector3(-434.5f, -784.0f, 0.0f), _holdThenStepEasingFunction);
                result.InsertKeyFrame(0.4804469f, new Vector3(-274.5f, -666.0f, 0.0f), _cubicBezierEasingFunction_0);
                result.InsertKeyFrame(1.0f, new Vector3(-434.5f, -784.0f, 0.0f), _cubicBezierEasingFunction_0);
                return result;
            }
            
            Vector3KeyFrameAnimation OffsetVector3Animation_1()
            {
                var result = CreateVector3KeyFrameAnimation(0.0f, new Vector3(-434.5f, -784.0f, 0.0f), _holdThenStepEasingFunction);
                // Drifts by (-80, -20) to (-514.5, -804), opposite to SpriteVisual_1, with its own
                // easing curves on each half.
                result.InsertKeyFrame(0.4804469f, new Vector3(-514.5f, -804.0f, 0.0f), _c.CreateCubicBezierEasingFunction(new Vector2(0.048f, 0.0f), new Vector2(0.309f, 1.0f)));
                result.InsertKeyFrame(1.0f, new Vector3(-434.5f, -784.0f, 0.0f), _c.CreateCubicBezierEasingFunction(new Vector2(0.204f, 0.0f), new Vector2(0.074f, 1.0f)));
                return result;
            }
            
            internal MainPageInactiveAnimation_AnimatedVisual(Compositor compositor, LoadedImageSurface image_image_0)
            {
                _c = compositor;
                _image_image_0 = image_image_0;
                _reusableExpressionAnimation = compositor.CreateExpressionAnimation();
                // Builds the whole tree at once; RootVisual returns this cached root.
                Root();
            }
            
            public Visual RootVisual
            {
                get
                {
                    return _root;
                }
            }
            
            public TimeSpan Duration
            {
                get
                {
                    return TimeSpan.FromTicks(c_durationTicks);
                }
            }
            
            public Vector2 Size
            {
                get
                {
                    // Reports a fixed 1920 x 1080 size, independent of the sprite sizes.
                    return new Vector2(1920.0f, 1080.0f);
                }
            }
            
            void IDisposable.Dispose()
            {
                // Only the root is disposed; it is null only if construction failed before Root()
                // assigned it.
                _root?.Dispose();
            }
        }
    }
}
