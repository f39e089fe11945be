/*
 * Builds a Composition tree for one background animation: a container root holding a single
 * sprite, painted with a loaded image, that turns a full circle while scaling up and back down.
 * The constructor calls Root, which creates the root and its "Progress" property and then the
 * sprite. Building the sprite creates the easing functions and a paused animation controller, and
 * stores them in fields that later builders reuse. The controller's Progress is bound to the
 * root's "Progress" property, so setting that property scrubs both sprite animations together.
 */
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.ComponentModel;
using System.Numerics;

namespace AnimatedVisuals
{
    sealed partial class MainPageActiveBackGround : IDynamicAnimatedVisualSource, IAnimatedVisualSource, INotifyPropertyChanged
    {
        private sealed class MainPageActiveBackGround_AnimatedVisual : IAnimatedVisual, IDisposable
        {
            /// <summary>
            /// Length of one play-through in 100-nanosecond ticks, which is 18.875 seconds; every
            /// keyframe animation and the Duration property use it.
            /// </summary>
            const long c_durationTicks = 188750000;
            readonly Compositor _c;
            /// <summary>
            /// A single expression animation shared by every BindProperty call instead of creating
            /// a new one per binding.
            /// </summary>
            readonly ExpressionAnimation _reusableExpressionAnimation;
            readonly LoadedImageSurface _image_image_0;
            /// <summary>
            /// Assigned inside Root before the sprite is built, because AnimationController_0
            /// references it while the sprite is being constructed.
            /// </summary>
            ContainerVisual _root;
            /// <summary>
            /// These three fields are filled while building the rotation animation and controller,
            /// then read directly by ScaleVector3Animation and the Scale StartAnimation call, so
            /// that build order must stay as it is.
            /// </summary>
            AnimationController _animationController_0;
            CubicBezierEasingFunction _cubicBezierEasingFunction_0;
            StepEasingFunction _holdThenStepEasingFunction;
            void BindProperty(CompositionObject target, string animatedPropertyName, string expression, string referenceParameterName, CompositionObject referencedObject)
            {
                // Parameters are cleared first so that a reference set by an earlier binding does
                // not carry into this expression.
                _reusableExpressionAnimation.ClearAllParameters();

                _reusableExpressionAnimation.Expression = expression;
                _reusableExpressionAnimation.SetReferenceParameter(referenceParameterName, referencedObject);

                // Starting the animation on the target applies the expression's current text and
                // parameters to the named property.
                target.StartAnimation(animatedPropertyName, _reusableExpressionAnimation);
            }

            // Summary:
            //     Creates an instance of ScalarKeyFrameAnimation with a specified initial key
            //     frame.
            //
            // Parameters:
            //   initialProgress:
            //     The progress value specified for the initial key frame.
            //
            //   initialValue:
            //     The value specified for the initial key frame.
            //
            //   initialEasingFunction:
            //     The easing function specified for the initial key frame.
            //
            // Returns:
            //     An instance of ScalarKeyFrameAnimation
            ScalarKeyFrameAnimation CreateScalarKeyFrameAnimation(float initialProgress, float initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var scalarKeyFrameAnimation = _c.CreateScalarKeyFrameAnimation();
                scalarKeyFrameAnimation.Duration = TimeSpan.FromTicks(c_durationTicks);
                scalarKeyFrameAnimation.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return scalarKeyFrameAnimation;
            }

            // Summary:
            //     Creates an instance of Vector3KeyFrameAnimation with a specified initial key
            //     frame.
            //
            // Parameters:
            //   initialProgress:
            //     The progress value specified for the initial key frame.
            //
            //   initialValue:
            //     The value specified for the initial key frame.
            //
            //   initialEasingFunction:
            //     The easing function specified for the initial key frame.
            //
            // Returns:
            //     An instance of Vector3KeyFrameAnimation
            Vector3KeyFrameAnimation CreateVector3KeyFrameAnimation(float initialProgress, Vector3 initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var vector3KeyFrameAnimation = _c.CreateVector3KeyFrameAnimation();
                vector3KeyFrameAnimation.Duration = TimeSpan.FromTicks(c_durationTicks);
                vector3KeyFrameAnimation.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return vector3KeyFrameAnimation;
            }
            AnimationController AnimationController_0()
            {
                var animationController = _animationController_0 = _c.CreateAnimationController();

                // The controller stays paused, so the animations never advance on their own; only
                // the bound Progress value moves them.
                animationController.Pause();

                // Keeps the controller's Progress equal to the root visual's "Progress" property
                // through the "_" reference parameter.
                BindProperty(animationController, "Progress", "_.Progress", "_", _root);

                return animationController;
            }
            CompositionSurfaceBrush SurfaceBrush()
            {
                return _c.CreateSurfaceBrush(_image_image_0);
            }
            ContainerVisual Root()
            {
                var rootVisual = _root = _c.CreateContainerVisual();
                // Progress starts at 0, which is the first keyframe of both animations.
                rootVisual.Properties.InsertScalar("Progress", 0f);
                rootVisual.Children.InsertAtTop(SpriteVisual_0());
                return rootVisual;
            }
            CubicBezierEasingFunction CubicBezierEasingFunction_0()
            {
                // Control points (0.167, 0.167) and (0.833, 0.833) lie on the diagonal, so this
                // easing is close to linear.
                return _cubicBezierEasingFunction_0 = _c.CreateCubicBezierEasingFunction(new Vector2(0.167F, 0.167F), new Vector2(0.833F, 0.833F));
            }
            ScalarKeyFrameAnimation RotationAngleInDegreesScalarAnimation_0_to_360()
            {
                // The rotation runs across the whole duration, going from 0 degrees at progress 0
                // to 360 degrees at progress 1.
                var scalarKeyFrameAnimation = CreateScalarKeyFrameAnimation(0F, 0F, HoldThenStepEasingFunction());
                scalarKeyFrameAnimation.InsertKeyFrame(1F, 360F, CubicBezierEasingFunction_0());
                return scalarKeyFrameAnimation;
            }
            SpriteVisual SpriteVisual_0()
            {
                var spriteVisual = _c.CreateSpriteVisual();
                // The center point is half the size (2056/2 = 1028, 1192/2 = 596), so rotation and
                // scaling pivot around the sprite's middle.
                spriteVisual.CenterPoint = new Vector3(1028F, 596F, 0F);
                // With this offset the sprite's center falls at (-578 + 1028, -276 + 596) = (450,
                // 320), which is the middle of the 900 by 640 composition size.
                spriteVisual.Offset = new Vector3(-578F, -276F, 0F);
                spriteVisual.Size = new Vector2(2056F, 1192F);
                spriteVisual.Brush = SurfaceBrush();
                // AnimationController_0 is evaluated here, after the rotation animation has
                // created both easing functions, and it assigns _animationController_0 for the
                // next line.
                spriteVisual.StartAnimation("RotationAngleInDegrees", RotationAngleInDegreesScalarAnimation_0_to_360(), AnimationController_0());
                // Both animations share one controller, so a single Progress value drives rotation
                // and scale together.
                spriteVisual.StartAnimation("Scale", ScaleVector3Animation(), _animationController_0);
                return spriteVisual;
            }
            StepEasingFunction HoldThenStepEasingFunction()
            {
                var stepEasingFunction = _holdThenStepEasingFunction = _c.CreateStepEasingFunction();
                // With IsFinalStepSingleFrame set, the stepped value is held and reaches its final
                // step only on the last frame.
                stepEasingFunction.IsFinalStepSingleFrame = true;
                return stepEasingFunction;
            }
            Vector3KeyFrameAnimation ScaleVector3Animation()
            {
                var vector3KeyFrameAnimation = CreateVector3KeyFrameAnimation(0F, new Vector3(1.3333F, 1.6356F, 1F), _holdThenStepEasingFunction);
                // Peak scale is reached at progress 0.47019866, which is about 8.875 seconds into
                // the 18.875-second run. The scale then returns to its starting value at progress
                // 1, so the loop closes without a jump.
                vector3KeyFrameAnimation.InsertKeyFrame(0.47019866F, new Vector3(4.3478F, 5.3333F, 1F), _cubicBezierEasingFunction_0);
                vector3KeyFrameAnimation.InsertKeyFrame(1F, new Vector3(1.3333F, 1.6356F, 1F), _cubicBezierEasingFunction_0);
                return vector3KeyFrameAnimation;
            }
            internal MainPageActiveBackGround_AnimatedVisual(Compositor compositor, LoadedImageSurface image_image_0)
            {
                _c = compositor;
                _image_image_0 = image_image_0;
                _reusableExpressionAnimation = compositor.CreateExpressionAnimation();
                // Root is called only for its side effects: it assigns _root and the other fields.
                Root();
            }
            // Summary:
            //     Gets the root visual of the composition.
            public Visual RootVisual
            {
                get
                {
                    return _root;
                }
            }
            // Summary:
            //     Gets the duration of the animation.
            public TimeSpan Duration
            {
                get { return TimeSpan.FromTicks(c_durationTicks); }
            }
            // Summary:
            //     Gets the size of the composition.
            public Vector2 Size
            {
                // A fixed nominal size for the composition, independent of the sprite's own 2056
                // by 1192 size.
                get { return new Vector2(900F, 640F); }
            }
            void IDisposable.Dispose()
            {
                // Only the root visual is disposed here; the controller, easing functions,
                // expression animation and image surface are not released by this method.
                _root?.Dispose();
            }
        }
    }
}
