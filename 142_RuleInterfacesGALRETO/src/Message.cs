using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Plain calculation message row; the two string columns are capped and stored as UTF-8 for
	/// HDF5 output.
	/// </summary>
	[Serializable]
	public class Message
	{
		#region fields

		private double _XPos;
		private string _CalculationModuleName;
		private string _Type;
		private string _Text;
		private string _Description;

		#endregion

		#region properties

		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}

		public string CalculationModuleName
		{
			get { return _CalculationModuleName; }
			set { _CalculationModuleName = value; }
		}

		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

    /// <summary>
    /// Texts longer than the 200-character HDF5 width may not fit the column, so keep messages
    /// short.
    /// </summary>
    [NumberCharactersInHDF5(200)]
    [UseUTF8EncodingInHDF5(true)]
		public string Text
		{
			get { return _Text; }
			set { _Text = value; }
		}

    [NumberCharactersInHDF5(200)]
    [UseUTF8EncodingInHDF5(true)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

		#endregion

    #region MetaData

    /// <summary>
    /// Never set in this class, so IsMetaDataClass always returns false and a Message is treated as
    /// a data row.
    /// </summary>
    bool _isMetaDataClass;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }


    /// <summary>
    /// Names the class that carries the column metadata for this row type; it must match that
    /// class's name exactly.
    /// </summary>
    string _metaDataReference = "RowMetaData";
    /// <summary>
    /// Defines which MetaData class holds reference to the actual meta data
    /// </summary>
    /// <returns>Name of class</returns>
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
    #endregion
  }

	/// <summary>
	/// Same pattern as the other typed result lists: the lock covers only AddLocked, and every
	/// conversion casts each entry and throws on a foreign type.
	/// </summary>
	public class ListMessage : List<Message>
	{
		private object _addLock = new object();


		/// <summary>
		/// Add object to List in a thread-safe way.
		/// </summary>
		/// <param name="objEntry">Object to add</param>
		public void AddLocked(object objEntry)
		{

			lock (_addLock)
			{
				// The cast throws for a non-Message entry; a null entry is added as null.
				Add((Message)objEntry);
			}

		}


		/// <summary>
    /// Converts and populates a typed list with values from an object list
    /// </summary>
    /// <param name="objectList">Object holding the objects to convert</param>
		public static ListMessage FromObjectList(List<object> objectList)
		{
			ListMessage output = new ListMessage();
			foreach (var oObject in objectList)
			{
				output.Add((Message)oObject);
			}
			return output;
		}

    /// <summary>
    /// Adds without taking the lock, so it must not run at the same time as AddLocked on the same
    /// list.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
      foreach( var oObject in objectList )
      {
        Add( (Message)oObject );
      }
    }
    
               /// <summary>
		/// Converts a list of calculation parameters into an object array.
		/// </summary>
		/// <param name="typeList">List of parameters that are to be converted</param>
		/// <returns>An array containing the calculation parameters from the list</returns>
		public static object[] ToObjectArray(List<Message> typeList)
		{
			// The array holds the same Message instances as the list, so changing an entry through
			// one shows through the other.
			object[] outObjectArray = new object[typeList.Count];
			for (var i = 0; i < typeList.Count; i++)
			{
				object oCalculationParameter = typeList[i];
				outObjectArray[i] = oCalculationParameter;
			}
			return outObjectArray;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
