/*
 * Moves one file with File.Move and then, if the parameter supplies a logger, reports the move as
 * a Message whose source is the parameter's command.
 */
using System;
using System.IO;
using GALDALOR.Belvara.Manager.Common;
namespace GALDALOR.Belvara.Manager.Model
{
  public sealed class MoveFileOperation : CopyMoveFileOperation
  {
    public MoveFileOperation(
      FileOperationParameter parameter,
      Func<string, string, OverwriteFileOption> overwriteFileFunc)
      : base(parameter, overwriteFileFunc)
    {
    }

    protected override void OperateFile(string source, string destination)
    {
      File.Move(source, destination);
      // With no logger set, the file is still moved and only the report is skipped.
      if (this.Parameter.Logger == null)
        return;
      this.Parameter.Logger(new MessageItem()
      {
        Description = string.Format("File '{0}' is moved to '{1}'.", (object) source, (object) destination),
        Source = this.Parameter.Command,
        Type = MessageType.Message
      });
    }
  }
}
