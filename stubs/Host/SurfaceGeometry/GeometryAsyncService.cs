// Stand-in for the hull application's geometry service (GALDALOR.Commons.SurfaceGeometry.Services):
// runs the meshing of surface patches on worker tasks, at most the given number at a time.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GALDALOR.Commons.Plugin.Interfaces;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IGeometryAsyncService
    {
        void Initialize();
        void WaitForPatchMeshingToFinish();
        void Terminate();
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Services
{
    public partial class GeometryAsyncService : IGeometryAsyncService
    {
        private readonly object _lock = new object();
        private readonly List<Task> _meshingTasks = new List<Task>();
        private SemaphoreSlim _workers;

        public GeometryAsyncService() : this(1)
        {
        }

        public GeometryAsyncService(int maxDegreeOfParallelism)
        {
            MaxDegreeOfParallelism = Math.Max(1, maxDegreeOfParallelism);
        }

        /// <summary>The service the running application uses.</summary>
        public static GeometryAsyncService Service { get; set; }

        public int MaxDegreeOfParallelism { get; }

        public bool IsRunning => _workers != null;

        public static void InstallAsCurrentService(GeometryAsyncService service)
        {
            Service = service;
        }

        public void Initialize()
        {
            _workers ??= new SemaphoreSlim(MaxDegreeOfParallelism, MaxDegreeOfParallelism);
        }

        /// <summary>Queues the meshing of one patch; WaitForPatchMeshingToFinish waits for it.</summary>
        public void AddPatchMeshingTask(SurfacePatch patch)
        {
            if (_workers == null)
                throw new InvalidOperationException("The geometry service is not initialized.");
            var workers = _workers;
            var task = Task.Run(() =>
            {
                workers.Wait();
                try
                {
                    patch.GenerateMesh();
                }
                finally
                {
                    workers.Release();
                }
            });
            lock (_lock)
            {
                _meshingTasks.Add(task);
            }
        }

        public void WaitForPatchMeshingToFinish()
        {
            Task[] pending;
            lock (_lock)
            {
                pending = _meshingTasks.ToArray();
                _meshingTasks.Clear();
            }

            Task.WaitAll(pending);
        }

        public void Terminate()
        {
            WaitForPatchMeshingToFinish();
            _workers?.Dispose();
            _workers = null;
        }
    }
}
