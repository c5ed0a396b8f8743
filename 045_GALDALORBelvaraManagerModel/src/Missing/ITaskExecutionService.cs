// Interface extracted from its only implementation, TaskExecutionService (TaskExecutionService.cs).
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.BRIX.TaskExecution;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using System.Collections.Generic;
using System.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface ITaskExecutionService
    {
        int NumberOfProcessors { get; set; }
        string EndPoint { get; set; }
    }
}
