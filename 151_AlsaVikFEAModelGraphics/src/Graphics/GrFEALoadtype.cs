/*
 * Groups the arrow set and the labels of one load type in a composite model. The constructor
 * creates a GrFEALoadLabels and registers it with the label manager. AddGraphicsModel adds arrows
 * for the non-zero entries of an ArrowAndLabelData and a label composite for all of its entries.
 * ShowLabels passes the enabled state to both the labels and the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

namespace AlsaVik.FEAModelGraphics.Graphics;

public class GrFEALoadtype : CompositeModel
{
    /// <summary>
    /// Three parallel lists in which index i describes one arrow. Callers that fill the lists
    /// directly must keep their counts equal, because FilterNonZero and the label code index
    /// Positions and Directions by the indices of Values.
    /// </summary>
    public class ArrowAndLabelData
    {
        public List<Point3D> Positions = new List<Point3D>();

        public List<Vector3D> Directions = new List<Vector3D>();

        public List<double> Values = new List<double>();

        public void Add(Point3D position, Vector3D direction, double value)
        {
            Positions.Add(position);
            Directions.Add(direction);
            Values.Add(value);
        }

        public bool Any()
        {
            return Values.Any();
        }
    }

    private IGraphicsFactory _factory;

    public readonly string LoadType;

    private FEALabelManager _feaLabelManager;

    private GrFEALoadLabels _loadLabels;

    public GrFEALoadtype(IGraphicsFactory factory, string loadtype, FEALabelManager feaLabelManager, FEMDataProvider femDataProvider)
        : base(factory)
    {
        LoadType = loadtype;
        _factory = factory;
        _feaLabelManager = feaLabelManager;
        _loadLabels = new GrFEALoadLabels(femDataProvider);
        _feaLabelManager.RegisterLabelGroup(_loadLabels);
    }

    public void AddGraphicsModel(ArrowAndLabelData arrowAndLabelData, FEMUnitConverter unitConverter, LoadScaling scaling)
    {
        foreach (Point3D position in arrowAndLabelData.Positions)
        {
            Point3D.IsUndefined(position);
        }
        foreach (Vector3D direction in arrowAndLabelData.Directions)
        {
            if (!Vector3D.IsUndefined(direction))
            {
                double _ = direction.Length;
            }
        }
        // Arrows are drawn only for non-zero values, while the labels below are built from the
        // unfiltered data.
        ArrowAndLabelData filteredData = FilterNonZero(arrowAndLabelData);
        if (filteredData.Any())
        {
            Add(AddArrows(filteredData));
        }
        Add(_loadLabels.AddLoadTypeLabelsWithCategorization(_factory, LoadType, arrowAndLabelData, unitConverter, scaling));
    }

    public void ShowLabels(bool show)
    {
        // This load type's labels are enabled only while this composite is itself visible, while
        // the manager group follows show alone.
        _loadLabels.ShowLoadTypeLabels(LoadType, base.IsVisible && show);
        _feaLabelManager.SetGroupEnabled(_loadLabels, show);
    }

    public void ClearLabels()
    {
        _loadLabels.Clear();
    }

    /// <summary>
    /// Copies the entries whose absolute value is above zero. For example, values [0, -3, NaN, 5]
    /// keep indices 1 and 3, because NaN &gt; 0 is false.
    /// </summary>
    public ArrowAndLabelData FilterNonZero(ArrowAndLabelData arrowAndLabelData)
    {
        ArrowAndLabelData nonZeroValueData = new ArrowAndLabelData();
        for (int i = 0; i < arrowAndLabelData.Values.Count; i++)
        {
            if (Math.Abs(arrowAndLabelData.Values[i]) > 0.0)
            {
                nonZeroValueData.Positions.Add(arrowAndLabelData.Positions[i]);
                nonZeroValueData.Directions.Add(arrowAndLabelData.Directions[i]);
                nonZeroValueData.Values.Add(arrowAndLabelData.Values[i]);
            }
        }
        return nonZeroValueData;
    }

    /// <summary>
    /// All properties are set between BeginInit and EndInit. The arrows take their diameter and
    /// colour from FEADisplayOptions.
    /// </summary>
    private Model AddArrows(ArrowAndLabelData arrowData)
    {
        ArrowSetModel arrowSetModel = new ArrowSetModel(_factory);
        arrowSetModel.BeginInit();
        arrowSetModel.Diameter = FEADisplayOptions.DiameterOfLoadArrow;
        arrowSetModel.Divisions = 4;
        arrowSetModel.Positions = arrowData.Positions;
        arrowSetModel.Directions = arrowData.Directions;
        arrowSetModel.Values = arrowData.Values;
        arrowSetModel.Material = new ColorMaterial(_factory, FEADisplayOptions.DefaultLoadArrowColor);
        arrowSetModel.EndInit();
        return arrowSetModel;
    }
}
