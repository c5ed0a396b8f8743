/*
 * Exposes an activity's settings as properties that read and write stored values through GetValue
 * and SetValue on property keys. Most are hidden from the property grid by Browsable(false).
 * InputMode and PreviousCmdInputFile are shown under the " General" category, ordered by
 * PropertyOrder. HasNoCmdInputFile combines InputMode and IsCmdInputFileEnabled into one flag.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Autofac;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using System.ComponentModel;
using GALDALOR.Belvara.Commons.ExecutionModel;


namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class BelvaraActivity : LeafActivity
    {
        [Browsable(false)]
        public virtual string DefaultCmdInputFileName
        {
            // Reading this on any subclass that doesn't override it throws, so callers need a
            // subclass that supplies a name.
            get { throw new NotSupportedException("Default command input file is not defined for the activity."); }
        }

        [Browsable(false)]
        public virtual string ExecutablePath
        {
            // The program found for the current version; subclasses may override.
            get { return DefaultValueForExecutablePath; }
        }

        [Browsable(false)]
        public bool HasNoCmdInputFile
        {
            // True only when both hold: Background mode and a disabled command input file.
            // Example: Background mode with the file enabled gives false.
            get { return InputMode == InputMode.Background && !IsCmdInputFileEnabled; }
            set
            {
                // Setting true forces both conditions, so a later read returns true.
                if (value)
                {
                    InputMode = InputMode.Background;
                    IsCmdInputFileEnabled = false;
                }
                else
                {
                    // Only re-enables the file and leaves InputMode unchanged; this alone makes
                    // the getter return false in any mode.
                    IsCmdInputFileEnabled = true;
                }
            }
        }

        /// <summary>
        /// Order 30 places this after PreviousCmdInputFile (order 11) in the grid.
        /// </summary>
        [Description("Mode of input, interactive or other")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(30)]
        public InputMode InputMode { get { return GetValue(InputModeProperty); } set { SetValue(InputModeProperty, value); } }

        [Browsable(false)]
        public bool IsCmdInputFileEnabled { get { return GetValue(IsCmdInputFileEnabledProperty); } set { SetValue(IsCmdInputFileEnabledProperty, value); } }

        [Browsable(false)]
        public bool IsCmdInputFileUnderWorkspace
        {
            get { return GetValue(IsCmdInputFileUnderWorkspaceProperty); }
        }

        [Browsable(false)]
        public bool IsDatabaseNew
        {
            // False for every status other than New.
            get { return DatabaseStatus == DatabaseStatus.New; }
        }


        [Browsable(false)]
        public bool IsInputModeEnabled { get { return GetValue(IsInputModeEnabledProperty); } set { SetValue(IsInputModeEnabledProperty, value); } }

        [Description("Previous command input file")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(11)]
        public string PreviousCmdInputFile { get { return GetValue(PreviousCmdInputFileProperty); } set { SetValue(PreviousCmdInputFileProperty, value); } }
    }
}
