using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Linq;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Declaration of a script variable: name, type, usage and array information.
    /// </summary>
    public class Vardec : IVariable
    {
        #region Ctor

        /// <summary>
        /// Array information comes from the type name, so "int[3,4]" gives rank 2, dimensions [3,4]
        /// and element type "int".
        /// </summary>
        public Vardec(String varName, String varTypeName)
        {
            _varName = varName;
            _varTypeName = varTypeName;
            _dimensions = null;
            _rank = 0;
            _mustDefineArray = false;
            // Array support
            ParseTypeName(varTypeName, out _rank, out _dimensions, out _varElementTypeName);
            // An array counts as fully defined only when every dimension is positive; "int[,]"
            // gives dimensions [0] and rank 2, so it is not defined.
            if (_dimensions != null && _dimensions.GetLength(0) > 0 && _HasCompleteArrayDeclaration(_rank, _dimensions))
            {
                _mustDefineArray = true;
            }
        }

        /// <summary>
        /// Here the dimensions come from the caller, and the rank must match the number of commas
        /// in varTypeName plus one.
        /// </summary>
        public Vardec(String varName, String varTypeName, int[] dimensions)
        {
            _varName = varName;
            _varTypeName = varTypeName; // assume the same type
            // Array support
            _dimensions = dimensions;
            // GetLength(0) is never negative, so the rank < 0 check below never triggers.
            _rank = dimensions.GetLength(0); // rank is specified by the number of dimensions
            if (_rank > 0 && _HasCompleteArrayDeclaration(_rank, _dimensions))
            {
                _mustDefineArray = true;
            }
            if (_rank < 0)
            {
                throw (new System.Exception("Illegal array declaration of variable " + varTypeName + " " + varName  + ": Rank or Dimension must be >=0")); 
            }
            // make sure the loaded type is really an array
            int rank = 0;
            _ParseTypeNameIfArray(out rank, out _varElementTypeName);
            if (rank != _rank)
            {
                // a rule contained an incorrect dimension declaration
                throw (new System.Exception(string.Format("Inconsistent declaration of variable {0}: Number of array bounds given is different from the declared rank", varName)));
            }
        }

        /// <summary>
        /// Same as the name and type constructor, but also records the in/out usage attributes.
        /// </summary>
        public Vardec(String varName, String varTypeName, ParameterAttributes argInOrOut)
        {
            _varName = varName;
            _varTypeName = varTypeName;
            _argAttribs = argInOrOut;
            _dimensions = null;
            _mustDefineArray = false;
            // Array support
            ParseTypeName(varTypeName, out _rank, out _dimensions, out _varElementTypeName);
            if (_dimensions != null && _dimensions.GetLength(0) > 0 && _HasCompleteArrayDeclaration(_rank, _dimensions))
            {
                _mustDefineArray = true;
            }
        }

        /// <summary>
        /// Parse type name to extract: element type name and rank (number of arrayDimensions)
        /// </summary>
        /// <remarks>
        /// This method is public static to support the optimization of the Vardec class. Since objects of
        /// type Vardec are used extensively a static parser method is invoked when necessary, to reduce
        /// the memory and performance expense associated with special Vardec subclasses designed to 
        /// support incomplete and complete array declarations.
        /// </remarks>
        public static void ParseTypeName(string typeName, out int rank, out string elementTypeName)
        {
            // Counts rank only: "double[,,]" gives rank 3 and element "double"; a non-array name
            // leaves elementTypeName empty.
            rank = 0;
            elementTypeName = "";
            var pos = typeName.IndexOf('[');
            if (pos >= 0 && typeName.EndsWith("]"))
            {
                elementTypeName = typeName.Substring(0, pos);
                rank = 1;
                var pos0 = typeName.IndexOf(',', pos+1);
                while (pos0 > pos)
                {
                    rank += 1;
                    pos0 = typeName.IndexOf(',', pos0+1);
                }
            }
            else
            {
                // An opening '[' without a closing ']' at the end is rejected.
                if (pos >= 0 && !typeName.EndsWith("]"))
                {
                    throw (new System.Exception("Type declaration with illegal type name"
                        + typeName));
                }
            }
        }

        /// <summary>
        /// Parse type name to extract: element type name, rank (number of arrayDimensions) and dimensions.
        /// </summary>
        /// <remarks>
        /// This method is public static to support the optimization of the Vardec class. Since objects of
        /// type Vardec are used extensively a static parser method is invoked when necessary, to reduce
        /// the memory and performance expense associated with special Vardec subclasses designed to 
        /// support incomplete and complete array declarations.
        /// </remarks>
        public static void ParseTypeName(string typeName, out int rank, out int[] dimensions, out string elementTypeName)
        {
            // The output order is fixed: "int[2,5]" gives dimensions [2,5]. An empty slot before a
            // comma adds 0, but an empty last slot adds nothing, so "int[,]" yields [0].
            List<int> dimList = new List<int>();
            rank = 0;
            elementTypeName = "";
            var pos = typeName.IndexOf('[');
            // A '[' not closed at the end is ignored here, unlike in the other overload, and
            // leaves rank 0.
            if (pos >= 0 && typeName.EndsWith("]"))
            {
                var substr = "";
                elementTypeName = typeName.Substring(0, pos);
                rank = 1;
                var pos0 = typeName.IndexOf(',', pos+1);
                while (pos0 > pos)
                {
                    rank += 1;
                    substr = typeName.Substring(pos + 1, pos0 - pos - 1);
                    if (substr.Length > 0)
                    {
                        // Convert.ToInt32 throws on non-numeric bounds such as "int[n]".
                        int ndim = Convert.ToInt32(substr);
                        dimList.Add(ndim);
                    }
                    else
                    {
                        dimList.Add(0);
                    }
                    pos = pos0;
                    pos0 = typeName.IndexOf(',', pos+1);
                }
                pos0 = typeName.IndexOf(']', pos+1);
                substr = typeName.Substring(pos + 1, pos0 - pos - 1);
                if (substr.Length > 0)
                {
                    int ndim = Convert.ToInt32(substr);
                    dimList.Add(ndim);
                }
            }
            dimensions = dimList.ToArray();
        }

        /// <summary>
        /// Needs '&lt;' at index 2 or later and a '&gt;' after it, so "List&lt;int&gt;" matches but
        /// "T&lt;x&gt;" does not.
        /// </summary>
        public static bool IsGenericType(string typeId)
        {
            var posLeftAngleBracket = typeId.IndexOf('<');
            var posRightAngleBracket = typeId.IndexOf('>');
            return posLeftAngleBracket > 1 && posRightAngleBracket > posLeftAngleBracket;
        }

        #endregion

        #region XML constants

        /// <summary>
        /// The start of an XML element specifying a variable declaration
        /// </summary>
        private const string xmlTagVariable = "vardec";
        /// <summary>
        /// The start of an XML element specifying the name of a variable
        /// </summary>
        private const string xmlTagVariableName = "varname";
        /// <summary>
        /// The start of an XML element specifying the data type of a variable
        /// </summary>
        private const string xmlTagVariableType = "vartype";
        /// <summary>
        /// The start of an XML element specifying the optional comment of a variable
        /// </summary>
        private const string xmlTagComment = "comment";
        /// <summary>
        /// The start of an XML element specifying a return argument of a variable
        /// </summary>
        /// <remarks>Obsolete since the release of SigmaScripting version 1.2</remarks>
        private const string xmlTagReturnArgument = "return";
        /// <summary>
        /// The start of an XML element specifying an input argument of a variable
        /// </summary>
        /// <remarks>Obsolete since the release of SigmaScripting version 1.2</remarks>
        private const string xmlTagInputArgument = "argument";

        #endregion XML constants

        #region Fields

        private bool _isPublic = false;

        private String _comment = string.Empty;
        private String _varName = "";
        private String _varTypeName = "";
        private String _varElementTypeName = "";

        /// <summary>
        /// Holds a name for an enumeration value whose identity value is an integer; it is written
        /// to XML only when non-empty.
        /// </summary>
        private string _symbolicValue = string.Empty; // used for enumeration types having identity value = integer
        private ParameterAttributes _argAttribs;

        private int[]? _dimensions;
        private int _rank;
        private bool _mustDefineArray;
        private bool _isReadOnly;
        private object? _defaultValue;
        private string? _computedBy;
        #endregion

        #region Properties

        public bool IsPublic
        {
            get => _isPublic;
            set => _isPublic = value;
        }

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => _isReadOnly = value;
        }

        public string? ComputedBy
        {
            get => _computedBy;
            set 
            { 
                // Null or empty values are ignored, so once set, ComputedBy cannot be cleared
                // through this setter.
                if(!string.IsNullOrEmpty(value))
                {
                    _computedBy = value;
                }
            }            
        }


        public ParameterAttributes Attributes
        {
            get => _argAttribs;
            set => _argAttribs = value;
        }

        /// <summary>See <see cref="IVariable.VarName"/></summary>
        public String VarName
        {
            get => _varName;
            set => _varName = value;
        }

        public String VarTypeName
        {
            get => _varTypeName;
            set
            {
                // Changing the type re-parses rank, dimensions and element type, but DefinedArray
                // keeps its old value.
                if (value != _varTypeName)
                {
                    _varTypeName = value;
                    ParseTypeName(_varTypeName, out _rank, out _dimensions, out _varElementTypeName);
                }
            }
        }

        public string SymbolicValue
        {
            get => _symbolicValue;
            set => _symbolicValue = value;
        }

        public object? DefaultValue
        {
            get => _defaultValue;
            set => _defaultValue = value;
        }

        public string Comment
        {
            get => _comment;
            set => _comment = value;
        }

        // Array support
        public bool IsArray
        {
            get
            {
                // True when the rank is at least 1 or dimensions are present.
                if (_dimensions != null && _dimensions.Length > 0 || _rank >= 1)
                {
                    return true;
                }
                else
                { 
                    return false; 
                }
            }
        }

        public bool IsString
        {
            get
            {
                bool result;
                // For arrays the element type is tested, so "string[]" counts as a string.
                var strTypeName = IsArray ? ElementTypeName : VarTypeName;
                if (strTypeName == "string" || strTypeName == "String" || strTypeName == "RuleString")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
        }


        /// <summary>
        /// Rank and exact arrayDimensions are declared
        /// </summary>
        /// <example>
        /// object[3,3] Output ==> Rank=2, ArrayDimensions=[3,3]
        /// </example>
        public int[]? ArrayDimensions => _dimensions;

        /// <summary>
        /// Only rank is declared - exact dimensions are unknown
        /// </summary>
        /// <example>
        /// object[,] Output ==> Rank=2, ArrayDimensions=null
        /// </example>
        public int ArrayRank => _rank;

        /// <summary>
        /// Set only at construction, when every declared dimension is positive.
        /// </summary>
        public bool DefinedArray => _mustDefineArray;

        public string ElementTypeName => _varElementTypeName;

        #endregion

        #region Methods


        /// <summary>
        /// Child element order: comment, public, readonly, name, type, arrayBounds, symbolicvalue,
        /// defaultvalue; empty or false parts are omitted.
        /// </summary>
        public void WriteXML( XmlWriter writer )
        {
            writer.WriteStartElement(xmlTagVariable);
            if (_comment.Length > 0)
            {
                writer.WriteStartElement(xmlTagComment);
                writer.WriteString(_comment);
                writer.WriteEndElement();
            }
            if (this.IsPublic)
            {
                writer.WriteStartElement("public");
                writer.WriteEndElement();
            }
            if (this.IsReadOnly)
            {
                writer.WriteStartElement("readonly");
                writer.WriteEndElement();
            }
            writer.WriteStartElement(xmlTagVariableName);
            writer.WriteString(VarName);
            writer.WriteEndElement();
            writer.WriteStartElement(xmlTagVariableType);
            writer.WriteString(VarTypeName);
            writer.WriteEndElement();
            // Bounds are written only for fully defined arrays, for example "3,3".
            if (IsArray && DefinedArray) 
            {
                writer.WriteStartElement("arrayBounds");
                string bound = "";
                for(int ib = 0; ib < _dimensions!.Length; ib++)
                {
                    if (ib > 0)
                    {
                        bound += ",";
                    }
                    bound += _dimensions[ib].ToString();
                }
                writer.WriteString(bound);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(_symbolicValue))
            {
                writer.WriteElementString("symbolicvalue", _symbolicValue);
            }
            if (this._defaultValue != null)
            {
                writer.WriteStartElement("defaultvalue");
                string defval;
                // Doubles use the invariant culture, so 1.5 is written "1.5" whatever the current
                // locale; other values use their ToString.
                if (_defaultValue is double)
                {
                    defval = ((double)_defaultValue).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    defval = _defaultValue.ToString()!;
                }
                writer.WriteString(defval);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// A new array is built on each access, so callers cannot alter a shared copy.
        /// </summary>
        public static string[] VarTypes => new string[]
        {
                    "int",
                    "string",
                    "double",
                    "bool",
                    "object",
                    "string[]",
                    "int[]",
                    "double[]",
                    "object[]"
                };

        public string Usage
        {
            get
            {
                // Only exact equality is checked, so combined flags such as In|Out read as
                // "Local".
                if (this.Attributes == ParameterAttributes.In)
                {
                    return "In";
                }
                else if (this.Attributes == ParameterAttributes.Out)
                {
                    return "Return";
                }
                else
                {
                    return "Local";
                }
            }

            set
            {
                // The comparison is case-sensitive; "Out" and "Return" both map to Out, and
                // anything else becomes None.
                if (string.Compare(value, "In") == 0) this.Attributes = ParameterAttributes.In;
                else if (string.Compare(value, "Out") == 0 || string.Compare(value, "Return") == 0) this.Attributes = ParameterAttributes.Out;
                else this.Attributes = ParameterAttributes.None;
            }
        }

        #endregion Methods

        #region implementation

        private static bool _HasCompleteArrayDeclaration(int rank, int[]? dimensions)
        {
            bool hasCompleteDecl = false;
            // Rank 0 counts as complete because the variable is not an array.
            if (rank == 0)
                hasCompleteDecl = true; // vardec does not refer to an array var
            else
            {
                // The number of dimensions must equal the rank, and every dimension must be at
                // least 1.
                if (rank > 0 && dimensions!.GetLength(0) == rank)
                {
                    bool hasValidDimension = true;
                    for (int ib = 0; ib < rank; ib++)
                    {
                        if (dimensions![ib] <= 0)
                        {
                            hasValidDimension = false;
                            break;
                        }
                    }
                    if (hasValidDimension)
                    {
                        hasCompleteDecl = true;
                    }
                }
            }
            return hasCompleteDecl;
        }

        /// <summary>
        /// If the vardec refers to an array variable, parse the type name to extract element type and rank 
        /// (but not actual dimensions).
        /// </summary>
        private void _ParseTypeNameIfArray(out int rank, out string elementTypeName)
        {
            rank = 0;
            elementTypeName = "";
            var pos = _varTypeName.IndexOf('[');
            if (pos >= 0)
            {
                if (pos >= 0 && _varTypeName.EndsWith("]"))
                {
                    elementTypeName = _varTypeName.Substring(0, pos);
                    rank = 1;
                    var pos0 = _varTypeName.IndexOf(',', pos + 1);
                    while (pos0 > pos)
                    {
                        rank += 1;
                        pos0 = _varTypeName.IndexOf(',', pos0 + 1);
                    }
                }
                else
                {
                    if (pos >= 0 && !_varTypeName.EndsWith("]"))
                    {
                        throw (new System.Exception("Type declaration with illegal type name"
                            + _varTypeName));
                    }
                }
            }
            else
            {
                // No bracket in the name: if dimensions were given, the whole type name is used as
                // the element type. The returned rank stays 0.
                if (IsArray)
                    _varElementTypeName = _varTypeName;
            }
        }
        #endregion implementation

    }
}
