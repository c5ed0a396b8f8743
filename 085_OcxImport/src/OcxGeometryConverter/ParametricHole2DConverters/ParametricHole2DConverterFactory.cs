/*
 * Chooses the converter for a parametric hole by matching its runtime type, and lets the injected
 * IOcxConverterFactory build that converter with the hole as its argument.
 */
namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters;

using System;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;

public class ParametricHole2DConverterFactory
{
    public ParametricHole2DConverterFactory(IOcxConverterFactory converterFactory)
    {
        this.ConverterFactory = converterFactory;
    }

    private IOcxConverterFactory ConverterFactory { get; }
    
    public ParametricHole2DConverterBase Create(ParametricHole2D parametricHole2D)
    {
        // Cases are tried top to bottom, so if a listed hole type derived from one listed earlier,
        // the earlier converter would be chosen.
        switch (parametricHole2D)
        {
            case ParametricCircle parametricCircle:
                return this.ConverterFactory.Create<ParametricCircleConverter>(parametricCircle);
            case SuperElliptical superElliptical:
                return this.ConverterFactory.Create<SuperEllipticalConverter>(superElliptical);
            case SymmetricalHole symmetricalHole:
                return this.ConverterFactory.Create<SymmetricalHoleConverter>(symmetricalHole);
            case Rectangular rectangular:
                return this.ConverterFactory.Create<RectangularConverter>(rectangular);
            case RectangularMickeyMouseEars mickeyMouseEars:
                return this.ConverterFactory.Create<RectangularMickeyMouseEarsConverter>(mickeyMouseEars);
            case Ellipse ellipse:
                return this.ConverterFactory.Create<EllipseConverter>(ellipse);
        }
        
        // Any other type ends here with an ArgumentException naming it; a null hole matches no
        // case, and the GetType call then throws NullReferenceException instead.
        throw new ArgumentException($"Type {parametricHole2D.GetType()?.ToString()} is not supported in ParametricHole2DConverter.");
    }
}
