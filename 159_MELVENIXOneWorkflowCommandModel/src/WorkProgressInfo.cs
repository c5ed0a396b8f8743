/*
 * Carries the progress report for one work item: its id, status, message, numeric progress and an
 * optional result message.
 */
using MELVENIX.One.Compute.Core.Scheduling;

namespace MELVENIX.One.Workflow.CommandModel;

public class WorkProgressInfo
{
    public string WorkItemId { get; set; } = default!;

    public WorkStatus Status { get; set; }

    public string Message { get; set; } = default!;

    public double Progress { get; set; }

    public string? ResultMessage { get; set; }
}
