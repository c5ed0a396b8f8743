/*
 * Records an execution's id and its start and end times. Both times are nullable and are assigned
 * through the base class's SetValue. Id is fixed at construction, and IsLoggingCommands is a plain
 * property.
 */
using System;

using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Model
{
    public class ActivityExecutionData : Observable
    {
        #region Fields

        private DateTime? _startExecutionTime;
        private DateTime? _endExecutionTime;

        #endregion

        public ActivityExecutionData(Guid id)
        {
            Id = id;
            IsLoggingCommands = false;
        }

        public Guid Id { get; private set; }

        public bool IsLoggingCommands { get; set; }

        public DateTime? StartExecutionTime
        {
            get => _startExecutionTime;
            // The lambda tells SetValue which property is being changed.
            set => SetValue(ref _startExecutionTime, value, () => StartExecutionTime);
        }

        public DateTime? EndExecutionTime
        {
            get => _endExecutionTime;
            set => SetValue(ref _endExecutionTime, value, () => EndExecutionTime);
        }
    }
}
