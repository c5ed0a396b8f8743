using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// A superelement of a result database, named by its reference.
    /// </summary>
    public class SuperElementData
    {
        public SuperElementData(int superElementReference)
        {
            SuperElementReference = superElementReference;
        }

        public int SuperElementReference { get; private set; }
    }

    /// <summary>
    /// One data record of a superelement: the card name and the record as read (word 0 holds the
    /// record length, the fields follow).
    /// </summary>
    public class SuperElementResults
    {
        public SuperElementResults(string card, double[] data)
        {
            Card = card;
            Data = data;
        }

        public string Card { get; private set; }
        public double[] Data { get; private set; }
    }

    public class ExternalResultData
    {
    }

    public class ExternalResultCase
    {
    }

    public class ElementResult
    {
    }

    public class NodeResult
    {
    }

    public class ResultElement
    {
    }

    public class TextSet
    {
    }

    public class BasisData
    {
    }

    public class ComparablePoint
    {
    }

    public class ComparableVector
    {
    }

    /// <summary>
    /// Pair ordered by its first value, then its second.
    /// </summary>
    public class ComparablePair<T> : IComparable<ComparablePair<T>> where T : IComparable<T>
    {
        public ComparablePair(T first, T second)
        {
            First = first;
            Second = second;
        }

        public T First { get; private set; }
        public T Second { get; private set; }

        public int CompareTo(ComparablePair<T> other)
        {
            var c = First.CompareTo(other.First);
            return c != 0 ? c : Second.CompareTo(other.Second);
        }
    }

    public class ModelNode : INode, IModelNode
    {
        public int ExternalNodeNumber { get; private set; }
        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public void inputData(int externalNodeNumber, double x, double y, double z)
        {
            ExternalNodeNumber = externalNodeNumber;
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// The record buffer handed to GRES73; it grows when the driver reports it too small.
    /// </summary>
    public class AdministrateDataRecord
    {
        public double[] record = new double[SIFToolConstants.InitialRecordLength];
        public int recLength = SIFToolConstants.InitialRecordLength;

        public void InitializeRecord()
        {
            Array.Clear(record, 0, record.Length);
        }

        public void ExtendRecord()
        {
            recLength *= 2;
            record = new double[recLength];
        }
    }

    internal static class ExceptionTrigger
    {
        public static void Trigger_ArgumentException(string message)
        {
            throw new ArgumentException(message);
        }

        public static void Trigger_ArgumentException(int code, string method)
        {
            throw new ArgumentException(SIFMethods.Methods(method, code));
        }
    }
}
