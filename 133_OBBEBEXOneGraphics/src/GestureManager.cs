using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// A container for gesture recognizers.
/// </summary>
public class GestureManager
{
    /// <seealso cref="GestureManager" />
    public GestureManager()
    {
        this.Recognizers = [];
    }

    /// <summary>
    /// Gets all <see cref="GestureRecognizer"/>s.
    /// </summary>
    public List<GestureRecognizer> Recognizers { get; }

    /// <summary>
    /// Handles the specified input event.
    /// </summary>
    /// <param name="sender">The view that triggered the event.</param>
    /// <param name="args">The event args.</param>
    public bool HandleEvent(IVisualizationView sender, InputEventArgs args)
    {
        var isHandled = false;
        // Recognizers are tried in list order; an earlier one that sets Handled keeps all later
        // ones from seeing the event.
        foreach (var recognizer in this.Recognizers)
        {
            // Checked before each recognizer, so an event that arrives already handled reaches
            // none of them and the result is false.
            if (args.Handled)
            {
                break;
            }

            // The result is true if any recognizer reports handling, even when it did not set
            // Handled.
            isHandled |= recognizer.Handle(sender, args);
        }

        return isHandled;
    }

    /// <summary>
    /// Called when a frame is finished.
    /// </summary>
    /// <param name="sender">The view that triggered the event.</param>
    public void OnFrame(IVisualizationView sender)
    {
        // Every recognizer gets the frame, whatever its gesture state, so inertia can keep running
        // after input stops.
        foreach (var recognizer in this.Recognizers)
        {
            recognizer.OnFrame(sender);
        }
    }

    /// <summary>
    /// Represents arguments of a handable graphics event.
    /// </summary>
    public abstract class InputEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        protected InputEventArgs()
        {
        }

        ///<summary>
        /// Gets or set a value indicating whether this event is handled. Default is false.
        ///</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Event argument for touch event.
    /// </summary>
    public class TouchEventArgs : InputEventArgs
    {
    }

    /// <summary>
    /// Event argument for mouse event.
    /// </summary>
    public abstract class MouseArgs : InputEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="position">The mouse position.</param>
        protected MouseArgs(Point position)
        {
            this.Position = position;
        }

        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <value>The position.</value>
        public Point Position { get; }
    }

    /// <summary>
    /// Event argument for mouse buttons.
    /// </summary>
    public abstract class MouseButtonArgs : MouseArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="button">The mouse button.</param>
        /// <param name="position">The position.</param>
        /// <param name="modifierKeys">The modifier keys.</param>
        protected MouseButtonArgs(MouseButton button, Point position, ModifierKeys modifierKeys)
            : base(position)
        {
            this.Button = button;
            this.ModifierKeys = modifierKeys;
        }

        /// <summary>
        /// Gets the mouse button.
        /// </summary>
        /// <value>The button.</value>
        public MouseButton Button { get; }

        /// <summary>
        /// Gets the modifier keys.
        /// </summary>
        /// <value>The modifier keys.</value>
        public ModifierKeys ModifierKeys { get; }
    }

    /// <summary>
    /// Event argument for mouse button down.
    /// </summary>
    public class MouseDownArgs : MouseButtonArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="button">The mouse button.</param>
        /// <param name="position">The position.</param>
        /// <param name="modifierKeys">The modifier keys.</param>
        /// <param name="clickCount">The number of clicks.</param>
        public MouseDownArgs(MouseButton button, Point position, ModifierKeys modifierKeys, int clickCount)
            : base(button, position, modifierKeys)
        {
            this.ClickCount = clickCount;
        }

        /// <summary>
        /// Gets the click count.
        /// </summary>
        /// <value>The click count.</value>
        public int ClickCount { get; }
    }

    /// <summary>
    /// Event argument for mouse move.
    /// </summary>
    public class MouseMoveArgs : MouseArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="modifierKeys">The modifier keys.</param>
        public MouseMoveArgs(Point position, ModifierKeys modifierKeys = ModifierKeys.None)
            : base(position)
        {
            this.ModifierKeys = modifierKeys;
        }

        /// <summary>
        /// Gets the modifier keys.
        /// </summary>
        /// <value>The modifier keys.</value>
        public ModifierKeys ModifierKeys { get; }
    }

    /// <summary>
    /// Event argument for mouse enter.
    /// </summary>
    public class MouseEnterArgs : MouseArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MouseEnterArgs()
            : base(Point.Undefined)
        {
        }
    }

    /// <summary>
    /// Event argument for mouse leave.
    /// </summary>
    public class MouseLeaveArgs : MouseArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MouseLeaveArgs()
            : base(Point.Undefined)
        {
        }
    }

    /// <summary>
    /// Event argument for mouse wheel.
    /// </summary>
    public class MouseWheelArgs : MouseArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="delta">The change in wheel position.</param>
        /// <param name="modifierKeys">The modifier keys.</param>
        public MouseWheelArgs(Point position, double delta, ModifierKeys modifierKeys)
            : base(position)
        {
            this.ModifierKeys = modifierKeys;
            this.Delta = delta;
        }

        /// <summary>
        /// Gets the modifier keys.
        /// </summary>
        /// <value>The modifier keys.</value>
        public ModifierKeys ModifierKeys { get; }

        /// <summary>
        /// Gets the mouse wheel delta.
        /// </summary>
        /// <value>The delta.</value>
        public double Delta { get; }
    }

    /// <summary>
    /// Event argument for mouse button up.
    /// </summary>
    public class MouseUpArgs : MouseButtonArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="button">The mouse button.</param>
        /// <param name="position">The position.</param>
        /// <param name="modifierKeys">The modifier keys.</param>
        public MouseUpArgs(MouseButton button, Point position, ModifierKeys modifierKeys)
            : base(button, position, modifierKeys)
        {
        }
    }

    /// <summary>
    /// Event argument for key down.
    /// </summary>
    public class KeyDownArgs : InputEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="key">The key.</param>
        public KeyDownArgs(GestureKey key)
        {
            this.Key = key;
        }

        /// <summary>
        /// Gets the key (gesture key is agnostic to the actual Key input event in the host syste,.
        /// </summary>
        /// <value>The key.</value>
        public GestureKey Key { get; }
    }

    /// <summary>
    /// Event argument for touch up, down, and move. Contains an array of touch points.
    /// </summary>
    public abstract class TouchArgs : InputEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="touches">The touch points.</param>
        protected TouchArgs(Point[] touches)
        {
            this.Touches = touches;
        }

        /// <summary>
        /// Gets the touch points.
        /// </summary>
        /// <value>The touches.</value>
        public Point[] Touches { get; }

        /// <summary>
        /// Gets the number of touches.
        /// </summary>
        /// <value>The number of touches.</value>
        public int NumberOfTouches
        {
            get
            {
                return this.Touches.Length;
            }
        }

        /// <summary>
        /// Computes the centroid (average) of all touches.
        /// </summary>
        public Point GetTouchCentroid()
        {
            // With no touches this divides by zero and the result is NaN; the overload taking n
            // returns (0,0) instead.
            double x = 0, y = 0;
            foreach (var p in this.Touches)
            {
                x += p.X;
                y += p.Y;
            }

            return new Point(x / this.Touches.Length, y / this.Touches.Length);
        }

        /// <summary>
        /// Computes the centroid (average) of the first n touches. If the number touches are less than n, it uses them
        /// instead. If there are no touches, it returns (0,0).
        /// </summary>
        /// <param name="n">The number of the first touches to consider.</param>
        public Point GetTouchCentroid(int n)
        {
            double x = 0, y = 0;
            // Clamped so that asking for more touches than exist averages only the ones present,
            // for example n = 3 with 2 touches averages both.
            n = Math.Min(n, this.Touches.Length);
            if (n <= 0)
            {
                return new Point(0, 0);
            }

            for (var i = 0; i < n; i++)
            {
                var p = this.Touches[i];
                x += p.X;
                y += p.Y;
            }

            return new Point(x / n, y / n);
        }

        /// <summary>
        /// Gets the span (the distance between the first two touch locations).
        /// If number of touches are less than 2, 0 is returned.
        /// </summary>
        /// <returns>The distance between the first two touch locations.</returns>
        public double GetSpan()
        {
            if (this.Touches.Length < 2)
            {
                return 0;
            }

            // Only the first two touches count; further fingers do not change the span.
            return this.Touches[0].DistanceTo(this.Touches[1]);
        }

        /// <summary>
        /// Gets the orientation (angle measured counter-clockwise in radians from the positive x-axis in view space).
        /// </summary>
        /// <returns>
        /// The orientation.
        /// </returns>
        public double GetOrientation()
        {
            if (this.Touches.Length < 2)
            {
                return 0;
            }

            // Measured from the first touch to the second, so swapping the two touches turns the
            // angle by pi; the result lies in (-pi, pi].
            var v = this.Touches[1] - this.Touches[0];
            return Math.Atan2(v.Y, v.X);
        }
    }

    /// <summary>
    /// Event argument for touch up.
    /// </summary>
    public class TouchUpArgs : TouchArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="touches">The touch points.</param>
        public TouchUpArgs(Point[] touches)
            : base(touches)
        {
        }
    }

    /// <summary>
    /// Event argument for touch down.
    /// </summary>
    public class TouchDownArgs : TouchArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="touches">The touch points.</param>
        public TouchDownArgs(Point[] touches)
            : base(touches)
        {
        }
    }

    /// <summary>
    /// Event argument for touch move.
    /// </summary>
    public class TouchMoveArgs : TouchArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="touches">The touch points.</param>
        public TouchMoveArgs(Point[] touches)
            : base(touches)
        {
        }
    }
}
