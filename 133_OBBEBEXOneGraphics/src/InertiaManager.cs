using System.Diagnostics;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Provides a mechanism that fades velocity to give an inertia impression.
/// </summary>
public class InertiaManager
{
    /// <summary>
    /// Used only when no clock is injected; with an injected clock it stays null.
    /// </summary>
    private readonly Stopwatch w;
    private readonly Func<long> watch;

    private long previousUpdateTime;
    private double previousValue;

    private long firstTime;
    private double firstValue;

    private double velocity;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="watch">An optional function to get the current time in milliseconds.</param>
    public InertiaManager(Func<long> watch = null)
    {
        if (watch == null)
        {
            this.w = Stopwatch.StartNew();
            // Times are in milliseconds; a zero time has a special meaning elsewhere, as "not yet
            // updated".
            this.watch = () => this.w.ElapsedMilliseconds;
        }
        else
        {
            this.watch = watch;
        }

        // A damping of 0.1 keeps 10% of the velocity per elapsed second, for example 0.1^0.5 ≈
        // 0.32 after half a second.
        this.Damping = 0.1;
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="InertiaManager"/> is active, determined by the velocity.
    /// </summary>
    /// <value>
    ///   <c>true</c> if active; otherwise, <c>false</c>.
    /// </value>
    public bool IsActive { get; private set; }

    /// <summary>
    /// Gets or sets the damping constant (velocity is multiplied with a^t each time step, where t is the time).
    /// </summary>
    /// <value>The damping.</value>
    public double Damping { get; set; }

    /// <summary>
    /// Starts this manager (initializing parameters).
    /// </summary>
    public void Start()
    {
        this.IsActive = false;
        this.velocity = 0;
        // Zero marks that no Update has happened yet, so the first Update records the start value
        // instead of a velocity.
        this.previousUpdateTime = 0;
        this.firstTime = this.watch();
        this.firstValue = 0;
    }

    /// <summary>
    /// Updates the manager with the current input value.
    /// </summary>
    /// <param name="value">The input data.</param>
    public void Update(double value)
    {
        var t = this.watch();

        // The velocity is computed only from the second sample on, since a difference needs a
        // previous value.
        if (this.previousUpdateTime > 0)
        {
            var dx = value - this.previousValue;
            // Unchanged values keep the last velocity, so a pause with no motion does not reset it
            // to zero.
            if (Math.Abs(dx) > 0)
            {
                // Milliseconds are turned into seconds; two updates in the same millisecond give
                // dt = 0 and keep the last velocity.
                var dt = (t - this.previousUpdateTime) * 0.001;
                // Units per second, for example dx = 5 over 50 ms gives 100.
                if (dt > 0)
                {
                    this.velocity = dx * (1.0 / dt);
                }
            }
        }
        else
        {
            this.firstValue = value;
        }

        this.previousUpdateTime = t;
        this.previousValue = value;
    }

    /// <summary>
    /// Activates the inertia with velocity.
    /// </summary>
    /// <param name="initialValue">The initial value at the current time.</param>
    /// <param name="initialVelocity">The initial velocity.</param>
    public void Activate(double initialValue, double initialVelocity)
    {
        this.velocity = initialVelocity;
        this.previousValue = initialValue;
        this.previousUpdateTime = this.watch();
        this.IsActive = true;
    }

    /// <summary>
    /// Gets the current value of the manager.
    /// </summary>
    /// <param name="velocityThreshold">The velocity threshold for stop.</param>
    /// <returns>The current value.</returns>
    public double GetValue(double velocityThreshold = 0.01)
    {
        var t = this.watch();

        if (this.previousUpdateTime > 0)
        {
            var dt = (t - this.previousUpdateTime) * 0.001;
            // The value is advanced with the velocity from before this step's damping, then the
            // velocity is decayed by Damping^dt.
            this.previousValue += this.velocity * dt;
            var v = Math.Pow(this.Damping, dt);
            this.velocity *= v;
        }

        this.previousUpdateTime = t;
        // Becomes inactive once the decayed speed drops to the threshold or below, which ends the
        // per-frame updates.
        this.IsActive = Math.Abs(this.velocity) > velocityThreshold;
        return this.previousValue;
    }

    /// <summary>
    /// Sets the value to used when completing (usually setting this.IsActive = false immediately,
    /// but for some gestures that have end inertia, an activation will occur).
    /// </summary>
    /// <param name="thresholdTime">The threshold time.</param>
    /// <param name="deltaThreshold">The delta threshold.</param>
    public void Complete(long thresholdTime = 500, double deltaThreshold = 0)
    {
        // Not started, or no Update since Start: there is no motion to continue, so no inertia.
        if (this.firstTime == 0)
        {
            this.IsActive = false;
            return;
        }

        if (this.previousUpdateTime == 0)
        {
            this.IsActive = false;
            return;
        }

        var d = this.previousValue - this.firstValue;
        var dt = this.watch() - this.firstTime;
        // Inertia continues only for a quick gesture, within thresholdTime ms of Start, that moved
        // at least deltaThreshold; with the default 0 any movement qualifies.
        this.IsActive = dt <= thresholdTime && Math.Abs(d) >= deltaThreshold;
    }

    /// <summary>
    /// Stops the <see cref="InertiaManager"/>.
    /// </summary>
    public void Stop()
    {
        this.IsActive = false;
    }
}
