/*
 * Holds a Number and Index pair, each limited to positive values by its setter. IEditableObject is
 * implemented with empty hooks, so property changes apply at once and cancelling restores nothing.
 */
using System;
using System.Net.NetworkInformation;
using System.ComponentModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Task;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;
using GALDALOR.Belvara.Manager.Model.Messages;
using MethodBoundaryAspect.Fody.Attributes;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Misc           
{
	public class GlobalSuperelementScopeItem : IEditableObject
	{
        /// <summary>
        /// Both fields start at zero, a value the setters themselves reject.
        /// </summary>
        private int _number;
        private int _index;

        public int Number 
        {
            [LogAllMethodsAspect]
            get { return _number; }
            [LogAllMethodsAspect]
            set 
            {
                // Zero or negative input throws a plain Exception and keeps the old value.
                if (value <= 0)
                    throw new Exception("Number must be greater than zero.");
                else _number = value;
            }
        }

        public int Index
        {
            [LogAllMethodsAspect]
            get { return _index; }
            [LogAllMethodsAspect] 
            set
            {
                if (value <= 0)
                    throw new Exception("Index must be greater than zero.");
                else _index = value;
            }
        }

        [LogAllMethodsAspect]
        public override string ToString()
        {
            // Number 3 and Index 7 give "3;7", and an item with neither set prints "0;0".
            return string.Format("{0};{1}", Number, Index);
        }

        [LogAllMethodsAspect]
        public void BeginEdit()
        {
        }

        [LogAllMethodsAspect]
        public void EndEdit()
        {
        }

        [LogAllMethodsAspect] 
        public void CancelEdit()
        {
        }
	}
}
