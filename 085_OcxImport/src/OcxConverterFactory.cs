/*
 * Builds converter objects by reflection. The model, geometry service, vessel and the factory
 * itself are passed as the leading constructor arguments, and the logger is attached afterwards.
 * One constructor sets only the model and the other only the geometry part, so the unused one
 * stays null. Vessel is null until SetData is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport
{
  public class OcxConverterFactory : IOcxConverterFactory
  {
    public OcxConverterFactory(StructuralPartModel model, IGeometryAsyncService geometryService,
      IOcxLogger logger)
    {
      Model = model;
      GeometryPart = null;
      GeometryService = geometryService;
      Logger = logger;
    }

    public OcxConverterFactory(GeometryPart part, IGeometryAsyncService geometryService,
      IOcxLogger logger)
    {
      Model = null;
      GeometryPart = part;
      GeometryService = geometryService;
      Logger = logger;
    }
    private StructuralPartModel Model { get;}

    private GeometryPart GeometryPart { get; set; }

    private IGeometryAsyncService GeometryService { get; }

    public IOcxLogger Logger {get;}

    private Vessel Vessel { get; set; }

    public T Create<T>(object[] additionalArguments = null) where T : class, ILoggable
    {
      // This order must match the target type's constructor parameters, and any additional
      // arguments follow it. Model and Vessel may be passed as null.
      var arguments = new List<object> { Model, GeometryService, Vessel, this };

      if (additionalArguments != null)
        arguments.AddRange(additionalArguments);

      // Activator.CreateInstance picks the constructor from the runtime argument types and throws
      // if none fits.
      var instance = (T)BuildInstance(typeof(T), arguments.ToArray());
      instance.SetLogger(Logger);
      return instance;
    }
    public void SetData(Vessel vessel)
    {
      Vessel = vessel;
    }
    private static object BuildInstance(Type type, object[] arguments)
    {
      return Activator.CreateInstance(type, arguments);
    }
  }
}
