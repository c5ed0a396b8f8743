/*
 * Scales its child smoothly whenever ZoomLevel changes: the property callback animates a
 * ScaleTransform held in the decorator's LayoutTransform. Because it uses a layout transform, the
 * child's measured size grows or shrinks with the zoom, so surrounding layout and scroll areas see
 * the scaled size.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class AnimatedZoomDecorator : Decorator
    {
        public static readonly DependencyProperty ZoomLevelProperty =
            DependencyProperty.Register("ZoomLevel", typeof (double), typeof (AnimatedZoomDecorator),
                                        new FrameworkPropertyMetadata( 1.0,
                                                                       OnZoomLevelPropertyValueChanged ) );
        public double ZoomLevel
        {
            get { return (double) GetValue( ZoomLevelProperty ); }
            set { SetValue( ZoomLevelProperty, value ); }
        }

        /// <summary>
        /// Runs on every ZoomLevel change; the 1.0 default is never animated until the value is
        /// first changed.
        /// </summary>
        private static void OnZoomLevelPropertyValueChanged( DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var decorator = d as AnimatedZoomDecorator;

            if (decorator != null)
            {
                // Any existing ScaleTransform is reused so that a running animation is retargeted,
                // while any other kind of transform is replaced by a new ScaleTransform.
                var transform = decorator.LayoutTransform as ScaleTransform;
                if (transform == null)
                {
                    decorator.LayoutTransform = transform = new ScaleTransform();
                }

                // No From value is set, so the animation starts at the current scale. For example,
                // changing ZoomLevel from 1.0 to 2.0 midway through a previous animation continues
                // smoothly to 2.0 over 200 ms, with the last 60 ms decelerating.
                var animation = new DoubleAnimation
                                    {
                                        To             = decorator.ZoomLevel,
                                        DecelerationRatio = 0.3,
                                        Duration       = TimeSpan.FromMilliseconds(200) 
                                    };

                // Applying the same animation to both axes keeps the scaling uniform.
                transform.BeginAnimation( ScaleTransform.ScaleXProperty, animation );
                transform.BeginAnimation( ScaleTransform.ScaleYProperty, animation );
            }
        }
    }
}
