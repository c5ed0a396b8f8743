namespace SYDEVO.FE.ObjectModel.Vessel;

/// <summary>
/// Contract for cargo hold definition.
/// </summary>
public interface ICargoHoldDefinition
{
    /// <summary>
    /// Gets all the cargo holds of the model.
    /// </summary>
    List<CargoHold> CargoHolds { get; }

    /// <summary>
    /// Gets the middle of the model.
    /// as the x coordinate of the middle node.
    /// </summary>
    /// <returns>The x coordinate of the middle node.</returns>
    double MidX { get; }

    /// <summary>
    /// Retrieves the CargoHold that is in the middle of the model,
    /// by finding the middle frame, most forward frames between 50% and 54% of the model,
    /// and that frame is considered part of a hold (just not necessarily spanning to the end of the hold).
    /// Then getting the hold, that has that frame as aft frame.
    /// Then returns the middle of that hold.
    /// </summary>
    CargoHold CargoHoldMiddle { get; }

    /// <summary>
    /// Retrieve list of frames that exist in the model, or at least have a master segment, which serves as the aft frame of cargo holds.
    /// </summary>
    double[] ListFramesAndBulkheads(bool includeNonBoundaryBhds);
}
